// Stand-in for DevExpress.XtraBars, which can't be had here: bar items and their links, shown as
// WinForms tool strip items; a popup menu is a ContextMenuStrip built from its links each time it
// is shown, and a manager's status bar a StatusStrip.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars
{
    public enum BarItemVisibility { Always, Never }

    public enum BarItemLinkAlignment { Default, Right }

    public enum BarCanDockStyle { Bottom }

    public enum BarDockStyle { Bottom }

    [Flags]
    public enum BarLinkUserDefines { Width = 1 }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class ItemClickEventArgs : EventArgs
    {
        /// <summary>
        /// Carries only the item in this stub; DevExpress's arguments also give the link that was
        /// clicked.
        /// </summary>
        public ItemClickEventArgs(BarItem item)
        {
            Item = item;
        }

        public BarItem Item { get; }
    }

    /// <summary>
    /// A command of a bar or menu. Each link shown makes a tool strip item, a view, that follows the
    /// item's Caption, Enabled, Visibility, Glyph and hint, and raises ItemClick when clicked.
    /// </summary>
    public class BarItem
    {
        readonly List<ToolStripItem> m_Views = new List<ToolStripItem>();
        string m_Caption;
        bool m_Enabled = true;
        Image m_Glyph;
        SuperToolTip m_SuperTip;
        BarItemVisibility m_Visibility;

        internal BarManager Manager { get; set; }

        public string Caption { get { return m_Caption; } set { m_Caption = value; UpdateViews(); } }

        public string Name { get; set; }

        public int Id { get; set; }

        public bool Enabled { get { return m_Enabled; } set { m_Enabled = value; UpdateViews(); } }

        public object Tag { get; set; }

        public Image Glyph { get { return m_Glyph; } set { m_Glyph = value; UpdateViews(); } }

        public SuperToolTip SuperTip { get { return m_SuperTip; } set { m_SuperTip = value; UpdateViews(); } }

        public BarItemVisibility Visibility { get { return m_Visibility; } set { m_Visibility = value; UpdateViews(); } }

        public BarItemLinkAlignment Alignment { get; set; }

        public event ItemClickEventHandler ItemClick;

        internal virtual void OnClick()
        {
            ItemClick?.Invoke(this, new ItemClickEventArgs(this));
        }

        /// <summary>The view of a link in a menu.</summary>
        internal virtual ToolStripItem CreateMenuView(BarItemLink link)
        {
            return new ToolStripMenuItem();
        }

        /// <summary>The view of a link on a bar.</summary>
        internal virtual ToolStripItem CreateBarView(BarItemLink link)
        {
            return null == m_Glyph ? (ToolStripItem)new ToolStripLabel() : new ToolStripButton { DisplayStyle = ToolStripItemDisplayStyle.Image };
        }

        internal ToolStripItem AddView(ToolStripItem view)
        {
            view.Tag = this;
            view.AutoToolTip = false;
            view.Click += (sender, e) => OnClick();
            m_Views.Add(view);
            UpdateView(view);
            return view;
        }

        /// <summary>Forgets the view and those of its drop-down, and disposes them.</summary>
        internal static void ReleaseViews(ToolStripItemCollection views)
        {
            while (0 < views.Count)
            {
                ToolStripItem view = views[views.Count - 1];
                views.RemoveAt(views.Count - 1);
                ToolStripDropDownItem dropDown = view as ToolStripDropDownItem;
                if (null != dropDown)
                {
                    ReleaseViews(dropDown.DropDownItems);
                }
                (view.Tag as BarItem)?.m_Views.Remove(view);
                view.Dispose();
            }
        }

        internal void UpdateViews()
        {
            foreach (ToolStripItem view in m_Views)
            {
                UpdateView(view);
            }
        }

        internal virtual void UpdateView(ToolStripItem view)
        {
            view.Text = m_Caption;
            view.Enabled = m_Enabled;
            view.Available = BarItemVisibility.Never != m_Visibility;
            view.Image = m_Glyph;
            view.ToolTipText = null == m_SuperTip ? null : m_SuperTip.Text;
        }
    }

    public class BarButtonItem : BarItem
    {
        public BarButtonItem()
        {
        }

        public BarButtonItem(BarManager manager, string caption)
        {
            Caption = caption;
            manager?.Items.Add(this);
        }
    }

    /// <summary>An item with a check mark that the user toggles by clicking it.</summary>
    public class BarCheckItem : BarItem
    {
        bool m_Checked;

        public bool Checked
        {
            get { return m_Checked; }
            set
            {
                m_Checked = value;
                UpdateViews();
            }
        }

        internal override void OnClick()
        {
            Checked = !m_Checked;
            base.OnClick();
        }

        internal override ToolStripItem CreateBarView(BarItemLink link)
        {
            return new ToolStripButton { DisplayStyle = null == Glyph ? ToolStripItemDisplayStyle.Text : ToolStripItemDisplayStyle.Image };
        }

        internal override void UpdateView(ToolStripItem view)
        {
            base.UpdateView(view);
            ToolStripMenuItem menuItem = view as ToolStripMenuItem;
            if (null != menuItem)
            {
                menuItem.Checked = m_Checked;
            }
            ToolStripButton button = view as ToolStripButton;
            if (null != button)
            {
                button.Checked = m_Checked;
            }
        }
    }

    /// <summary>A text on a bar, as a status label.</summary>
    public class BarStaticItem : BarItem
    {
        public BorderStyles Border { get; set; }

        public StringAlignment TextAlignment { get; set; }

        internal override ToolStripItem CreateBarView(BarItemLink link)
        {
            return new ToolStripStatusLabel();
        }

        internal override void UpdateView(ToolStripItem view)
        {
            base.UpdateView(view);
            view.TextAlign = StringAlignment.Center == TextAlignment ? ContentAlignment.MiddleCenter : (StringAlignment.Far == TextAlignment ? ContentAlignment.MiddleRight : ContentAlignment.MiddleLeft);
            ToolStripStatusLabel label = view as ToolStripStatusLabel;
            if (null != label)
            {
                label.BorderSides = BorderStyles.NoBorder == Border ? ToolStripStatusLabelBorderSides.None : ToolStripStatusLabelBorderSides.All;
            }
        }
    }

    /// <summary>An editor on a bar; a zoom slider edit is a TrackBar showing EditValue.</summary>
    public class BarEditItem : BarItem
    {
        object m_EditValue;
        TrackBar m_TrackBar;

        public RepositoryItem Edit { get; set; }

        public object EditValue
        {
            get { return m_EditValue; }
            set
            {
                // This stub raises no event when the value changes, by code or by moving the
                // slider; DevExpress's BarEditItem raises EditValueChanged.
                m_EditValue = value;
                if (null != m_TrackBar && null != value)
                {
                    m_TrackBar.Value = Math.Max(m_TrackBar.Minimum, Math.Min(m_TrackBar.Maximum, Convert.ToInt32(value)));
                }
            }
        }

        internal override ToolStripItem CreateBarView(BarItemLink link)
        {
            RepositoryItemZoomTrackBar zoom = Edit as RepositoryItemZoomTrackBar;
            if (null == zoom)
            {
                return new ToolStripLabel();
            }
            m_TrackBar = new TrackBar
            {
                Minimum = 0,
                Maximum = zoom.Maximum,
                AutoSize = false,
                TabStop = zoom.AllowFocused,
                TickStyle = ScrollThumbStyle.ArrowDownRight == zoom.ScrollThumbStyle ? TickStyle.BottomRight : TickStyle.None
            };
            m_TrackBar.Scroll += (sender, e) => m_EditValue = (float)m_TrackBar.Value;
            EditValue = m_EditValue;
            return new ToolStripControlHost(m_TrackBar) { AutoSize = false, Size = new Size(100, 22) };
        }

        internal override void UpdateView(ToolStripItem view)
        {
            base.UpdateView(view);
            if (view is ToolStripControlHost)
            {
                view.Text = null;
            }
        }
    }

    /// <summary>A sub-menu: a drop-down of its own links.</summary>
    public class BarSubItem : BarItem
    {
        public BarSubItem()
        {
            ItemLinks = new BarItemLinkCollection(true);
            LinksPersistInfo = new LinksInfo(ItemLinks);
        }

        public BarSubItem(BarManager manager, string caption) : this()
        {
            Caption = caption;
            manager?.Items.Add(this);
        }

        public BarItemLinkCollection ItemLinks { get; }

        public LinksInfo LinksPersistInfo { get; }

        internal override ToolStripItem CreateMenuView(BarItemLink link)
        {
            ToolStripMenuItem view = new ToolStripMenuItem();
            ItemLinks.CreateViews(view.DropDownItems);
            return view;
        }

        internal override ToolStripItem CreateBarView(BarItemLink link)
        {
            ToolStripDropDownButton view = new ToolStripDropDownButton { DisplayStyle = ToolStripItemDisplayStyle.ImageAndText };
            ItemLinks.CreateViews(view.DropDownItems);
            return view;
        }
    }

    /// <summary>An item as placed in a menu or on a bar.</summary>
    public class BarItemLink
    {
        internal BarItemLink(BarItem item, bool isLinkInMenu, bool beginGroup)
        {
            Item = item;
            IsLinkInMenu = isLinkInMenu;
            BeginGroup = beginGroup;
        }

        public BarItem Item { get; }

        public bool IsLinkInMenu { get; }

        internal bool BeginGroup { get; }

        /// <summary>The width given to the link, 0 for its natural width.</summary>
        internal int Width { get; set; }
    }

    public class BarItemLinkCollection : IEnumerable
    {
        readonly List<BarItemLink> m_Links = new List<BarItemLink>();
        readonly bool m_InMenu;

        internal BarItemLinkCollection(bool inMenu)
        {
            m_InMenu = inMenu;
        }

        public BarItemLink Add(BarItem item)
        {
            return Add(item, false);
        }

        public BarItemLink Add(BarItem item, bool beginGroup)
        {
            BarItemLink link = new BarItemLink(item, m_InMenu, beginGroup);
            m_Links.Add(link);
            return link;
        }

        public IEnumerator GetEnumerator()
        {
            return m_Links.GetEnumerator();
        }

        /// <summary>Fills a menu with a view of each link, a separator starting each group.</summary>
        internal void CreateViews(ToolStripItemCollection target)
        {
            foreach (BarItemLink link in m_Links)
            {
                if (link.BeginGroup && 0 < target.Count)
                {
                    target.Add(new ToolStripSeparator());
                }
                target.Add(link.Item.AddView(link.Item.CreateMenuView(link)));
            }
        }

        /// <summary>
        /// Fills a bar. The first link aligned to the right starts the bar's right-hand part: it and
        /// the links after it follow a spring that pushes them to the right end.
        /// </summary>
        internal void CreateBarViews(ToolStripItemCollection target)
        {
            List<ToolStripItem> views = new List<ToolStripItem>();
            bool right = false;
            foreach (BarItemLink link in m_Links)
            {
                if (!right && BarItemLinkAlignment.Right == link.Item.Alignment)
                {
                    right = true;
                    views.Add(new ToolStripStatusLabel { Spring = true });
                }
                else if (link.BeginGroup && 0 < views.Count)
                {
                    views.Add(new ToolStripSeparator());
                }
                ToolStripItem view = link.Item.AddView(link.Item.CreateBarView(link));
                if (0 < link.Width)
                {
                    view.AutoSize = false;
                    view.Width = link.Width;
                }
                views.Add(view);
            }
            target.AddRange(views.ToArray());
        }
    }

    /// <summary>A link as the designer describes it.</summary>
    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item) : this(item, false)
        {
        }

        public LinkPersistInfo(BarItem item, bool beginGroup)
        {
            Item = item;
            BeginGroup = beginGroup;
        }

        /// <summary>
        /// keyTip, mostRecentlyUsed and visible are ignored in this stub, so a link given visible
        /// false is still shown; in DevExpress, visible false hides the link.
        /// </summary>
        public LinkPersistInfo(BarLinkUserDefines userDefines, BarItem item, string keyTip, bool beginGroup, bool mostRecentlyUsed, bool visible, int width) : this(item, beginGroup)
        {
            if (0 != (userDefines & BarLinkUserDefines.Width))
            {
                Width = width;
            }
        }

        internal BarItem Item { get; }

        internal bool BeginGroup { get; }

        internal int Width { get; }
    }

    /// <summary>Adds the designer's links to a link collection.</summary>
    public class LinksInfo
    {
        readonly BarItemLinkCollection m_Links;

        internal LinksInfo(BarItemLinkCollection links)
        {
            m_Links = links;
        }

        public void AddRange(LinkPersistInfo[] infos)
        {
            foreach (LinkPersistInfo info in infos)
            {
                m_Links.Add(info.Item, info.BeginGroup).Width = info.Width;
            }
        }
    }

    public class BarOptions
    {
        public bool AllowQuickCustomization { get; set; } = true;

        public bool DrawDragBorder { get; set; } = true;

        /// <summary>
        /// UseWholeRow and AllowQuickCustomization are kept but never read in this stub; in
        /// DevExpress, UseWholeRow stretches the bar across its whole dock row.
        /// </summary>
        public bool UseWholeRow { get; set; }
    }

    /// <summary>A bar of links; the status bar of a manager is shown as a StatusStrip.</summary>
    public class Bar
    {
        public Bar()
        {
            ItemLinks = new BarItemLinkCollection(false);
            LinksPersistInfo = new LinksInfo(ItemLinks);
        }

        public string BarName { get; set; }

        public string Text { get; set; }

        public BarCanDockStyle CanDockStyle { get; set; }

        public BarDockStyle DockStyle { get; set; }

        public int DockCol { get; set; }

        public int DockRow { get; set; }

        public LinksInfo LinksPersistInfo { get; }

        public BarOptions OptionsBar { get; } = new BarOptions();

        internal BarItemLinkCollection ItemLinks { get; }

        internal StatusStrip CreateStatusStrip()
        {
            StatusStrip strip = new StatusStrip
            {
                Text = Text,
                Name = BarName,
                Dock = System.Windows.Forms.DockStyle.Bottom,
                ShowItemToolTips = true,
                SizingGrip = false,
                GripStyle = OptionsBar.DrawDragBorder ? ToolStripGripStyle.Visible : ToolStripGripStyle.Hidden
            };
            ItemLinks.CreateBarViews(strip.Items);
            return strip;
        }
    }

    /// <summary>The place at a side of the form where the manager's bars dock.</summary>
    public class BarDockControl : Control
    {
        public BarManager Manager { get; set; }
    }

    public class BarCollection : Collection<Bar>
    {
        public void AddRange(Bar[] bars)
        {
            foreach (Bar bar in bars)
            {
                Add(bar);
            }
        }
    }

    public class BarItemCollection : Collection<BarItem>
    {
        readonly BarManager m_Manager;

        internal BarItemCollection(BarManager manager)
        {
            m_Manager = manager;
        }

        public void AddRange(BarItem[] items)
        {
            foreach (BarItem item in items)
            {
                Add(item);
            }
        }

        protected override void InsertItem(int index, BarItem item)
        {
            item.Manager = m_Manager;
            base.InsertItem(index, item);
        }
    }

    /// <summary>
    /// Owns the bar items of a form and shows its status bar, as a StatusStrip in the bottom dock
    /// control (else at the bottom of the form), once initialized.
    /// </summary>
    public class BarManager : Component, ISupportInitialize
    {
        int m_InitDepth;
        StatusStrip m_StatusStrip;
        ToolTipController m_ToolTipController;

        public BarManager()
        {
            Items = new BarItemCollection(this);
        }

        public BarManager(IContainer container) : this()
        {
            container.Add(this);
        }

        public Control Form { get; set; }

        public int MaxItemId { get; set; }

        public Bar StatusBar { get; set; }

        public BarCollection Bars { get; } = new BarCollection();

        public Collection<BarDockControl> DockControls { get; } = new Collection<BarDockControl>();

        public BarItemCollection Items { get; }

        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();

        /// <summary>Creates the views of the status bar's links now, if not done yet.</summary>
        public void ForceLinkCreate()
        {
            // Only StatusBar gets a view in this stub. The bars in Bars and their dock style,
            // column and row are kept but never shown, whereas DevExpress docks and draws every
            // bar the manager holds.
            if (null != m_StatusStrip || null == StatusBar || null == Form)
            {
                return;
            }
            m_StatusStrip = StatusBar.CreateStatusStrip();
            BarDockControl dock = null;
            foreach (BarDockControl control in DockControls)
            {
                if (DockStyle.Bottom == control.Dock)
                {
                    dock = control;
                }
            }
            if (null == dock)
            {
                Form.Controls.Add(m_StatusStrip);
            }
            else
            {
                dock.Height = m_StatusStrip.PreferredSize.Height;
                m_StatusStrip.Dock = DockStyle.Fill;
                dock.Controls.Add(m_StatusStrip);
            }
        }

        public ToolTipController GetToolTipController()
        {
            return m_ToolTipController ?? (m_ToolTipController = new ToolTipController());
        }

        public void BeginInit()
        {
            ++m_InitDepth;
        }

        public void EndInit()
        {
            if (0 < m_InitDepth && 0 == --m_InitDepth)
            {
                ForceLinkCreate();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                m_ToolTipController?.Dispose();
            }
            base.Dispose(disposing);
        }
    }

    /// <summary>A context menu built from its links each time it is shown.</summary>
    public class PopupMenu : ContextMenuStrip, ISupportInitialize
    {
        public PopupMenu()
        {
            ItemLinks = new BarItemLinkCollection(true);
            LinksPersistInfo = new LinksInfo(ItemLinks);
            ShowItemToolTips = true;
        }

        public PopupMenu(IContainer container) : this()
        {
            container.Add(this);
        }

        public BarManager Manager { get; set; }

        public BarItemLinkCollection ItemLinks { get; }

        public LinksInfo LinksPersistInfo { get; }

        public event CancelEventHandler BeforePopup;

        /// <summary>Raises BeforePopup, then, unless cancelled, shows the links at the point (screen coordinates).</summary>
        public void ShowPopup(Point point)
        {
            CancelEventArgs e = new CancelEventArgs();
            BeforePopup?.Invoke(this, e);
            if (e.Cancel)
            {
                return;
            }
            if (null != Manager && null != Manager.Form)
            {
                Font = Manager.Form.Font;
            }
            BarItem.ReleaseViews(Items);
            ItemLinks.CreateViews(Items);
            Show(point);
        }

        public void BeginInit()
        {
            SuspendLayout();
        }

        public void EndInit()
        {
            ResumeLayout();
        }
    }
}
