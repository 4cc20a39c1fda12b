namespace AppBase
{
    partial class ucTextBoxBusquedaGrilla
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button butBusqueda;
        private System.Windows.Forms.TextBox txtScreen;

        #region Com el código generado por el Diseñador de componentes

        private void InitializeComponent()
        {
            this.butBusqueda = new System.Windows.Forms.Button();
            this.txtScreen = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // butBusqueda
            // 
            this.butBusqueda.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.butBusqueda.Dock = System.Windows.Forms.DockStyle.Right;
            this.butBusqueda.Location = new System.Drawing.Point(87, 0);
            this.butBusqueda.Name = "butBusqueda";
            this.butBusqueda.Size = new System.Drawing.Size(24, 22);
            this.butBusqueda.TabIndex = 3;
            this.butBusqueda.Text = "…";
            this.butBusqueda.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.butBusqueda.Click += new System.EventHandler(this.butBusqueda_Click);
            // 
            // txtScreen
            // 
            this.txtScreen.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtScreen.Enabled = false;
            this.txtScreen.Location = new System.Drawing.Point(1, 0);
            this.txtScreen.Margin = new System.Windows.Forms.Padding(0);
            this.txtScreen.Name = "txtScreen";
            this.txtScreen.Size = new System.Drawing.Size(86, 20);
            this.txtScreen.TabIndex = 2;
            this.txtScreen.TextChanged += new System.EventHandler(this.txtScreen_TextChanged);
            this.txtScreen.Validated += new System.EventHandler(this.txtScreen_Validated);
            this.txtScreen.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtScreen_KeyDown);
            this.txtScreen.Enter += new System.EventHandler(this.txtScreen_Enter);
            // 
            // ucTextBoxBusquedaGrilla
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.txtScreen);
            this.Controls.Add(this.butBusqueda);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "ucTextBoxBusquedaGrilla";
            this.Size = new System.Drawing.Size(111, 22);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
