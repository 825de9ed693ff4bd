// Stand-in for DevExpress editors, forms and wait forms: a small WinForms implementation of only the members this program calls.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Svg;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.Utils
{
    public enum FormatType { None, Numeric, DateTime, Custom }
    public class FormatInfo { public string FormatString = ""; public FormatType FormatType; }
}

namespace DevExpress.Utils.Svg
{
    [TypeConverter(typeof(SvgImageConverter))]
    public class SvgImage { public readonly byte[] Bytes; public SvgImage(byte[] b) { Bytes = b; } }

    public class SvgImageConverter : TypeConverter
    {
        public override bool CanConvertFrom(ITypeDescriptorContext c, Type t) => t == typeof(byte[]) || t == typeof(string) || base.CanConvertFrom(c, t);
        public override object ConvertFrom(ITypeDescriptorContext c, CultureInfo ci, object v) =>
            v is byte[] b ? new SvgImage(b) : v is string s ? new SvgImage(System.Text.Encoding.UTF8.GetBytes(s)) : base.ConvertFrom(c, ci, v);
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines { Combo }
    public enum StyleIndeterminate { Unchecked }
    public class EditorButton { public readonly ButtonPredefines Kind; public EditorButton(ButtonPredefines k) { Kind = k; } }
    public class RadioGroupItem { public object Value; public string Description; public RadioGroupItem(object v, string d) { Value = v; Description = d; } }
}

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>
    /// BeginInit and EndInit do nothing on a plain repository item here; DevExpress uses them to
    /// hold back updates while properties are set.
    /// </summary>
    public class RepositoryItem : ISupportInitialize { public string Name; public bool AutoHeight = true; public void BeginInit() { } public virtual void EndInit() { } }
    public class RepositoryItemCheckEdit : RepositoryItem { public StyleIndeterminate NullStyle; }
    public class RepositoryItemButtonEdit : RepositoryItem { public List<EditorButton> Buttons { get; } = new List<EditorButton>(); }
    public class RepositoryItemLookUpEdit : RepositoryItemButtonEdit { }
    public class MaskSettings : Dictionary<string, object> { public void Set(string k, object v) => this[k] = v; }

    public class RepositoryItemDateEdit : RepositoryItemButtonEdit
    {
        internal TextBox Owner;
        public readonly RepositoryItemButtonEdit CalendarTimeProperties = new RepositoryItemButtonEdit();
        public readonly FormatInfo DisplayFormat = new FormatInfo(), EditFormat = new FormatInfo();
        /// <summary>
        /// Mask settings are only stored here and never applied to typing, unlike DevExpress, which
        /// restricts input to the mask.
        /// </summary>
        public readonly MaskSettings MaskSettings = new MaskSettings();
        public bool ReadOnly { get => Owner.ReadOnly; set => Owner.ReadOnly = value; }
    }

    public class RepositoryItemRadioGroup : RepositoryItem
    {
        internal RadioGroup Owner;
        public int Columns;
        public List<RadioGroupItem> Items { get; } = new List<RadioGroupItem>();
        public override void EndInit() => Owner.Build();
    }
}

namespace DevExpress.XtraEditors
{
    public class XtraForm : Form { }
    public class GroupControl : GroupBox, ISupportInitialize { public void BeginInit() { } public void EndInit() { } }
    public class LabelControl : Label { public LabelControl() { AutoSize = true; } }
    public class TextEdit : TextBox { }

    public class SimpleButton : Button
    {
        public ButtonImageOptions ImageOptions { get; }
        public SimpleButton() { ImageOptions = new ButtonImageOptions(this); TextImageRelation = TextImageRelation.ImageBeforeText; }
    }

    public class ButtonImageOptions
    {
        readonly Button b;
        internal ButtonImageOptions(Button o) { b = o; }
        public Image Image { get => b.Image; set => b.Image = value; }
        /// <summary>
        /// An SVG image is only kept here and never drawn, while DevExpress shows it on the button.
        /// </summary>
        public SvgImage SvgImage { get; set; }
    }

    public class RadioGroup : Panel
    {
        int sel = -1;
        public RepositoryItemRadioGroup Properties { get; }
        public event EventHandler SelectedIndexChanged;
        public RadioGroup() { Properties = new RepositoryItemRadioGroup { Owner = this }; BorderStyle = BorderStyle.FixedSingle; }

