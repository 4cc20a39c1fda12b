using System;
using System.Windows.Forms;


namespace AppBase
{
    public partial class ucTextBoxBusquedaGrilla : UserControl, IDataGridViewEditingControl
    {
        #region Variables locales de la clase

        private DataGridView dg1;
        private bool HaciaAtras = false;
        private int MyrowIndex;
        private bool MyvalueChanged;
        private string strTextoEnCelda;
        private string strTablaOrigen;
        private string strCampoOrigen;

        #endregion

        public ucTextBoxBusquedaGrilla()
        {
            InitializeComponent();
            // Leaving the text box runs the same change check as Return, so edits made without
            // pressing Return still mark the cell dirty.
            txtScreen.LostFocus += txtScreen_LostFocus;
        }

        private void txtScreen_LostFocus(object sender, EventArgs e)
        {
            txtScreen_Ultimo_Intento();
        }

        public void mDesplegarBusqueda()
        {

        }

        private void butBusqueda_Click(object sender, EventArgs e)
        {
            mDesplegarBusqueda();
        }

        #region Funciones de la Interfaz

        /// <summary>
        /// Compares against the text captured in PrepareEditingControlForEdit. The grid is only
        /// told the cell is dirty when the text really differs, so reopening and leaving a cell
        /// unchanged does not flag an edit.
        /// </summary>
        private void txtScreen_Ultimo_Intento()
        {
            if (txtScreen.Text != strTextoEnCelda)
            {
                MyvalueChanged = true;

                this.dg1.NotifyCurrentCellDirty(true);
            }
        }

        #endregion

        #region Interfaz

        #region Implementación manual de la interfaz IDataGridViewEditingControl



        public void ApplyCellStyleToEditingControl(DataGridViewCellStyle dataGridViewCellStyle)
        {
            // When the current cell holds no value, editing is ended at once rather than styled.
            if (dg1.Rows[dg1.CurrentRow.Index].Cells[dg1.CurrentCell.ColumnIndex].Value == String.Empty || dg1.Rows[dg1.CurrentRow.Index].Cells[dg1.CurrentCell.ColumnIndex].Value == null)
            {
                dg1.EndEdit();
            }
        }

        public Cursor EditingControlCursor
        {
            get { return Cursors.IBeam; }
        }

        public Cursor EditingPanelCursor
        {
            get { return Cursors.IBeam; }
        }

        public DataGridView EditingControlDataGridView
        {
            get { return dg1; }
            set { dg1 = value; }
        }

        public object EditingControlFormattedValue
        {
            get { return this.txtScreen.Text; }
            // A null value makes ToString throw here.
            set { this.txtScreen.Text = value.ToString(); }
        }

        public int EditingControlRowIndex
        {
            get { return MyrowIndex; }
            set { MyrowIndex = value; }
        }

        public bool EditingControlValueChanged
        {
            get { return MyvalueChanged; }
            set { MyvalueChanged = value; }
        }

        /// <summary>
        /// Determina si las teclas presionadas por le usuario son utilizadas durante la edición de datos en las celdas de la tabla
        /// </summary>
        /// <param name="keyData"></param>
        /// <param name="dataGridViewWantsInputKey"></param>
        /// <returns></returns>    
        public bool EditingControlWantsInputKey(Keys keyData, bool dataGridViewWantsInputKey)
        {
            // Returning true keeps the key in the text box; returning false lets the grid use it
            // for navigation.
            switch (keyData)
            {
                // Tab and Right are always kept by the control, so they never move the grid to
                // another cell.
                case Keys.Tab:

                    return true;

                case Keys.Left:
                case Keys.Home:
                case Keys.End:

                    //Allow the arrow keys to be processed by the textbox if the selection 
                    //doesn't encompass the whole text string.
                    //The data grid view control tests for the value of the EditingControlWantsInputKey 
                    //property when it processes certain keys like arrow keys. 
                    //If it returns true, the grid lets the key combination perform text editing; 
                    //otherwise, it uses the keys to navigate among cells.
                    if (this.txtScreen.SelectionLength == this.txtScreen.Text.Length)
                        return false;
                    else
                        return true;

                case Keys.Right:

                    return true;

                // F2 opens the search and is swallowed so the grid does not treat it as its own
                // edit key.
                case Keys.F2:

                    //Habilito esta tecla para desplegar la búsqueda
                    this.HaciaAtras = true;
                    // Invoke runs the click handler synchronously on the control's thread before
                    // the key result is returned.
                    this.Invoke(new EventHandler(this.butBusqueda_Click), new Object[] { EventArgs.Empty });

                    return true;

                // Return first checks for a change, then returns false so the grid still commits
                // and moves on.
                case Keys.Return:

                    this.txtScreen_Ultimo_Intento();

                    return false;

                default:

                    return false;
            }
        }


