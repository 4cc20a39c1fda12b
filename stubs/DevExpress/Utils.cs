// Stand-in for the DevExpress WinForms library (not served here): the DevExpress.Utils,
// DevExpress.Utils.Svg, DevExpress.Data and DevExpress.LookAndFeel types that 001_AppBase uses,
// on plain Windows Forms. Only the members AppBase calls.
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    /// <summary>A boolean that may also be left to its default.</summary>
    public enum DefaultBoolean
    {
        Default,
        True,
        False
    }

    public enum FormatType
    {
        None
    }

    public enum HorzAlignment
    {
        Default
    }

    public enum WordWrap
    {
        Default,
        Wrap
    }

    /// <summary>
    /// Look of a control: colours and font set here go straight to the control it belongs to.
    /// </summary>
    public class AppearanceObject
    {
        private readonly Control owner;
        private readonly AppearanceOptions options = new AppearanceOptions();
        private readonly TextOptions textOptions = new TextOptions();
        private Color backColor = Color.Empty;
        private Color foreColor = Color.Empty;
        private Font font;

        public AppearanceObject(Control owner)
        {
            this.owner = owner;
        }

        public Color BackColor
        {
            get { return backColor; }
            set { backColor = value; if (owner != null) owner.BackColor = value; }
        }

        public Color ForeColor
        {
            get { return foreColor; }
            set { foreColor = value; if (owner != null) owner.ForeColor = value; }
        }

        public Font Font
        {
            get { return font; }
            set { font = value; if (owner != null) owner.Font = value; }
        }

        /// <summary>Kept only: the stand-in paints no gradient.</summary>
        public LinearGradientMode GradientMode { get; set; }

        public AppearanceOptions Options
        {
            get { return options; }
        }

        public TextOptions TextOptions
        {
            get { return textOptions; }
        }
    }

    /// <summary>Which appearance settings are in use.</summary>
    public class AppearanceOptions
    {
        public bool UseBackColor { get; set; }
        public bool UseFont { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseTextOptions { get; set; }
    }

    public class TextOptions
    {
        public WordWrap WordWrap { get; set; }
    }
}

namespace DevExpress.Utils.Svg
{
    /// <summary>
    /// A vector image. The stand-in does not draw SVG: controls given one show no image.
    /// </summary>
    public class SvgImage
    {
    }
}

namespace DevExpress.Data
{
    public enum ColumnSortOrder
    {
        None
    }
}

namespace DevExpress.LookAndFeel
{
    /// <summary>Skin settings of a control; kept only, the stand-in has no skins.</summary>
    public class UserLookAndFeel
    {
        private bool useDefaultLookAndFeel = true;

        public string SkinName { get; set; }

        public bool UseDefaultLookAndFeel
        {
            get { return useDefaultLookAndFeel; }
            set { useDefaultLookAndFeel = value; }
        }
    }
}
