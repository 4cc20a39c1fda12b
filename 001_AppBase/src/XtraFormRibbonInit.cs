/*
 * Base ribbon form with a single Close button and an info strip under the ribbon. Its Load event
 * runs the virtual mvLoad, where derived forms do their start-up work. While pTodoMayusculas is
 * true, typed characters are uppercased and lose their accents.
 */
namespace AppBase
{
    using DevExpress.Utils;
    using DevExpress.Utils.Svg;
    using DevExpress.XtraBars;
    using DevExpress.XtraBars.Ribbon;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Resources;
    using System.Text.RegularExpressions;
    using System.Windows.Forms;

    public class XtraFormRibbonInit : RibbonForm
    {
        /// <summary>
        /// Backs pTodoMayusculas and starts true, so uppercase conversion is on unless a derived
        /// form turns it off.
        /// </summary>
        private bool Upper = true;
        private IContainer components;
        private RibbonPageGroup groupSistema;
        public RibbonControl ribbon;
        public BarButtonItem bbiClose;
        public RibbonPageCategory ribbonPageCategoryInit;
        public RibbonPage ribbonPageInit;
        public PanelControl pnInfo;
        public LabelControl lblInfo;
        public PictureEdit pictureEditInfo;

        public XtraFormRibbonInit()
        {
            this.InitializeComponent();
            if (base.DesignMode)
            {
                base.Dispose();
            }
        }

        private void bbiClose_ItemClick(object sender, ItemClickEventArgs e)
        {
            base.Close();
        }

        [Category("PELRENOR Propiedades")]
        public bool pTodoMayusculas
        {
            get
            {
                return this.Upper;
            }
            set
            {
                this.Upper = value;
            }
        }

        /// <summary>
        /// Each regex matches a set of accented vowels and replaces them with the plain uppercase
        /// letter, so even lowercase input comes out capital: "é" becomes "E". Characters outside
        /// the sets, such as "ñ" or "ü", pass through unchanged.
        /// </summary>
        public string QuitAccents(string inputString)
        {
            Regex regex = new Regex("[é|è|É|È]", RegexOptions.Compiled);
            Regex regex2 = new Regex("[í|ì|ï|î|Í|Ì|Ï|Î]", RegexOptions.Compiled);
            Regex regex3 = new Regex("[á|à|Á|À]", RegexOptions.Compiled);
            Regex regex4 = new Regex("[ó|ò|Ó|Ò]", RegexOptions.Compiled);
            Regex regex5 = new Regex("[ú|ù|Ú|Ù]", RegexOptions.Compiled);
            inputString = regex.Replace(inputString, "E");
            inputString = regex2.Replace(inputString, "I");
            inputString = regex3.Replace(inputString, "A");
            inputString = regex4.Replace(inputString, "O");
            inputString = regex5.Replace(inputString, "U");
            return inputString;
        }

        private void FormMainBase_Load(object sender, EventArgs e)
        {
            this.mvLoad();
        }

