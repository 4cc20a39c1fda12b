using System;
using System.Windows.Forms;

#region Control de edición de la columna calendario

/// <summary>
/// Date picker that edits the cells of a PELRENORCalendarioColumn (CalendarCell.EditType): it
/// shows the date as dd/MM/yyyy, like the cell, and tells the grid when the date changes.
/// </summary>
public class CalendarEditingControl : DateTimePicker, IDataGridViewEditingControl
{
    private DataGridView dg1;
    private bool MyvalueChanged;
    private int MyrowIndex;

    public CalendarEditingControl()
    {
        this.Format = DateTimePickerFormat.Custom;
        this.CustomFormat = "dd/MM/yyyy";
    }

    public object EditingControlFormattedValue
    {
        get { return this.Value.ToString("dd/MM/yyyy"); }
        set
        {
            if (value is String)
            {
                this.Value = DateTime.Parse((String)value);
            }
        }
    }

    public object GetEditingControlFormattedValue(DataGridViewDataErrorContexts context)
    {
        return EditingControlFormattedValue;
    }

    public void ApplyCellStyleToEditingControl(DataGridViewCellStyle dataGridViewCellStyle)
    {
        this.Font = dataGridViewCellStyle.Font;
        this.CalendarForeColor = dataGridViewCellStyle.ForeColor;
        this.CalendarMonthBackground = dataGridViewCellStyle.BackColor;
    }

    public int EditingControlRowIndex
    {
        get { return MyrowIndex; }
        set { MyrowIndex = value; }
    }

    /// <summary>
    /// The date picker keeps the arrow keys, Home, End, Page Up and Page Down; other keys go to
    /// the grid unless the grid wants them.
    /// </summary>
    public bool EditingControlWantsInputKey(Keys keyData, bool dataGridViewWantsInputKey)
    {
        switch (keyData & Keys.KeyCode)
        {
            case Keys.Left:
            case Keys.Up:
            case Keys.Down:
            case Keys.Right:
            case Keys.Home:
            case Keys.End:
            case Keys.PageDown:
            case Keys.PageUp:
                return true;
            default:
                return !dataGridViewWantsInputKey;
        }
    }

    public void PrepareEditingControlForEdit(bool selectAll)
    {
    }

    public bool RepositionEditingControlOnValueChange
    {
        get { return false; }
    }

    public DataGridView EditingControlDataGridView
    {
        get { return dg1; }
        set { dg1 = value; }
    }

    public bool EditingControlValueChanged
    {
        get { return MyvalueChanged; }
        set { MyvalueChanged = value; }
    }

    public Cursor EditingPanelCursor
    {
        get { return base.Cursor; }
    }

    protected override void OnValueChanged(EventArgs eventargs)
    {
        // Tells the grid the cell changed, so the new date is committed.
        MyvalueChanged = true;
        if (dg1 != null)
        {
            dg1.NotifyCurrentCellDirty(true);
        }
        base.OnValueChanged(eventargs);
    }
}

#endregion
