/*
 * Base fixed tool-window form, centred on screen, that passes its Load event to the virtual mvLoad
 * and can force typed input to uppercase without accents. Unlike the ribbon base, uppercase
 * conversion starts off. KeyPreview is on, so the form's OnKeyPress also sees keys typed into its
 * child controls.
 */
namespace AppBase
{
    using PeldeZa;
    using DevExpress.XtraEditors;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Resources;
    using System.Text.RegularExpressions;
    using System.Windows.Forms;

    public class XtraFormSimpleBase : XtraForm
    {
        /// <summary>
        /// Defaults to false, so input stays unchanged until a derived form sets pTodoMayusculas.
        /// </summary>
        private bool Upper;
        private IContainer components;

        public XtraFormSimpleBase()
        {
            this.InitializeComponent();
        }

        private void LoadBase(object sender, EventArgs e)
        {
            this.mvLoad();
        }

        /// <summary>
        /// Replaces acute and grave vowels, plus î and ï, with the uppercase base letter.
        /// OnKeyPress calls it with a one-character string for each keystroke.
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
            ComponentResourceManager resources = new ComponentResourceManager(typeof(XtraFormSimpleBase));
            base.SuspendLayout();
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(290, 0x10c);
            base.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            base.Icon = (Icon) resources.GetObject("$this.Icon");
            base.KeyPreview = true;
            this.Name = "FormMainBase";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "FormMainBase";
            base.Load += new EventHandler(this.LoadBase);
            base.ResumeLayout(false);
        }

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

        public virtual void mvLoad()
        {
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            if (this.pTodoMayusculas)
            {
                // The keystroke 'á' becomes 'Á' and then "A". Convert.ToChar needs the
                // one-character string that QuitAccents returns.
                char c = char.ToUpper(e.KeyChar);
                e.KeyChar = Convert.ToChar(this.QuitAccents(c.ToString()));
            }
        }
    }
}
