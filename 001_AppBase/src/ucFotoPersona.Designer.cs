namespace AppBase
{
    partial class ucFotoPersona
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucFotoPersona));
            this.pbFotoPersona = new System.Windows.Forms.PictureBox();
            this.ProgressReporter = new System.ComponentModel.BackgroundWorker();
            ((System.ComponentModel.ISupportInitialize)(this.pbFotoPersona)).BeginInit();
            this.SuspendLayout();
            // 
            // pbFotoPersona
            // 
            this.pbFotoPersona.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbFotoPersona.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbFotoPersona.Image = ((System.Drawing.Image)(resources.GetObject("pbFotoPersona.Image")));
            this.pbFotoPersona.Location = new System.Drawing.Point(0, 0);
            this.pbFotoPersona.Margin = new System.Windows.Forms.Padding(0);
            this.pbFotoPersona.Name = "pbFotoPersona";
            this.pbFotoPersona.Size = new System.Drawing.Size(163, 193);
            this.pbFotoPersona.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbFotoPersona.TabIndex = 143;
            this.pbFotoPersona.TabStop = false;
            // 
            // ProgressReporter
            // 
            this.ProgressReporter.DoWork += new System.ComponentModel.DoWorkEventHandler(this.Progress_DoWork);
            // 
            // ucFotoPersona
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pbFotoPersona);
            this.Name = "ucFotoPersona";
            this.Size = new System.Drawing.Size(163, 193);
            ((System.ComponentModel.ISupportInitialize)(this.pbFotoPersona)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        #region Variables locales de la clase

        private System.Windows.Forms.PictureBox pbFotoPersona;
        private System.ComponentModel.BackgroundWorker ProgressReporter;

        #endregion
    }
}
