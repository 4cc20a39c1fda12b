/*
 * Main ribbon form base whose only state besides its designer container is a static session shared
 * by every instance and subclass.
 */
namespace AppBase
{
    using PeldeZa;
    using DevExpress.XtraBars.Ribbon;
    using System.ComponentModel;
    using System.Windows.Forms;

    public class XtraMainBase : RibbonForm
    {
        private static AppSession mSession;
        private IContainer components;

        public XtraMainBase()
        {
            this.InitializeComponent();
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
            this.components = new Container();
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Text = "AppName";
        }

        /// <summary>
        /// Being static, a value set once is seen by any code that reads XtraMainBase.pSession. It
        /// stays null until assigned.
        /// </summary>
        public static AppSession pSession
        {
            get
            {
                return mSession;
            }
            set
            {
                mSession = value;
            }
        }
    }
}
