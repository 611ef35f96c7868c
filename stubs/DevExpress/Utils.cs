// Stand-in for DevExpress WinForms controls, which cannot be had here; written from this
// project's callers. DevExpress.Utils: tooltips, appearance and format holders.
using System;
using System.Collections.Generic;
using System.Drawing;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { True, False, Default }

    public enum HorzAlignment { Default, Near, Center, Far }

    public enum ToolTipIconType { None, Application, Asterisk, Error, Exclamation, Hand, Information, Question, Warning, WindowsLogo }

    public enum FormatType { None, Numeric, DateTime, Custom }

    public class ToolTipItem
    {
        public string Text { get; set; }
    }

    public class SuperToolTip
    {
        public DefaultBoolean AllowHtmlText { get; set; }
        public List<ToolTipItem> Items { get; } = new List<ToolTipItem>();
    }

    /// <summary>A format string and its kind, as used for display and edit formats.</summary>
    public class FormatInfo
    {
        internal Action Changed;
        private string formatString = "";

        public FormatType FormatType { get; set; }
        public string FormatString
        {
            get { return formatString; }
            set { formatString = value ?? ""; Changed?.Invoke(); }
        }
    }

    public class AppearanceOptions
    {
        public bool UseBackColor { get; set; }
        public bool UseFont { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseTextOptions { get; set; }
    }

    public class TextOptions
    {
        internal Action Changed;
        private HorzAlignment hAlignment;

        public HorzAlignment HAlignment
        {
            get { return hAlignment; }
            set { hAlignment = value; Changed?.Invoke(); }
        }
    }

    /// <summary>
    /// Colours and font of a control or caption. The owner applies whatever is set (Changed), so a
    /// value takes effect at once; the Use* flags only hold their value.
    /// </summary>
    public class AppearanceObject
    {
        internal Action Changed;
        private Color backColor, foreColor;
        private Font font;

        public AppearanceObject()
        {
            TextOptions.Changed = () => Changed?.Invoke();
        }

        public Color BackColor { get { return backColor; } set { backColor = value; Changed?.Invoke(); } }
        public Color ForeColor { get { return foreColor; } set { foreColor = value; Changed?.Invoke(); } }
        public Font Font { get { return font; } set { font = value; Changed?.Invoke(); } }
        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public TextOptions TextOptions { get; } = new TextOptions();

        /// <summary>Applies the set colours and font to a WinForms control.</summary>
        internal void ApplyTo(System.Windows.Forms.Control c)
        {
            if (!backColor.IsEmpty) c.BackColor = backColor;
            if (!foreColor.IsEmpty) c.ForeColor = foreColor;
            if (font != null) c.Font = font;
            if (c is System.Windows.Forms.TextBox box && TextOptions.HAlignment != HorzAlignment.Default)
                box.TextAlign = TextOptions.HAlignment == HorzAlignment.Far ? System.Windows.Forms.HorizontalAlignment.Right
                    : TextOptions.HAlignment == HorzAlignment.Center ? System.Windows.Forms.HorizontalAlignment.Center
                    : System.Windows.Forms.HorizontalAlignment.Left;
        }
    }

    public class ImageOptions
    {
        public Image Image { get; set; }
    }
}
