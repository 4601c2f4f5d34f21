// Stand-in for DevExpress.XtraEditors, which can't be had here: forms, user controls and editors,
// each a WinForms control (Form, UserControl, Label, Button, TextBox, NumericUpDown, ComboBox,
// CheckBox, Panel, GroupBox) with the members the dialogs use, and a message box form.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// Stands in for DevExpress forms, editors and a message box. Each class derives from a
    /// WinForms control and maps the members the dialogs use onto that control. Each editor passes
    /// itself to its Properties object when it is built. The label auto-size modes stop at Default
    /// and None, while DevExpress also has Horizontal and Vertical.
    /// </summary>
    public enum LabelAutoSizeMode { Default, None }

    public class FormIconOptions
    {
        readonly Form m_Form;

        internal FormIconOptions(Form form)
        {
            m_Form = form;
        }

        public Icon Icon { get { return m_Form.Icon; } set { m_Form.Icon = value; } }

        public bool ShowIcon { get { return m_Form.ShowIcon; } set { m_Form.ShowIcon = value; } }
    }

    public class XtraForm : Form
    {
        public XtraForm()
        {
            IconOptions = new FormIconOptions(this);
        }

        public FormIconOptions IconOptions { get; }
    }

    public class XtraUserControl : UserControl
    {
    }

    public static class XtraMessageBox
    {
        /// <summary>
        /// This shows the plain system MessageBox, whereas DevExpress shows its own skinned message
        /// box form.
        /// </summary>
        public static DialogResult Show(string text, string caption)
        {
            return MessageBox.Show(text, caption);
        }
    }

    public class XtraMessageBoxArgs
    {
        /// <summary>
        /// The lookAndFeel argument is dropped, so no skin reaches the form, unlike DevExpress,
        /// which styles the message box with it.
        /// </summary>
        public XtraMessageBoxArgs(UserLookAndFeel lookAndFeel, IWin32Window owner, string text, string caption, DialogResult[] buttons, Icon icon, int defaultButtonIndex)
        {
            Owner = owner;
            Text = text;
            Caption = caption;
            Buttons = buttons;
            Icon = icon;
            DefaultButtonIndex = defaultButtonIndex;
        }

        internal IWin32Window Owner { get; }
        internal string Text { get; }
        internal string Caption { get; }
        internal DialogResult[] Buttons { get; }
        internal Icon Icon { get; }
        internal int DefaultButtonIndex { get; }
    }

    /// <summary>A form that lays itself out as a message box: icon, text and one button per result.</summary>
    public class XtraMessageBoxForm : XtraForm
    {
        public DialogResult ShowMessageBoxDialog(XtraMessageBoxArgs args)
        {
            const int margin = 12, gap = 6;
            SuspendLayout();
            Text = args.Caption;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = null == args.Owner ? FormStartPosition.CenterScreen : FormStartPosition.CenterParent;

            int left = margin, height = 0;
            if (null != args.Icon)
            {
                PictureBox icon = new PictureBox { Image = new Icon(args.Icon, SystemInformation.IconSize).ToBitmap(), SizeMode = PictureBoxSizeMode.Zoom, Size = SystemInformation.IconSize, Location = new Point(margin, margin) };
                Controls.Add(icon);
                left += icon.Width + margin;
                height = icon.Height;
            }
            Size textSize = TextRenderer.MeasureText(args.Text ?? string.Empty, Font, new Size(Screen.PrimaryScreen.WorkingArea.Width / 2, 0), TextFormatFlags.WordBreak);
            Controls.Add(new Label { Text = args.Text, AutoSize = false, Location = new Point(left, margin), Size = textSize });
            height = Math.Max(height, textSize.Height);

            DialogResult[] results = null != args.Buttons && 0 < args.Buttons.Length ? args.Buttons : new DialogResult[] { DialogResult.OK };
            Button[] buttons = new Button[results.Length];
            Size buttonSize = new Size(75, 23);
            int buttonsWidth = results.Length * (buttonSize.Width + gap) - gap;
            int width = Math.Max(left + textSize.Width + margin, buttonsWidth + 2 * margin);
            int x = width - margin - buttonsWidth, y = margin + height + margin;
            for (int i = 0; i < results.Length; ++i)
            {
                buttons[i] = new Button { Text = results[i].ToString(), DialogResult = results[i], Size = buttonSize, Location = new Point(x, y), TabIndex = i };
                x += buttonSize.Width + gap;
                Controls.Add(buttons[i]);
                if (DialogResult.Cancel == results[i] || DialogResult.No == results[i] || 1 == results.Length)
                {
                    CancelButton = buttons[i];
                }
            }
            Button defaultButton = buttons[Math.Max(0, Math.Min(args.DefaultButtonIndex, buttons.Length - 1))];
            AcceptButton = defaultButton;
            ActiveControl = defaultButton;
            ClientSize = new Size(width, y + buttonSize.Height + margin);
            ResumeLayout(false);
            return ShowDialog(args.Owner);
        }
    }

    /// <summary>A label that sizes itself to its text unless AutoSizeMode is None.</summary>
    public class LabelControl : Label
    {
        public LabelControl()
        {
            AutoSize = true;
            Appearance = new AppearanceObject();
            Appearance.Changed += (sender, e) => ApplyAppearance();
        }

        public AppearanceObject Appearance { get; }

        public LabelAutoSizeMode AutoSizeMode
        {
            get { return AutoSize ? LabelAutoSizeMode.Default : LabelAutoSizeMode.None; }
            set { AutoSize = LabelAutoSizeMode.None != value; }
        }

        void ApplyAppearance()
        {
            ForeColor = Appearance.ForeColor;
            if (Appearance.Options.UseTextOptions)
            {
                TextAlign = VertAlignment.Center == Appearance.TextOptions.VAlignment ? ContentAlignment.MiddleLeft : ContentAlignment.TopLeft;
            }
        }
    }

    public class SimpleButton : Button
    {
        /// <summary>False keeps the focus where it is when the button is clicked.</summary>
        public bool AllowFocus
        {
            get { return GetStyle(ControlStyles.Selectable); }
            set
            {
                SetStyle(ControlStyles.Selectable, value);
                TabStop = value;
            }
        }
    }

    public class TextEdit : TextBox
    {
        public TextEdit()
        {
            Properties = new RepositoryItemTextEdit(this);
        }

        public RepositoryItemTextEdit Properties { get; }

        /// <summary>
        /// This always reads back as the Text string, so a number set here comes back as text,
        /// whereas DevExpress keeps the object that was set.
        /// </summary>
        public object EditValue { get { return Text; } set { Text = Convert.ToString(value); } }

        public event EventHandler EditValueChanged;

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            EditValueChanged?.Invoke(this, e);
        }
    }

    /// <summary>
    /// A NumericUpDown whose Value is clamped to MinValue..MaxValue and shown with the digits of its
    /// display format; a value set while its Properties are initialized waits for EndInit.
    /// </summary>
    public class SpinEdit : NumericUpDown
    {
        decimal? m_Pending;

        public SpinEdit()
        {
            Properties = new RepositoryItemSpinEdit(this);
        }

        public RepositoryItemSpinEdit Properties { get; }

        public new decimal Value
        {
            get { return m_Pending ?? base.Value; }
            set
            {
                if (Properties.IsLoading)
                {
                    m_Pending = value;
                }
                else
                {
                    base.Value = Math.Max(Minimum, Math.Min(Maximum, value));
                }
            }
        }

        public object EditValue { get { return Value; } set { Value = Convert.ToDecimal(value); } }

        public event EventHandler EditValueChanged;

        internal void ApplyRange(decimal min, decimal max, decimal increment, int decimalPlaces)
        {
            decimal value = Value;
            m_Pending = null;
            Minimum = decimal.MinValue;
            Maximum = Math.Max(min, max);
            Minimum = min;
            Increment = increment;
            DecimalPlaces = decimalPlaces;
            Value = value;
        }

        protected override void OnValueChanged(EventArgs e)
        {
            base.OnValueChanged(e);
            EditValueChanged?.Invoke(this, e);
        }
    }

    /// <summary>A ComboBox; DisableTextEditor makes it a drop-down list.</summary>
    public class ComboBoxEdit : ComboBox
    {
        public ComboBoxEdit()
        {
            Properties = new RepositoryItemComboBox(this);
        }

        public RepositoryItemComboBox Properties { get; }
    }

    public class CheckEdit : CheckBox
    {
        public CheckEdit()
        {
            Properties = new RepositoryItemCheckEdit(this);
        }

        public RepositoryItemCheckEdit Properties { get; }
    }

    /// <summary>
    /// A panel of radio buttons, one per item, laid out in Properties.Columns columns and filled
    /// column by column.
    /// </summary>
    public class RadioGroup : Panel
    {
        int m_SelectedIndex = -1;

        public RadioGroup()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            base.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            Properties = new RepositoryItemRadioGroup(this);
        }

        public RepositoryItemRadioGroup Properties { get; }

        public event EventHandler SelectedIndexChanged;

        public int SelectedIndex
        {
            get { return m_SelectedIndex; }
            set
            {
                if (value < -1 || value >= Properties.Items.Count)
                {
                    value = -1;
                }
                if (m_SelectedIndex != value)
                {
                    m_SelectedIndex = value;
                    for (int i = 0; i < Controls.Count; ++i)
                    {
                        ((RadioButton)Controls[i]).Checked = i == m_SelectedIndex;
                    }
                    SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
                }
            }
        }

        internal void Rebuild()
        {
            base.BorderStyle = BorderStyles.NoBorder == Properties.BorderStyle ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle;
            SuspendLayout();
            while (0 < Controls.Count)
            {
                Controls[0].Dispose();
            }
            for (int i = 0; i < Properties.Items.Count; ++i)
            {
                int index = i;
                RadioButton button = new RadioButton { Text = Properties.Items[i].Description, Checked = i == m_SelectedIndex, BackColor = Color.Transparent };
                button.CheckedChanged += (sender, e) =>
                {
                    if (((RadioButton)sender).Checked)
                    {
                        SelectedIndex = index;
                    }
                };
                Controls.Add(button);
            }
            if (m_SelectedIndex >= Properties.Items.Count)
            {
                SelectedIndex = -1;
            }
            ResumeLayout(true);
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            int count = Controls.Count;
            if (0 == count)
            {
                return;
            }
            int columns = 0 < Properties.Columns ? Math.Min(Properties.Columns, count) : count;
            int rows = (count + columns - 1) / columns;
            Rectangle area = DisplayRectangle;
            int width = area.Width / columns, height = area.Height / rows;
            for (int i = 0; i < count; ++i)
            {
                Controls[i].Bounds = new Rectangle(area.Left + i / rows * width, area.Top + i % rows * height, width, height);
            }
        }
    }

    public class PanelControl : Panel, ISupportInitialize
    {
        BorderStyles m_BorderStyle;

        public PanelControl()
        {
            base.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        }

        public new BorderStyles BorderStyle
        {
            get { return m_BorderStyle; }
            set
            {
                m_BorderStyle = value;
                base.BorderStyle = BorderStyles.NoBorder == value ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle;
            }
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

    public class GroupControl : GroupBox, ISupportInitialize
    {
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
