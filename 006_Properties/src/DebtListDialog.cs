/*
 * Builds a fixed-size, topmost window listing overdue debts. The constructor first lays out the
 * controls, then adds one row per debt: the description in the first column and the balance in the
 * right-aligned second column. Enter, Escape and Aceptar all close it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using PeldeZa;

/// <summary>
/// Modal notice of a student's overdue payments: one row per debt with its description and
/// balance. The user closes it.
/// </summary>
public sealed class DebtListDialog : Form
{
    private Label lblTitulo;
    private ListView lvDeudas;
    private ColumnHeader colDescripcion;
    private ColumnHeader colSaldo;
    private Button btnAceptar;

    public DebtListDialog(List<ENTGetDeudasVencidasAlumnoPorCodigo_Result> lstDeudas)
    {
        this.InitializeComponent();
        foreach (ENTGetDeudasVencidasAlumnoPorCodigo_Result deuda in lstDeudas)
        {
            ListViewItem item = new ListViewItem(deuda.DescripcionPago);
            // N2 formats with the current culture and two decimals, so 1234.5 shows as 1,234.50
            // under en-US.
            item.SubItems.Add(deuda.SaldoCuota.ToString("N2"));
            this.lvDeudas.Items.Add(item);
        }
    }

    private void btnAceptar_Click(object sender, EventArgs e)
    {
        this.Close();
    }

    private void InitializeComponent()
    {
        this.lblTitulo = new Label();
        this.lvDeudas = new ListView();
        this.colDescripcion = new ColumnHeader();
        this.colSaldo = new ColumnHeader();
        this.btnAceptar = new Button();
        this.SuspendLayout();
        this.lblTitulo.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
        this.lblTitulo.ForeColor = Color.Red;
        this.lblTitulo.Location = new Point(12, 9);
        this.lblTitulo.Name = "lblTitulo";
        this.lblTitulo.Size = new Size(456, 28);
        this.lblTitulo.TabIndex = 0;
        this.lblTitulo.Text = "El alumno tiene pagos vencidos";
        this.lblTitulo.TextAlign = ContentAlignment.MiddleCenter;
        this.colDescripcion.Text = "Descripción";
        this.colDescripcion.Width = 320;
        this.colSaldo.Text = "Saldo";
        this.colSaldo.TextAlign = HorizontalAlignment.Right;
        this.colSaldo.Width = 110;
        this.lvDeudas.Columns.AddRange(new ColumnHeader[] { this.colDescripcion, this.colSaldo });
        this.lvDeudas.FullRowSelect = true;
        this.lvDeudas.GridLines = true;
        this.lvDeudas.Location = new Point(12, 44);
        this.lvDeudas.MultiSelect = false;
        this.lvDeudas.Name = "lvDeudas";
        this.lvDeudas.Size = new Size(456, 200);
        this.lvDeudas.TabIndex = 1;
        this.lvDeudas.View = View.Details;
        this.btnAceptar.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        this.btnAceptar.Location = new Point(190, 254);
        this.btnAceptar.Name = "btnAceptar";
        this.btnAceptar.Size = new Size(100, 32);
        this.btnAceptar.TabIndex = 2;
        this.btnAceptar.Text = "Aceptar";
        this.btnAceptar.UseVisualStyleBackColor = true;
        this.btnAceptar.Click += new EventHandler(this.btnAceptar_Click);
        this.AcceptButton = this.btnAceptar;
        this.CancelButton = this.btnAceptar;
        this.BackColor = Color.White;
        this.ClientSize = new Size(480, 298);
        this.Controls.Add(this.lblTitulo);
        this.Controls.Add(this.lvDeudas);
        this.Controls.Add(this.btnAceptar);
        this.FormBorderStyle = FormBorderStyle.FixedDialog;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "DebtListDialog";
        this.StartPosition = FormStartPosition.CenterScreen;
        this.Text = "Deudas vencidas";
        this.TopMost = true;
        this.ResumeLayout(false);
    }
}