        public object GetEditingControlFormattedValue(DataGridViewDataErrorContexts context)
        {
            return this.txtScreen.Text;
        }

        /// <summary>
        /// Prepara a la celda de texto para la edición de los datos
        /// </summary>
        /// <param name="selectAll"></param>
        public void PrepareEditingControlForEdit(bool selectAll)
        {
            if (dg1.CurrentCell.Value == null)
            {
                this.txtScreen.Text = String.Empty;
            }
            else
            {
                this.txtScreen.Text = dg1.CurrentCell.Value.ToString();
            }

            if (selectAll)
            {
                this.txtScreen.SelectAll();
            }

            // Stores the baseline text that later change checks compare against. It is set after
            // any selection so it holds the loaded cell text.
            strTextoEnCelda = this.txtScreen.Text;
        }

        public bool RepositionEditingControlOnValueChange
        {
            // The editing control keeps its position when the value changes.
            get { return false; }
        }

        #endregion

        #region Configuración especial a las teclas presionadas

        private void txtScreen_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                // Mirrors the F2 handling in EditingControlWantsInputKey for key presses that
                // reach the text box directly.
                HaciaAtras = true;
            }
        }

        private void txtScreen_Enter(object sender, EventArgs e)
        {
            // Entering the text box resets the flag that F2 sets.
            HaciaAtras = false;
        }

        #endregion

        #endregion

        public void mEjecutarBusqueda()
        {

        }

        private void txtScreen_Validated(object sender, EventArgs e)
        {

        }

        private void txtScreen_TextChanged(object sender, EventArgs e)
        {

        }
    }
}

#region Esta segunda clase constituye el respectivo control de la columna que utiliza el control del texto

public class CalendarCell : DataGridViewTextBoxCell
{
    /// <summary>
    /// Day, then month, then a four-digit year, e.g. 05/03/2024.
    /// </summary>
    public CalendarCell()
        : base()
    {
        // Use the short date format.
        this.Style.Format = "dd/MM/yyyy";
    }

    public override void InitializeEditingControl(int rowIndex, object
        initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle)
    {
        try
        {
            // Set the value of the editing control to the current cell value.
            base.InitializeEditingControl(rowIndex, initialFormattedValue,
                dataGridViewCellStyle);
            // The grid creates the editing control from EditType, so it is expected to be a
            // CalendarEditingControl here.
            CalendarEditingControl ctl = DataGridView.EditingControl as CalendarEditingControl;

            // The unboxing cast fails on null, DBNull or non-DateTime values. The exception is
            // only logged, and the control keeps whatever value it had.
            ctl.Value = (DateTime)this.Value;
        }
        catch (Exception Exc)
        {
            System.Diagnostics.Debug.WriteLine(Exc.Message);
        }
    }

    public override Type EditType
    {
        get
        {
            // Return the type of the editing control that CalendarCell uses.
            return typeof(CalendarEditingControl);
        }
    }

    public override Type ValueType
    {
        get
        {
            // Return the type of the value that CalendarCell contains.
            return typeof(DateTime);
        }
    }

    /// <summary>
    /// New rows start with the current date and time, time of day included.
    /// </summary>
    public override object DefaultNewRowValue
    {
        get
        {
            // Use the current date and time as the default value.
            return DateTime.Now;
        }
    }
}

#endregion

#region Clase agregada para el calendario

public class PELRENORCalendarioColumn : System.Windows.Forms.DataGridViewColumn
{
    public PELRENORCalendarioColumn() : base(new CalendarCell()) { }

    public override System.Windows.Forms.DataGridViewCell CellTemplate
    {
        get
        {
            return base.CellTemplate;
        }
        set
        {
            // Ensure that the cell used for the template is a CalendarCell.
            if (value != null &&
                !value.GetType().IsAssignableFrom(typeof(CalendarCell)))
            {
                throw new InvalidCastException("Must be a CalendarCell");
            }
            base.CellTemplate = value;
        }
    }
}

#endregion
