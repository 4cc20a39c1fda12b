namespace AppBase
{
    using DevExpress.Utils;
    using DevExpress.Utils.Svg;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Resources;
    using System.Text.RegularExpressions;
    using System.Windows.Forms;

    public class XtraUserControlBase : XtraUserControl
    {
        private DevExpress.XtraSplashScreen.IOverlaySplashScreenHandle mSplash;
        private IContainer components;
        public LabelControl lblTituloBase;
        public LabelControl lblSubtituloBase;
        public SimpleButton btClose;
        public SimpleButton btOk;
        public SeparatorControl separatorControl2Base;
        public SeparatorControl separatorControl1Base;
        public PanelControl panelControl2Base;

        public XtraUserControlBase()
        {
            this.InitializeComponent();
        }

        public DevExpress.XtraSplashScreen.IOverlaySplashScreenHandle pSplash
        {
            get
            {
                return this.mSplash;
            }
            set
            {
                this.mSplash = value;
            }
        }

        private void XtraUserControlBase_Load(object sender, EventArgs e)
        {
            this.mvLoad();
            DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm(false);
            if (this.pSplash != null)
            {
                this.pSplash.Close();
            }
        }

        public virtual void mvLoad()
        {
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            char c = char.ToUpper(e.KeyChar);
            e.KeyChar = Convert.ToChar(this.QuitAccents(c.ToString()));
        }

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

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(XtraUserControlBase));
            this.panelControl2Base = new PanelControl();
            this.lblTituloBase = new LabelControl();
            this.lblSubtituloBase = new LabelControl();
            this.btClose = new SimpleButton();
            this.btOk = new SimpleButton();
            this.separatorControl2Base = new SeparatorControl();
            this.separatorControl1Base = new SeparatorControl();
            this.panelControl2Base.BeginInit();
            this.separatorControl2Base.BeginInit();
            this.separatorControl1Base.BeginInit();
            base.SuspendLayout();
            this.panelControl2Base.Appearance.BackColor = Color.FromArgb(0x2b, 0x57, 0x9a);
            this.panelControl2Base.Appearance.Options.UseBackColor = true;
            this.panelControl2Base.BorderStyle = BorderStyles.NoBorder;
            this.panelControl2Base.Dock = DockStyle.Left;
            this.panelControl2Base.Location = new Point(0, 0);
            this.panelControl2Base.Name = "panelControl2Base";
            this.panelControl2Base.Size = new Size(8, 0x147);
            this.panelControl2Base.TabIndex = 395;
            this.lblTituloBase.Appearance.Font = new Font("Verdana", 16f);
            this.lblTituloBase.Appearance.ForeColor = Color.FromArgb(0x4a, 0x4a, 0x4a);
            this.lblTituloBase.Appearance.Options.UseFont = true;
            this.lblTituloBase.Appearance.Options.UseForeColor = true;
            this.lblTituloBase.Location = new Point(0x17, 20);
            this.lblTituloBase.Name = "lblTituloBase";
            this.lblTituloBase.Size = new Size(0x45, 0x18);
            this.lblTituloBase.TabIndex = 0x18a;
            this.lblTituloBase.Text = "Título";
            this.lblSubtituloBase.AllowHtmlTextInToolTip = DefaultBoolean.False;
            this.lblSubtituloBase.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.lblSubtituloBase.Appearance.Font = new Font("Tahoma", 9f);
            this.lblSubtituloBase.Appearance.ForeColor = Color.DimGray;
            this.lblSubtituloBase.Appearance.Options.UseFont = true;
            this.lblSubtituloBase.Appearance.Options.UseForeColor = true;
            this.lblSubtituloBase.Appearance.Options.UseTextOptions = true;
            this.lblSubtituloBase.Appearance.TextOptions.WordWrap = WordWrap.Wrap;
            this.lblSubtituloBase.AutoSizeMode = LabelAutoSizeMode.Vertical;
            this.lblSubtituloBase.LineColor = Color.FromArgb(0xd9, 0xd9, 0xd9);
            this.lblSubtituloBase.LineLocation = LineLocation.Bottom;
            this.lblSubtituloBase.LineOrientation = LabelLineOrientation.Vertical;
            this.lblSubtituloBase.Location = new Point(0x17, 50);
            this.lblSubtituloBase.Name = "lblSubtituloBase";
            this.lblSubtituloBase.Size = new Size(0x19d, 40);
            this.lblSubtituloBase.TabIndex = 0x194;
            this.lblSubtituloBase.Text = "Subtítulo";
            this.btClose.DialogResult = DialogResult.Cancel;
            this.btClose.ImageOptions.ImageToTextAlignment = ImageAlignToText.LeftCenter;
            this.btClose.ImageOptions.SvgImage = (SvgImage) resources.GetObject("btClose.ImageOptions.SvgImage");
            this.btClose.ImageOptions.SvgImageSize = new Size(20, 20);
            this.btClose.Location = new Point(350, 0x11b);
            this.btClose.Name = "btClose";
            this.btClose.Size = new Size(0x56, 0x1c);
            this.btClose.TabIndex = 0x1b1;
            this.btClose.Text = "Cancelar";
            this.btOk.ImageOptions.ImageToTextAlignment = ImageAlignToText.LeftCenter;
            this.btOk.ImageOptions.SvgImage = (SvgImage) resources.GetObject("btOk.ImageOptions.SvgImage");
            this.btOk.ImageOptions.SvgImageSize = new Size(20, 20);
            this.btOk.Location = new Point(0x102, 0x11b);
            this.btOk.Name = "btOk";
            this.btOk.Size = new Size(0x56, 0x1c);
            this.btOk.TabIndex = 0x1b0;
            this.btOk.Text = "Ok";
            this.separatorControl2Base.Location = new Point(0x17, 0x60);
            this.separatorControl2Base.LookAndFeel.SkinName = "DevExpress Style";
            this.separatorControl2Base.LookAndFeel.UseDefaultLookAndFeel = false;
            this.separatorControl2Base.Name = "separatorControl2Base";
            this.separatorControl2Base.Size = new Size(0x19d, 0x12);
            this.separatorControl2Base.TabIndex = 0x1b3;
            this.separatorControl1Base.Location = new Point(0x17, 0xfe);
            this.separatorControl1Base.LookAndFeel.SkinName = "DevExpress Style";
            this.separatorControl1Base.LookAndFeel.UseDefaultLookAndFeel = false;
            this.separatorControl1Base.Name = "separatorControl1Base";
            this.separatorControl1Base.Size = new Size(0x19d, 0x12);
            this.separatorControl1Base.TabIndex = 436;
            this.Appearance.BackColor = Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            base.Controls.Add(this.separatorControl1Base);
            base.Controls.Add(this.separatorControl2Base);
            base.Controls.Add(this.btClose);
            base.Controls.Add(this.btOk);
            base.Controls.Add(this.lblSubtituloBase);
            base.Controls.Add(this.panelControl2Base);
            base.Controls.Add(this.lblTituloBase);
            this.Name = "XtraUserControlBase";
            base.Size = new Size(0x1cb, 0x147);
            base.Load += new EventHandler(this.XtraUserControlBase_Load);
            this.panelControl2Base.EndInit();
            this.separatorControl2Base.EndInit();
            this.separatorControl1Base.EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
