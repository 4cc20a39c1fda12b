// Stand-in for the DevExpress WinForms library (not served here): the DevExpress.XtraEditors
// controls that 001_AppBase uses, each on the Windows Forms control nearest to it
// (XtraForm on Form, LookUpEdit on ComboBox, PanelControl on Panel, LabelControl on Label,
// PictureEdit on PictureBox, SimpleButton on Button). Only the members AppBase calls.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Collections.ObjectModel;
using System.IO;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.Utils.Svg;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public enum LabelAutoSizeMode
    {
        Default,
        Vertical
    }

    public enum LineLocation
    {
        Default,
        Bottom
    }

    public enum LabelLineOrientation
    {
        Default,
        Vertical
    }

    public enum ImageAlignToText
    {
        Default,
        LeftCenter
    }

    public class XtraForm : Form
    {
    }

    public class XtraUserControl : UserControl
    {
        private readonly AppearanceObject appearance;

        public XtraUserControl()
        {
            appearance = new AppearanceObject(this);
        }

        public AppearanceObject Appearance
        {
            get { return appearance; }
        }
    }

    /// <summary>Panel whose border is none or a single line.</summary>
    public class PanelControl : Panel, ISupportInitialize
    {
        private readonly AppearanceObject appearance;
        private BorderStyles borderStyle = BorderStyles.Default;

        public PanelControl()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            appearance = new AppearanceObject(this);
            base.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        }

        public AppearanceObject Appearance
        {
            get { return appearance; }
        }

        public new BorderStyles BorderStyle
        {
            get { return borderStyle; }
            set
            {
                borderStyle = value;
                base.BorderStyle = value == BorderStyles.NoBorder
                    ? System.Windows.Forms.BorderStyle.None
                    : System.Windows.Forms.BorderStyle.FixedSingle;
            }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    /// <summary>Label; the line settings are kept, no line is drawn.</summary>
    public class LabelControl : Label
    {
        private readonly AppearanceObject appearance;

        public LabelControl()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            appearance = new AppearanceObject(this);
        }

        public AppearanceObject Appearance
        {
            get { return appearance; }
        }

        /// <summary>Kept only: the label keeps its size and wraps its text within it.</summary>
        public LabelAutoSizeMode AutoSizeMode { get; set; }

        public DefaultBoolean AllowHtmlTextInToolTip { get; set; }

        public Color LineColor { get; set; }

        public LineLocation LineLocation { get; set; }

        public LabelLineOrientation LineOrientation { get; set; }
    }

    /// <summary>Picture box whose value is an image (or its bytes).</summary>
    public class PictureEdit : PictureBox
    {
        private readonly RepositoryItemPictureEdit properties;

        public PictureEdit()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            properties = new RepositoryItemPictureEdit(this);
        }

        public RepositoryItemPictureEdit Properties
        {
            get { return properties; }
        }

        public object EditValue
        {
            get { return Image; }
            set
            {
                byte[] bytes = value as byte[];
                if (bytes != null && bytes.Length > 0)
                {
                    Image = Image.FromStream(new MemoryStream(bytes));
                }
                else
                {
                    Image = value as Image;
                }
            }
        }
    }

    public class SimpleButtonImageOptions
    {
        public ImageAlignToText ImageToTextAlignment { get; set; }

        /// <summary>Kept only: the stand-in does not draw SVG.</summary>
        public SvgImage SvgImage { get; set; }

        public Size SvgImageSize { get; set; }
    }

    public class SimpleButton : Button
    {
        private readonly SimpleButtonImageOptions imageOptions = new SimpleButtonImageOptions();

        public SimpleButtonImageOptions ImageOptions
        {
            get { return imageOptions; }
        }
    }

    /// <summary>A horizontal line across the middle of the control.</summary>
    public class SeparatorControl : Control, ISupportInitialize
    {
        private readonly UserLookAndFeel lookAndFeel = new UserLookAndFeel();

        public SeparatorControl()
        {
            SetStyle(ControlStyles.ResizeRedraw, true);
        }

        public UserLookAndFeel LookAndFeel
        {
            get { return lookAndFeel; }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            int y = ClientSize.Height / 2;
            e.Graphics.DrawLine(SystemPens.ControlDark, 0, y, ClientSize.Width, y);
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    /// <summary>
    /// Drop-down list bound to a data source: the value member is its value, the display member
    /// its text. The popup is the combo box's list, which shows the display member only.
    /// </summary>
    public class LookUpEdit : ComboBox
    {
        private readonly RepositoryItemLookUpEdit properties;

        public LookUpEdit()
        {
            DropDownStyle = ComboBoxStyle.DropDownList;
            properties = new RepositoryItemLookUpEdit(this);
        }

        public RepositoryItemLookUpEdit Properties
        {
            get { return properties; }
        }

        public bool IsPopupOpen
        {
            get { return DroppedDown; }
        }

        public void ShowPopup()
        {
            DroppedDown = true;
        }

        /// <summary>The value member of the chosen row; null when none is chosen.</summary>
        public object EditValue
        {
            get { return SelectedIndex < 0 ? null : SelectedValue; }
            set
            {
                if (value == null || DataSource == null)
                {
                    SelectedIndex = -1;
                }
                else
                {
                    SelectedValue = value;
                }
            }
        }

        public int ItemIndex
        {
            get { return SelectedIndex; }
            set { SelectedIndex = value; }
        }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum BorderStyles
    {
        Default,
        NoBorder
    }

    public enum CameraMenuItemVisibility
    {
        Auto
    }

    /// <summary>A column of a lookup's popup: the field it shows and its caption.</summary>
    public class LookUpColumnInfo
    {
        private readonly string fieldName;
        private readonly string caption;

        public LookUpColumnInfo(string fieldName, string caption)
        {
            this.fieldName = fieldName;
            this.caption = caption;
        }

        public LookUpColumnInfo(string fieldName, string caption, int width, FormatType formatType,
            string formatString, bool visible, HorzAlignment alignment, DevExpress.Data.ColumnSortOrder sortOrder,
            DefaultBoolean allowSort)
            : this(fieldName, caption)
        {
        }
    }

    public class LookUpColumnInfoCollection : Collection<LookUpColumnInfo>
    {
        public void AddRange(LookUpColumnInfo[] columns)
        {
            foreach (LookUpColumnInfo column in columns)
            {
                Add(column);
            }
        }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>Settings of a lookup editor; data source and members go to its combo box.</summary>
    public class RepositoryItemLookUpEdit
    {
        private readonly LookUpEdit owner;
        private readonly LookUpColumnInfoCollection columns = new LookUpColumnInfoCollection();

        public RepositoryItemLookUpEdit(LookUpEdit owner)
        {
            this.owner = owner;
        }

        public object DataSource
        {
            get { return owner.DataSource; }
            set { owner.DataSource = value; }
        }

        public string ValueMember
        {
            get { return owner.ValueMember; }
            set { owner.ValueMember = value; }
        }

        public string DisplayMember
        {
            get { return owner.DisplayMember; }
            set { owner.DisplayMember = value; }
        }

        public LookUpColumnInfoCollection Columns
        {
            get { return columns; }
        }
    }

    /// <summary>Settings of a picture editor; appearance and border go to its picture box.</summary>
    public class RepositoryItemPictureEdit : ISupportInitialize
    {
        private readonly PictureEdit owner;
        private readonly AppearanceObject appearance;
        private BorderStyles borderStyle;

        public RepositoryItemPictureEdit(PictureEdit owner)
        {
            this.owner = owner;
            appearance = new AppearanceObject(owner);
        }

        public AppearanceObject Appearance
        {
            get { return appearance; }
        }

        public BorderStyles BorderStyle
        {
            get { return borderStyle; }
            set
            {
                borderStyle = value;
                owner.BorderStyle = value == BorderStyles.NoBorder
                    ? System.Windows.Forms.BorderStyle.None
                    : System.Windows.Forms.BorderStyle.FixedSingle;
            }
        }

        /// <summary>Kept only: the stand-in has no camera menu.</summary>
        public CameraMenuItemVisibility ShowCameraMenuItem { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