        public int SelectedIndex
        {
            get => sel;
            set
            {
                if (value < 0 || value >= Properties.Items.Count) value = -1;
                if (value == sel) return;
                sel = value;
                for (int i = 0; i < Controls.Count; i++) ((RadioButton)Controls[i]).Checked = i == sel;
                SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        internal void Build()
        {
            SuspendLayout();
            Controls.Clear();
            for (int i = 0; i < Properties.Items.Count; i++)
            {
                int k = i;
                var r = new RadioButton { Text = Properties.Items[i].Description, AutoCheck = false, Checked = i == sel };
                r.Click += (s, e) => SelectedIndex = k;
                Controls.Add(r);
            }
            ResumeLayout();
        }

        protected override void OnCreateControl()
        {
            if (Controls.Count != Properties.Items.Count) Build();
            base.OnCreateControl();
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            int n = Controls.Count, cols = Properties.Columns > 0 ? Properties.Columns : Math.Max(n, 1), rows = Math.Max((n + cols - 1) / cols, 1);
            Size c = ClientSize;
            for (int i = 0; i < n; i++)
                Controls[i].SetBounds(i % cols * c.Width / cols + 2, i / cols * c.Height / rows, c.Width / cols - 2, c.Height / rows);
            base.OnLayout(e);
        }
    }

    /// <summary>
    /// The date editor here is a plain text box with no drop-down calendar; DevExpress DateEdit
    /// opens a calendar popup from its button.
    /// </summary>
    public class DateEdit : TextBox
    {
        object v;
        public RepositoryItemDateEdit Properties { get; }
        public DateEdit() { Properties = new RepositoryItemDateEdit { Owner = this }; }
        public object EditValue { get => v; set { v = value; Text = Shown(); } }
        string Shown() => v is DateTime d ? d.ToString(Properties.DisplayFormat.FormatString, CultureInfo.InvariantCulture) : Convert.ToString(v);

        void Commit()
        {
            string t = Text.Trim(), f = Properties.EditFormat.FormatString;
            if (Text == Shown()) return;
            DateTime d;
            if (t == "") v = null;
            else if (f != "" ? DateTime.TryParseExact(t, f, CultureInfo.InvariantCulture, DateTimeStyles.None, out d) : DateTime.TryParse(t, CultureInfo.InvariantCulture, DateTimeStyles.None, out d)) v = d;
            EditValue = v;
        }

        protected override void OnLeave(EventArgs e) { Commit(); base.OnLeave(e); }
        protected override void OnValidating(CancelEventArgs e) { Commit(); base.OnValidating(e); }
    }
}

namespace DevExpress.XtraWaitForm
{
    public class WaitForm : XtraForm
    {
        readonly Label cap = new Label { Text = "Please Wait", AutoSize = true, Location = new Point(14, 12) },
            desc = new Label { Text = "Loading ...", AutoSize = true, Location = new Point(14, 38) };

        public WaitForm()
        {
            FormBorderStyle = FormBorderStyle.None;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.Manual;
            ClientSize = new Size(260, 66);
            cap.Font = new Font(Font.FontFamily, 10, FontStyle.Bold);
            Controls.Add(cap);
            Controls.Add(desc);
        }

        public virtual void SetCaption(string s) => cap.Text = s;
        public virtual void SetDescription(string s) => desc.Text = s;
        protected override void OnPaint(PaintEventArgs e) { base.OnPaint(e); e.Graphics.DrawRectangle(SystemPens.ControlDark, 0, 0, Width - 1, Height - 1); }
    }
}

namespace DevExpress.XtraSplashScreen
{
    public class SplashScreenManager
    {
        static Form open;
        public static SplashScreenManager Default { get; } = new SplashScreenManager();

        /// <summary>
        /// The wait form opens here on the calling UI thread and both fade flags are ignored;
        /// DevExpress runs it on its own thread and can fade it in and out.
        /// </summary>
        public static void ShowForm(Form parent, Type waitFormType, bool useFadeIn, bool useFadeOut, bool throwExceptionIfAlreadyOpened)
        {
            if (open != null && throwExceptionIfAlreadyOpened) throw new InvalidOperationException("Splash screen is already shown.");
            CloseForm(false);
            open = (Form)Activator.CreateInstance(waitFormType);
            Rectangle r = parent != null && parent.Visible ? parent.Bounds : Screen.PrimaryScreen.WorkingArea;
            open.Location = new Point(r.X + (r.Width - open.Width) / 2, r.Y + (r.Height - open.Height) / 2);
            open.Show();
            open.Refresh();
        }

        public void SetWaitFormDescription(string description)
        {
            if (open is XtraWaitForm.WaitForm w) { w.SetDescription(description); w.Refresh(); }
        }

        /// <summary>
        /// A missing form is never reported here, whatever throwExceptionIfNotOpened says;
        /// DevExpress throws when that flag is set and no form is open.
        /// </summary>
        public static void CloseForm(bool throwExceptionIfNotOpened)
        {
            open?.Close();
            open?.Dispose();
            open = null;
        }
    }
}
