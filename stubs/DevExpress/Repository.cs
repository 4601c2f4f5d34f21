// Stand-in for DevExpress.XtraEditors.Controls, .Mask and .Repository, which can't be had here: the
// option groups of the editors ("Properties"), each applying its settings to the WinForms control
// behind its editor.
using System;
using System.Collections;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.XtraEditors.Controls
{
    public enum BorderStyles { Default, NoBorder }

    public enum ButtonPredefines { Combo }

    public enum TextEditStyles { Standard, DisableTextEditor }

    public enum EditValueChangedFiringMode { Buffered }

    /// <summary>A button of an editor; spin and combo editors draw theirs with the WinForms control.</summary>
    public class EditorButton
    {
        public EditorButton()
        {
        }

        /// <summary>
        /// The kind is ignored in this stub; DevExpress's EditorButton keeps it as its Kind, which
        /// decides what the button shows.
        /// </summary>
        public EditorButton(ButtonPredefines kind)
        {
        }
    }

    public class EditorButtonCollection : Collection<EditorButton>
    {
        public void AddRange(EditorButton[] buttons)
        {
            foreach (EditorButton button in buttons)
            {
                Add(button);
            }
        }
    }

    public class RadioGroupItem
    {
        /// <summary>
        /// Only the description is kept in this stub and the value is dropped; DevExpress's
        /// RadioGroupItem keeps it as its Value, the editor value chosen with that item.
        /// </summary>
        public RadioGroupItem(object value, string description)
        {
            Description = description;
        }

        internal string Description { get; }
    }

    public class RadioGroupItemCollection : Collection<RadioGroupItem>
    {
        internal event EventHandler Changed;

        public void AddRange(RadioGroupItem[] items)
        {
            foreach (RadioGroupItem item in items)
            {
                Items.Add(item);
            }
            Changed?.Invoke(this, EventArgs.Empty);
        }

        protected override void InsertItem(int index, RadioGroupItem item)
        {
            base.InsertItem(index, item);
            Changed?.Invoke(this, EventArgs.Empty);
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            Changed?.Invoke(this, EventArgs.Empty);
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            Changed?.Invoke(this, EventArgs.Empty);
        }
    }

    /// <summary>
    /// The items of a combo box; kept in order (sorted when the combo box is), and mirrored into the
    /// WinForms ComboBox of the editor, if there is one.
    /// </summary>
    public class ComboBoxItemCollection : Collection<object>
    {
        readonly Repository.RepositoryItemComboBox m_Owner;

        internal ComboBoxItemCollection(Repository.RepositoryItemComboBox owner)
        {
            m_Owner = owner;
        }

        public void AddRange(ICollection items)
        {
            foreach (object item in items)
            {
                Add(item);
            }
        }

        protected override void InsertItem(int index, object item)
        {
            if (m_Owner.Sorted)
            {
                index = 0;
                while (index < Count && 0 <= Compare(item, this[index]))
                {
                    ++index;
                }
            }
            base.InsertItem(index, item);
            m_Owner.Combo?.Items.Insert(index, item);
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            m_Owner.Combo?.Items.RemoveAt(index);
        }

        protected override void SetItem(int index, object item)
        {
            base.SetItem(index, item);
            if (null != m_Owner.Combo)
            {
                m_Owner.Combo.Items[index] = item;
            }
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            m_Owner.Combo?.Items.Clear();
        }

        internal void Sort()
        {
            object[] items = new object[Count];
            CopyTo(items, 0);
            ClearItems();
            foreach (object item in items)
            {
                Add(item);
            }
        }

        static int Compare(object x, object y)
        {
            return string.Compare(Convert.ToString(x), Convert.ToString(y), StringComparison.CurrentCulture);
        }
    }
}

namespace DevExpress.XtraEditors.Mask
{
    public class MaskProperties
    {
        string m_EditMask = string.Empty;

        internal event EventHandler Changed;

        public string EditMask { get { return m_EditMask; } set { m_EditMask = value ?? string.Empty; Changed?.Invoke(this, EventArgs.Empty); } }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    public enum ScrollThumbStyle { Default, ArrowDownRight }

    /// <summary>
    /// The settings of an editor. Those of an editor control are applied to it at once, or at
    /// EndInit while it is being initialized; a free-standing one only keeps them.
    /// </summary>
    public class RepositoryItem : ISupportInitialize
    {
        int m_InitDepth;
        bool m_AutoHeight = true, m_AllowFocused = true;
        BorderStyles m_BorderStyle;

        public RepositoryItem() : this(null)
        {
        }

        internal RepositoryItem(Control owner)
        {
            Owner = owner;
            Appearance = new AppearanceObject();
            Appearance.Changed += (sender, e) => OnChanged();
        }

        internal Control Owner { get; }

        public string Name { get; set; }

        public bool AutoHeight { get { return m_AutoHeight; } set { m_AutoHeight = value; OnChanged(); } }

        public bool AllowFocused { get { return m_AllowFocused; } set { m_AllowFocused = value; OnChanged(); } }

        /// <summary>
        /// Apply in this stub never uses the border style, so setting it only reapplies the other
        /// settings; in DevExpress, NoBorder draws the editor without a border.
        /// </summary>
        public BorderStyles BorderStyle { get { return m_BorderStyle; } set { m_BorderStyle = value; OnChanged(); } }

        /// <summary>
        /// Kept but not acted on in this stub; in DevExpress, Buffered delays EditValueChanged
        /// until editing pauses.
        /// </summary>
        public EditValueChangedFiringMode EditValueChangedFiringMode { get; set; }

