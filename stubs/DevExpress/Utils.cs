// Stand-in for DevExpress.Utils and DevExpress.LookAndFeel, which can't be had here: appearance and
// format settings of the editors, and the tool tip controller, built on a WinForms ToolTip.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum FormatType { None, Numeric }

    public enum VertAlignment { Top, Center }

    public enum ToolTipLocation { RightBottom }

    /// <summary>Colours, font and text options of an editor; its owner applies them on each change.</summary>
    public class AppearanceObject
    {
        Color m_BackColor, m_ForeColor;
        Font m_Font;

        internal event EventHandler Changed;

        public AppearanceObject()
        {
            Options = new AppearanceOptions(this);
            TextOptions = new TextOptions(this);
        }

        public Color BackColor { get { return m_BackColor; } set { m_BackColor = value; OnChanged(); } }

        public Color ForeColor { get { return m_ForeColor; } set { m_ForeColor = value; OnChanged(); } }

        public Font Font { get { return m_Font; } set { m_Font = value; OnChanged(); } }

        public AppearanceOptions Options { get; }

        public TextOptions TextOptions { get; }

        internal void OnChanged()
        {
            Changed?.Invoke(this, EventArgs.Empty);
        }
    }

    public class AppearanceOptions
    {
        readonly AppearanceObject m_Owner;
        bool m_UseBackColor, m_UseFont, m_UseTextOptions;

        internal AppearanceOptions(AppearanceObject owner)
        {
            m_Owner = owner;
        }

        public bool UseBackColor { get { return m_UseBackColor; } set { m_UseBackColor = value; m_Owner.OnChanged(); } }

        public bool UseFont { get { return m_UseFont; } set { m_UseFont = value; m_Owner.OnChanged(); } }

        public bool UseTextOptions { get { return m_UseTextOptions; } set { m_UseTextOptions = value; m_Owner.OnChanged(); } }
    }

    public class TextOptions
    {
        readonly AppearanceObject m_Owner;
        VertAlignment m_VAlignment;

        internal TextOptions(AppearanceObject owner)
        {
            m_Owner = owner;
        }

        public VertAlignment VAlignment { get { return m_VAlignment; } set { m_VAlignment = value; m_Owner.OnChanged(); } }
    }

    /// <summary>How a value is shown: a .NET format string applied to numeric values.</summary>
    public class FormatInfo
    {
        string m_FormatString = string.Empty;
        FormatType m_FormatType;

        internal event EventHandler Changed;

        public string FormatString { get { return m_FormatString; } set { m_FormatString = value ?? string.Empty; Changed?.Invoke(this, EventArgs.Empty); } }

        public FormatType FormatType { get { return m_FormatType; } set { m_FormatType = value; Changed?.Invoke(this, EventArgs.Empty); } }

        internal string Format(object value)
        {
            IFormattable formattable = value as IFormattable;
            if (FormatType.Numeric == m_FormatType && null != formattable && 0 < m_FormatString.Length)
            {
                return formattable.ToString(m_FormatString, null);
            }
            return Convert.ToString(value);
        }
    }

    public class ToolTipItem
    {
        public string Text { get; set; }
    }

    public class ToolTipItemCollection : Collection<ToolTipItem>
    {
        public void Add(string text)
        {
            Add(new ToolTipItem { Text = text });
        }
    }

    /// <summary>A hint made of text items, shown one item a line.</summary>
    public class SuperToolTip
    {
        public ToolTipItemCollection Items { get; } = new ToolTipItemCollection();

        internal string Text
        {
            get
            {
                string[] lines = new string[Items.Count];
                for (int i = 0; i < lines.Length; ++i)
                {
                    lines[i] = Items[i].Text;
                }
                return string.Join(Environment.NewLine, lines);
            }
        }
    }

    public class ToolTipControllerShowEventArgs : EventArgs
    {
        public ToolTipLocation ToolTipLocation { get; set; }

        public SuperToolTip SuperTip { get; set; }
    }

    /// <summary>Shows a hint beside the mouse pointer on the active form, through a WinForms ToolTip.</summary>
    public class ToolTipController : Component
    {
        readonly ToolTip m_ToolTip = new ToolTip { ShowAlways = true };
        IWin32Window m_Window;

        public ToolTipController()
        {
            AutoPopDelay = 5000;
        }

        public ToolTipController(IContainer container) : this()
        {
            container.Add(this);
        }

        public int AutoPopDelay { get; set; }

        public void ShowHint(ToolTipControllerShowEventArgs args)
        {
            HideHint();
            // The active form, else the last one shown.
            Form form = Form.ActiveForm;
            for (int i = Application.OpenForms.Count; null == form && 0 < i--;)
            {
                form = Application.OpenForms[i].Visible ? Application.OpenForms[i] : null;
            }
            if (null == form || null == args.SuperTip)
            {
                return;
            }
            // RightBottom: below and to the right of the pointer, clear of the cursor image.
            Point location = form.PointToClient(Cursor.Position);
            location.Offset(SystemInformation.CursorSize.Width / 2, SystemInformation.CursorSize.Height / 2);
            m_Window = form;
            m_ToolTip.Show(args.SuperTip.Text, form, location, AutoPopDelay);
        }

        public void HideHint()
        {
            if (null != m_Window)
            {
                m_ToolTip.Hide(m_Window);
                m_Window = null;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                m_ToolTip.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}

namespace DevExpress.LookAndFeel
{
    /// <summary>The look of the controls; the stand-in has only the one WinForms look.</summary>
    public class UserLookAndFeel
    {
        public static UserLookAndFeel Default { get; } = new UserLookAndFeel();
    }
}