        /// <summary>
        /// Empty hook called from the Load handler, for derived forms to override.
        /// </summary>
        public virtual void mvLoad()
        {
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            if (this.pTodoMayusculas)
            {
                // Uppercasing first turns 'é' into 'É', which QuitAccents maps to "E". QuitAccents
                // returns one character here, so Convert.ToChar accepts it.
                char c = char.ToUpper(e.KeyChar);
                e.KeyChar = Convert.ToChar(this.QuitAccents(c.ToString()));
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The single category holds page "Administración", whose group links bbiClose (Id 1, under
        /// MaxItemId 2). The info panel docks to the top, below the ribbon, with the picture on the
        /// left and the label filling the rest.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(XtraFormRibbonInit));
            this.ribbon = new RibbonControl();
            this.bbiClose = new BarButtonItem();
            this.ribbonPageCategoryInit = new RibbonPageCategory();
            this.ribbonPageInit = new RibbonPage();
            this.groupSistema = new RibbonPageGroup();
            this.pnInfo = new PanelControl();
            this.lblInfo = new LabelControl();
            this.pictureEditInfo = new PictureEdit();
            this.ribbon.BeginInit();
            this.pnInfo.BeginInit();
            this.pnInfo.SuspendLayout();
            this.pictureEditInfo.Properties.BeginInit();
            base.SuspendLayout();
            this.ribbon.ColorScheme = RibbonControlColorScheme.Orange;
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.Items.AddRange(new BarItem[] { this.ribbon.ExpandCollapseItem, this.ribbon.SearchEditItem, this.bbiClose });
            this.ribbon.Location = new Point(0, 0);
            this.ribbon.MaxItemId = 2;
            this.ribbon.Name = "ribbon";
            this.ribbon.PageCategories.AddRange(new RibbonPageCategory[] { this.ribbonPageCategoryInit });
            this.ribbon.Size = new Size(0x4aa, 0x9e);
            this.bbiClose.Caption = "Cerrar";
            this.bbiClose.Id = 1;
            this.bbiClose.ImageOptions.SvgImage = (SvgImage)resources.GetObject("bbiClose.ImageOptions.SvgImage");
            this.bbiClose.Name = "bbiClose";
            this.bbiClose.RibbonStyle = RibbonItemStyles.Large;
            this.bbiClose.ItemClick += new ItemClickEventHandler(this.bbiClose_ItemClick);
            this.ribbonPageCategoryInit.Name = "ribbonPageCategoryInit";
            this.ribbonPageCategoryInit.Pages.AddRange(new RibbonPage[] { this.ribbonPageInit });
            this.ribbonPageCategoryInit.Text = "ribbonPageCategoryInit";
            this.ribbonPageInit.Groups.AddRange(new RibbonPageGroup[] { this.groupSistema });
            this.ribbonPageInit.Name = "ribbonPageInit";
            this.ribbonPageInit.Text = "Administración";
            this.groupSistema.ItemLinks.Add(this.bbiClose);
            this.groupSistema.MergeOrder = 10;
            this.groupSistema.Name = "groupSistema";
            this.groupSistema.Text = "Cerrar";
            this.pnInfo.Appearance.BackColor = Color.Transparent;
            this.pnInfo.Appearance.GradientMode = LinearGradientMode.Vertical;
            this.pnInfo.Appearance.Options.UseBackColor = true;
            this.pnInfo.BorderStyle = BorderStyles.NoBorder;
            this.pnInfo.Controls.Add(this.lblInfo);
            this.pnInfo.Controls.Add(this.pictureEditInfo);
            this.pnInfo.Dock = DockStyle.Top;
            this.pnInfo.Location = new Point(0, 0x9e);
            this.pnInfo.Name = "pnInfo";
            this.pnInfo.Size = new Size(0x4aa, 0x24);
            this.pnInfo.TabIndex = 410;
            this.lblInfo.Appearance.Font = new Font("Tahoma", 8f, FontStyle.Bold);
            this.lblInfo.Appearance.ForeColor = Color.Black;
            this.lblInfo.Appearance.Options.UseFont = true;
            this.lblInfo.Appearance.Options.UseForeColor = true;
            this.lblInfo.Appearance.Options.UseTextOptions = true;
            this.lblInfo.Appearance.TextOptions.WordWrap = WordWrap.Wrap;
            this.lblInfo.AutoSizeMode = LabelAutoSizeMode.Vertical;
            this.lblInfo.Dock = DockStyle.Fill;
            this.lblInfo.Location = new Point(0x2b, 0);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new Size(0x47f, 0x24);
            this.lblInfo.TabIndex = 1;
            this.lblInfo.Text = "INFO INICIAL\r\n";
            this.pictureEditInfo.Dock = DockStyle.Left;
            this.pictureEditInfo.EditValue = resources.GetObject("pictureEditInfo.EditValue");
            this.pictureEditInfo.Location = new Point(0, 0);
            this.pictureEditInfo.Name = "pictureEditInfo";
            this.pictureEditInfo.Properties.Appearance.BackColor = Color.Transparent;
            this.pictureEditInfo.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEditInfo.Properties.BorderStyle = BorderStyles.NoBorder;
            this.pictureEditInfo.Properties.ShowCameraMenuItem = CameraMenuItemVisibility.Auto;
            this.pictureEditInfo.Size = new Size(0x2b, 0x24);
            this.pictureEditInfo.TabIndex = 0;
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(0x4aa, 0x2a7);
            base.Controls.Add(this.pnInfo);
            base.Controls.Add(this.ribbon);
            this.Name = "XtraFormRibbonInit";
            this.Ribbon = this.ribbon;
            this.Text = "XtraFormRibbonInit";
            base.Load += new EventHandler(this.FormMainBase_Load);
            this.ribbon.EndInit();
            this.pnInfo.EndInit();
            this.pnInfo.ResumeLayout(false);
            this.pictureEditInfo.Properties.EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
