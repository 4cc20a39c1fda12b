/*
 * Shared layout of the topmost notice dialogs: a red message label and one closing button. The
 * constructor sets the name, title and message after the layout is built, so subclasses pass only
 * those three strings.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// Modal notice the kiosk shows a student (documents or vaccines missing). The user closes it.
/// </summary>
public class NoticeDialog : Form
{
    private Label lblMensaje;
    private Button btnAceptar;

    protected NoticeDialog(string name, string title, string message)
    {
        this.InitializeComponent();
        this.Name = name;
        this.Text = title;
        this.lblMensaje.Text = message;
    }

    private void btnAceptar_Click(object sender, EventArgs e)
    {
        this.Close();
    }

    private void InitializeComponent()
    {
        this.lblMensaje = new Label();
        this.btnAceptar = new Button();
        this.SuspendLayout();
        this.lblMensaje.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
        this.lblMensaje.ForeColor = Color.Red;
        this.lblMensaje.Location = new Point(12, 12);
        this.lblMensaje.Name = "lblMensaje";
        this.lblMensaje.Size = new Size(396, 80);
        this.lblMensaje.TabIndex = 0;
        this.lblMensaje.TextAlign = ContentAlignment.MiddleCenter;
        this.btnAceptar.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        this.btnAceptar.Location = new Point(160, 102);
        this.btnAceptar.Name = "btnAceptar";
        this.btnAceptar.Size = new Size(100, 32);
        this.btnAceptar.TabIndex = 1;
        this.btnAceptar.Text = "Aceptar";
        this.btnAceptar.UseVisualStyleBackColor = true;
        this.btnAceptar.Click += new EventHandler(this.btnAceptar_Click);
        this.AcceptButton = this.btnAceptar;
        this.CancelButton = this.btnAceptar;
        this.BackColor = Color.White;
        this.ClientSize = new Size(420, 146);
        this.Controls.Add(this.lblMensaje);
        this.Controls.Add(this.btnAceptar);
        this.FormBorderStyle = FormBorderStyle.FixedDialog;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.StartPosition = FormStartPosition.CenterScreen;
        this.TopMost = true;
        this.ResumeLayout(false);
    }
}