        public AppearanceObject Appearance { get; }

        internal bool IsLoading { get { return 0 < m_InitDepth; } }

        public void BeginInit()
        {
            ++m_InitDepth;
        }

        public void EndInit()
        {
            if (0 < m_InitDepth && 0 == --m_InitDepth)
            {
                OnChanged();
            }
        }

        internal void OnChanged()
        {
            if (null != Owner && !IsLoading)
            {
                Apply(Owner);
            }
        }

        internal virtual void Apply(Control owner)
        {
            owner.ForeColor = Appearance.ForeColor;
            if (Appearance.Options.UseBackColor)
            {
                owner.BackColor = Appearance.BackColor;
            }
            if (Appearance.Options.UseFont && null != Appearance.Font)
            {
                owner.Font = Appearance.Font;
            }
            owner.TabStop = m_AllowFocused;
        }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        internal RepositoryItemTextEdit(TextBoxBase owner) : base(owner)
        {
        }

        internal override void Apply(Control owner)
        {
            base.Apply(owner);
            ((TextBoxBase)owner).AutoSize = AutoHeight;
        }
    }

    public class RepositoryItemSpinEdit : RepositoryItem
    {
        /// <summary>
        /// Both limits always apply here, starting at 0 and 100; in DevExpress both start at zero,
        /// and zero for both sets no range.
        /// </summary>
        decimal m_MinValue, m_MaxValue = 100, m_Increment = 1;

        internal RepositoryItemSpinEdit(SpinEdit owner) : base(owner)
        {
            DisplayFormat.Changed += (sender, e) => OnChanged();
            Mask.Changed += (sender, e) => OnChanged();
        }

        public decimal MinValue { get { return m_MinValue; } set { m_MinValue = value; OnChanged(); } }

        public decimal MaxValue { get { return m_MaxValue; } set { m_MaxValue = value; OnChanged(); } }

        public decimal Increment { get { return m_Increment; } set { m_Increment = value; OnChanged(); } }

        public MaskProperties Mask { get; } = new MaskProperties();

        public FormatInfo DisplayFormat { get; } = new FormatInfo();

        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();

        /// <summary>The digits after the decimal point of the display format, else of the edit mask.</summary>
        internal int DecimalPlaces
        {
            get
            {
                string format = 0 < DisplayFormat.FormatString.Length ? DisplayFormat.FormatString : Mask.EditMask;
                int point = format.IndexOf('.');
                return 0 > point ? 0 : format.Length - point - 1;
            }
        }

        internal override void Apply(Control owner)
        {
            base.Apply(owner);
            ((SpinEdit)owner).ApplyRange(m_MinValue, m_MaxValue, m_Increment, DecimalPlaces);
        }
    }

    public class RepositoryItemComboBox : RepositoryItem
    {
        bool m_Sorted;
        TextEditStyles m_TextEditStyle;
        int m_DropDownRows = 7;

        public RepositoryItemComboBox() : this(null)
        {
        }

        internal RepositoryItemComboBox(ComboBox owner) : base(owner)
        {
            Combo = owner;
            Items = new ComboBoxItemCollection(this);
        }

        internal ComboBox Combo { get; }

        public ComboBoxItemCollection Items { get; }

        public bool Sorted
        {
            get { return m_Sorted; }
            set
            {
                if (m_Sorted != value)
                {
                    m_Sorted = value;
                    if (m_Sorted)
                    {
                        Items.Sort();
                    }
                }
            }
        }

        public int DropDownRows { get { return m_DropDownRows; } set { m_DropDownRows = value; OnChanged(); } }

        public TextEditStyles TextEditStyle { get { return m_TextEditStyle; } set { m_TextEditStyle = value; OnChanged(); } }

        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();

        internal override void Apply(Control owner)
        {
            base.Apply(owner);
            ComboBox combo = (ComboBox)owner;
            combo.MaxDropDownItems = Math.Max(1, m_DropDownRows);
            combo.DropDownStyle = TextEditStyles.DisableTextEditor == m_TextEditStyle ? ComboBoxStyle.DropDownList : ComboBoxStyle.DropDown;
        }
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        internal RepositoryItemCheckEdit(CheckBox owner) : base(owner)
        {
        }

        public string Caption { get { return Owner.Text; } set { Owner.Text = value; } }
    }

    public class RepositoryItemRadioGroup : RepositoryItem
    {
        int m_Columns;

        internal RepositoryItemRadioGroup(RadioGroup owner) : base(owner)
        {
            Items.Changed += (sender, e) => OnChanged();
        }

        /// <summary>Columns of buttons; 0 puts them all in one row.</summary>
        public int Columns { get { return m_Columns; } set { m_Columns = value; OnChanged(); } }

        public RadioGroupItemCollection Items { get; } = new RadioGroupItemCollection();

        internal override void Apply(Control owner)
        {
            base.Apply(owner);
            ((RadioGroup)owner).Rebuild();
        }
    }

    /// <summary>The settings of a zoom slider, shown by a bar edit item as a WinForms TrackBar.</summary>
    public class RepositoryItemZoomTrackBar : RepositoryItem
    {
        public int Maximum { get; set; } = 10;

        public ScrollThumbStyle ScrollThumbStyle { get; set; }
    }

    public class RepositoryItemCollection : Collection<RepositoryItem>
    {
        public void AddRange(RepositoryItem[] items)
        {
            foreach (RepositoryItem item in items)
            {
                Add(item);
            }
        }
    }
}
