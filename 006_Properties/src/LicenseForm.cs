/*
 * Shows a fixed-size message telling the user to contact the administrator. Its one button is
 * bound to both Enter and Escape and closes the form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// Shown at start when this PC's registration holds no company ID: it tells the user that the PC
/// has no licence and closes. It registers nothing.
/// </summary>
public sealed class LicenseForm : Form
{
    private Label lblMensaje;
    private Button btnCerrar;

    public LicenseForm()
    {
        this.InitializeComponent();
    }

    private void btnCerrar_Click(object sender, EventArgs e)
    {
        this.Close();
    }

    private void InitializeComponent()
    {
        this.lblMensaje = new Label();
        this.btnCerrar = new Button();
        this.SuspendLayout();
        this.lblMensaje.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
        this.lblMensaje.ForeColor = Color.FromArgb(35, 56, 100);
        this.lblMensaje.Location = new Point(12, 12);
        this.lblMensaje.Name = "lblMensaje";
        this.lblMensaje.Size = new Size(396, 90);
        this.lblMensaje.TabIndex = 0;
        this.lblMensaje.Text = "Este equipo no tiene licencia del Sistema de Asistencia.\nComuníquese con el administrador del sistema.";
        this.lblMensaje.TextAlign = ContentAlignment.MiddleCenter;
        this.btnCerrar.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        this.btnCerrar.Location = new Point(160, 112);
        this.btnCerrar.Name = "btnCerrar";
        this.btnCerrar.Size = new Size(100, 32);
        this.btnCerrar.TabIndex = 1;
        this.btnCerrar.Text = "Cerrar";
        this.btnCerrar.UseVisualStyleBackColor = true;
        this.btnCerrar.Click += new EventHandler(this.btnCerrar_Click);
        this.AcceptButton = this.btnCerrar;
        this.CancelButton = this.btnCerrar;
        this.BackColor = Color.White;
        this.ClientSize = new Size(420, 156);
        this.Controls.Add((Control)this.lblMensaje);
        this.Controls.Add((Control)this.btnCerrar);
        this.FormBorderStyle = FormBorderStyle.FixedDialog;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "LicenseForm";
        this.StartPosition = FormStartPosition.CenterScreen;
        this.Text = "Licencia";
        this.ResumeLayout(false);
    }
}
