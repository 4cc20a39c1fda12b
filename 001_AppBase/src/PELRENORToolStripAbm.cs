/*
 * Provides three ToolStrip pieces for Windows Forms screens: an add, edit, undo, save and delete
 * button bar that drives a PELRENORGrilla grid, a drop-down combo that fills itself from cached or
 * queried table data, and a plain control host. The button bar builds its buttons when the control
 * is created. For each action it raises a public event before it touches the grid. It switches
 * between an idle set of buttons and an editing set (undo and save), so the add and edit buttons
 * stay hidden while an add or edit is open. During an edit it snapshots the row's cell values and
 * tags so undo can restore them, and a save can be vetoed by an EventGrabar handler that clears
 * pPermitirGrabar. The combo fills itself when first placed on a ToolStrip, can add a leading
 * blank or "select all" row, checks that a value is chosen when nulls are not allowed, and widens
 * its drop-down list to fit the longest entry.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;

namespace AppBase
{
    /// <summary>
    /// Button bar for add, edit, undo, save and delete on a grid; the form does the real data work
    /// in the event handlers, while this class keeps button visibility, row read-only state and the
    /// undo snapshot in step.
    /// </summary>
    public class PELRENORToolStripAbm : System.Windows.Forms.ToolStrip
    {
        /// <summary>
        /// Grid the bar acts on; it may be left null, in which case add and save skip their grid
        /// steps and only the events and button changes happen.
        /// </summary>
        private PELRENORGrilla SWA_prmGrilla;
        /// <summary>
        /// Button captions are copied onto the buttons once, when the control is created, so
        /// changing a title property afterwards does not change the visible text.
        /// </summary>
        private string SWA_prmBotonNuevoTitulo = SWA_SIMG_prmAdicional.SWA_SIMG_SWA_PRI_DPP_MensajeError;
        private string SWA_prmBotonDeshacerTitulo = SWA_SIMG_prmAdicional.SWA_SIMG_SWA_PRO_KRO_MensajeErrorUniqueKey;
        private string SWA_prmBotonGrabarTitulo = SWA_SIMG_prmAdicional.SWA_SIMG_SWA_PPJ_RRH_MensajeErrorFK;
        private string SWA_prmBotonModificarTitulo = SWA_SIMG_prmAdicional.SWA_SIMG_SWA_PST_EIA_Mensaje;
        private string SWA_prmBotonBorrarTitulo = SWA_SIMG_prmAdicional.SWA_SIMG_SWA_FOR_KWI_Mensaje;
        /// <summary>
        /// Save gate: it is reset to true just before EventGrabar is raised, and a handler that
        /// sets it to false stops the save, leaving the bar in editing mode with the undo snapshot
        /// kept.
        /// </summary>
        private bool SWA_prmPermitirGrabar = true;
        /// <summary>
        /// These five flags are read only while the buttons are built; a button whose flag is false
        /// is removed from Items at that point, and later changes to the flag have no effect.
        /// </summary>
        private bool SWA_prmBotonNuevo = true;
        private bool SWA_prmBotonDeshacer = true;
        private bool SWA_prmBotonGrabar = true;
        private bool SWA_prmBotonModificar = true;
        private bool SWA_prmBotonBorrar = true;
        /// <summary>
        /// Variable guarda los valores de las celdas de la fila editada, para deshacer los cambios en caso de click de deshacer
        /// </summary>
        private List<object> SWA_prmDeshacer = new List<object>();
        /// <summary>
        /// Parallel to SWA_prmDeshacer: entry i holds the Tag of column i of the edited row, so
        /// both lists must have one entry per grid column when undo runs.
        /// </summary>
        private List<object> SWA_prmDeshacerTag = new List<object>();
        /// <summary>
        /// Index of the row being added or edited; add and edit set it, undo and save use it to
        /// find the row again, and it is public so event handlers can read it.
        /// </summary>
        private int SWA_prmRowIndexSeleccionado;
        private bool SWA_prmImplementacionDeshacerEnForm;
        private ToolStripButton SWA_prmToolStripBtnNuevo = new ToolStripButton();
        private ToolStripButton SWA_prmToolStripBtnDeshacer = new ToolStripButton();
        private ToolStripButton SWA_prmToolStripBtnGrabar = new ToolStripButton();
        private ToolStripButton SWA_prmToolStripBtnModificar = new ToolStripButton();
        private ToolStripButton SWA_prmToolStripBtnBorrar = new ToolStripButton();
        private ToolStripButton SWA_prmToolStripBtnPrimero = new ToolStripButton();
        private ToolStripButton SWA_prmToolStripBtnAyuda = new ToolStripButton();
        private ToolStripButton SWA_prmToolStripBtnUltimo = new ToolStripButton();
        /// <summary>
        /// True from an add until undo or save; undo uses it to know that the last grid row was
        /// created by the add and must be removed.
        /// </summary>
        private bool SWA_prmAgregado;
        /// <summary>
        /// True only once an edit has taken its snapshot; undo uses it to decide whether to restore
        /// cell values from the two lists.
        /// </summary>
        private bool SWA_prmEditado;
        private DataGridViewRow SWA_prmFilaEditada;
        private System.ComponentModel.IContainer components;

        public PELRENORToolStripAbm() { InitializeComponent(); }
        /// <summary>
        /// Adding the bar to the container lets the container dispose of it together with the other
        /// components it holds.
        /// </summary>
        public PELRENORToolStripAbm(System.ComponentModel.IContainer container)
        {
            ///
            /// Required for Windows.Forms Class Composition Designer support
            ///
            container.Add(this);
            InitializeComponent();
        }

        [CategoryAttribute("PELRENOR Propiedades"), DescriptionAttribute("Contiene la grilla para poder hacer las acciones ABM")]
        public PELRENORGrilla pGrilla
        {
            get { return SWA_prmGrilla; }
            set { SWA_prmGrilla = value; }
        }
        [CategoryAttribute("PELRENOR Configuracion de Botones"), DescriptionAttribute("Si la bandera es false no permite grabar, caso contrario si permite")]
        public bool pPermitirGrabar
        {
            get { return SWA_prmPermitirGrabar; }
            set { SWA_prmPermitirGrabar = value; }
        }
        [CategoryAttribute("PELRENOR Configuracion de Botones"), DescriptionAttribute("Determina si en el formulario aparecerá el boton Agregar")]
        public bool pBotonNuevo
        {
            get { return SWA_prmBotonNuevo; }
            set { SWA_prmBotonNuevo = value; }
        }
        [CategoryAttribute("PELRENOR Configuracion de Botones"), DescriptionAttribute("Contiene el texto que irá en el boton")]
        public string pBotonNuevoTitulo
        {
            get { return SWA_prmBotonNuevoTitulo; }
            set { SWA_prmBotonNuevoTitulo = value; }
        }
        [CategoryAttribute("PELRENOR Configuracion de Botones"), DescriptionAttribute("Determina si en el formulario aparecerá el boton Cancelar")]
        public bool pBotonDeshacer
        {
            get { return SWA_prmBotonDeshacer; }
            set { SWA_prmBotonDeshacer = value; }
        }
        [CategoryAttribute("PELRENOR Configuracion de Botones"), DescriptionAttribute("Contiene el texto que irá en el boton")]
        public string pBotonDeshacerTitulo
        {
            get { return SWA_prmBotonDeshacerTitulo; }
            set { SWA_prmBotonDeshacerTitulo = value; }
        }
        [CategoryAttribute("PELRENOR Configuracion de Botones"), DescriptionAttribute("Determina si en el formulario aparecerá el boton Grabar")]
        public bool pBotonGrabar
        {
            get { return SWA_prmBotonGrabar; }
            set { SWA_prmBotonGrabar = value; }
        }
        [CategoryAttribute("PELRENOR Configuracion de Botones"), DescriptionAttribute("Contiene el texto que irá en el boton")]
        public string pBotonGrabarTitulo
        {
            get { return SWA_prmBotonGrabarTitulo; }
            set { SWA_prmBotonGrabarTitulo = value; }
        }
        [CategoryAttribute("PELRENOR Configuracion de Botones"), DescriptionAttribute("Determina si en el formulario aparecerá el boton Editar")]
        public bool pBotonModificar
        {
            get { return SWA_prmBotonModificar; }
            set { SWA_prmBotonModificar = value; }
        }
        [CategoryAttribute("PELRENOR Configuracion de Botones"), DescriptionAttribute("Contiene el texto que irá en el boton")]
        public string pBotonModificarTitulo
        {
            get { return SWA_prmBotonModificarTitulo; }
            set { SWA_prmBotonModificarTitulo = value; }
        }
        [CategoryAttribute("PELRENOR Configuracion de Botones"), DescriptionAttribute("Determina si en el formulario aparecerá el boton Borrar")]
        public bool pBotonBorrar
        {
            get { return SWA_prmBotonBorrar; }
            set { SWA_prmBotonBorrar = value; }
        }
        [CategoryAttribute("PELRENOR Configuracion de Botones"), DescriptionAttribute("Contiene el texto que irá en el boton")]
        public string pBotonBorrarTitulo
        {
            get { return SWA_prmBotonBorrarTitulo; }
            set { SWA_prmBotonBorrarTitulo = value; }
        }
        public int pRowIndexSeleccionado
        {
            get { return SWA_prmRowIndexSeleccionado; }
            set { SWA_prmRowIndexSeleccionado = value; }
        }
        public bool pImplementacionDeshacerEnForm
        {
            get { return SWA_prmImplementacionDeshacerEnForm; }
            set { SWA_prmImplementacionDeshacerEnForm = value; }
        }
        /// <summary>
        /// Each On* method raises its event only when a handler is subscribed, so an action with no
        /// handler just changes the buttons and grid; handlers run synchronously before the bar
        /// changes the grid, except the after-save event, which is raised last.
        /// </summary>
        public event System.EventHandler EventAgregar;
        protected virtual void OnEventAgregar(System.EventArgs e) { if (EventAgregar != null) { EventAgregar(this, e); } }
        public event System.EventHandler EventModificar;
        protected virtual void OnEventModificar(System.EventArgs e) { if (EventModificar != null) { EventModificar(this, e); } }
        public event System.EventHandler EventBorrar;
        protected virtual void OnEventBorrar(System.EventArgs e) { if (EventBorrar != null) { EventBorrar(this, e); } }
        public event System.EventHandler EventDeshacer;
        protected virtual void OnEventDeshacer(System.EventArgs e) { if (EventDeshacer != null) { EventDeshacer(this, e); } }
        public event System.EventHandler EventGrabar;
        protected virtual void OnEventGrabar(System.EventArgs e) { if (EventGrabar != null) { EventGrabar(this, e); } }
        public event System.EventHandler EventDespuesDeGrabarCorrectamente;
        protected virtual void OnEventDespuesDeGrabarCorrectamente(System.EventArgs e) { if (EventDespuesDeGrabarCorrectamente != null) { EventDespuesDeGrabarCorrectamente(this, e); } }
        /// <summary>
        /// Buttons are built here rather than in the constructor so that properties set by the
        /// designer, such as the button flags and titles, already hold their values when they are
        /// read.
        /// </summary>
        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            SWA_mlpAgregaBotonesABM();
        }
        private void SWA_mlpAgregaBotonesABM()
        {
            // The order of this array gives the left-to-right order of the buttons; delete is
            // later aligned to the right, so it sits at the far end of the bar.
            Items.AddRange(new ToolStripItem[] { SWA_prmToolStripBtnNuevo, SWA_prmToolStripBtnModificar, SWA_prmToolStripBtnDeshacer, SWA_prmToolStripBtnGrabar, SWA_prmToolStripBtnBorrar });
            Location = new Point(0, 0);
            Name = SWA_SIMG_prmAdicional.SWA_SIMG_SWA_LDM_CFO_ToolStripABM;
            AutoSize = false;
            // The bar has a fixed size of 447 by 29 pixels because AutoSize is off.
            Size = new Size(332 + 115, 29);
            TabIndex = 0;
            Text = SWA_SIMG_prmAdicional.SWA_SIMG_SWA_GQF_UPN_ToolStripABM;
            //
            // SWA_prmToolStripBtnNuevo
            // 
            SWA_prmToolStripBtnNuevo.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            SWA_prmToolStripBtnNuevo.ImageScaling = ToolStripItemImageScaling.None;
            SWA_prmToolStripBtnNuevo.ImageTransparentColor = System.Drawing.Color.Magenta;
            SWA_prmToolStripBtnNuevo.Name = SWA_SIMG_prmAdicional.SWA_SIMG_SWA_WHT_FTZ_BtnNuevo;
            SWA_prmToolStripBtnNuevo.Size = new Size(72, 26);
            SWA_prmToolStripBtnNuevo.Text = pBotonNuevoTitulo;
            SWA_prmToolStripBtnNuevo.ToolTipText = SWA_SIMG_prmAdicional.SWA_SIMG_SWA_WEH_AID_BtnNuevo;
            SWA_prmToolStripBtnNuevo.Click += new EventHandler(SWA_mlEventBotonNuevo);
            // 
            // SWA_prmToolStripBtnModificar
            // 
            SWA_prmToolStripBtnModificar.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            SWA_prmToolStripBtnModificar.ImageScaling = ToolStripItemImageScaling.None;
            SWA_prmToolStripBtnModificar.ImageTransparentColor = System.Drawing.Color.Magenta;
            SWA_prmToolStripBtnModificar.Name = SWA_SIMG_prmAdicional.SWA_SIMG_SWA_XAL_ERD_ToolStripBtnModificar;
            SWA_prmToolStripBtnModificar.Size = new Size(61, 26);
            SWA_prmToolStripBtnModificar.Text = pBotonModificarTitulo;
            SWA_prmToolStripBtnModificar.ToolTipText = SWA_SIMG_prmAdicional.SWA_SIMG_SWA_XAL_PWM_ToolStripBtnModificar;
            SWA_prmToolStripBtnModificar.Click += new EventHandler(SWA_mlBotonModificar);
            //
            // SWA_prmToolStripBtnDeshacer
            // 
            SWA_prmToolStripBtnDeshacer.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            SWA_prmToolStripBtnDeshacer.ImageScaling = ToolStripItemImageScaling.None;
            SWA_prmToolStripBtnDeshacer.ImageTransparentColor = System.Drawing.Color.Magenta;
            SWA_prmToolStripBtnDeshacer.Name = SWA_SIMG_prmAdicional.SWA_SIMG_SWA_VBU_IVR_ToolStripBtnDeshacer;
            SWA_prmToolStripBtnDeshacer.Size = new Size(78, 26);
            SWA_prmToolStripBtnDeshacer.Text = pBotonDeshacerTitulo;
            SWA_prmToolStripBtnDeshacer.ToolTipText = SWA_SIMG_prmAdicional.SWA_SIMG_SWA_WWR_OBL_ToolStripBtnDeshacer;
            SWA_prmToolStripBtnDeshacer.Click += new EventHandler(SWA_mlEventBotonDeshacer);
            //
            // SWA_prmToolStripBtnBorrar
            // 
            SWA_prmToolStripBtnBorrar.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            SWA_prmToolStripBtnBorrar.ImageScaling = ToolStripItemImageScaling.None;
            SWA_prmToolStripBtnBorrar.ImageTransparentColor = System.Drawing.Color.Magenta;
            SWA_prmToolStripBtnBorrar.Name = SWA_SIMG_prmAdicional.SWA_SIMG_SWA_FYM_TSK_ToolStripBtnBorrar;
            SWA_prmToolStripBtnBorrar.Size = new Size(78, 26);
            SWA_prmToolStripBtnBorrar.Text = pBotonBorrarTitulo;
            SWA_prmToolStripBtnBorrar.ToolTipText = SWA_SIMG_prmAdicional.SWA_SIMG_SWA_WWR_OBL_ToolStripBtnDeshacer;
            SWA_prmToolStripBtnBorrar.Alignment = ToolStripItemAlignment.Right;
            SWA_prmToolStripBtnBorrar.Click += new EventHandler(SWA_mlEventBotonBorrar);
            //
            // SWA_prmToolStripBtnGrabar
            // 
            SWA_prmToolStripBtnGrabar.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            SWA_prmToolStripBtnGrabar.ImageScaling = ToolStripItemImageScaling.None;
            SWA_prmToolStripBtnGrabar.ImageTransparentColor = System.Drawing.Color.Magenta;
            SWA_prmToolStripBtnGrabar.Name = SWA_SIMG_prmAdicional.SWA_SIMG_SWA_PTD_LSA_ToolStripBtnGrabar;
            SWA_prmToolStripBtnGrabar.Size = new Size(66, 26);
            SWA_prmToolStripBtnGrabar.Text = pBotonGrabarTitulo;
            SWA_prmToolStripBtnGrabar.ToolTipText = SWA_SIMG_prmAdicional.SWA_SIMG_SWA_QNK_LNS_ToolStripBtnGrabar;
            SWA_prmToolStripBtnGrabar.Click += new EventHandler(SWA_mlEventBotonGrabar);
            // 

            if (!pBotonNuevo) { Items.Remove(Items[SWA_SIMG_prmAdicional.SWA_SIMG_SWA_WHT_FTZ_BtnNuevo]); }
            if (!pBotonDeshacer) { Items.Remove(Items[SWA_SIMG_prmAdicional.SWA_SIMG_SWA_VBU_IVR_ToolStripBtnDeshacer]); }
            if (!pBotonGrabar) { Items.Remove(Items[SWA_SIMG_prmAdicional.SWA_SIMG_SWA_PTD_LSA_ToolStripBtnGrabar]); }
            if (!pBotonModificar) { Items.Remove(Items[SWA_SIMG_prmAdicional.SWA_SIMG_SWA_XAL_ERD_ToolStripBtnModificar]); }
            if (!pBotonBorrar) { Items.Remove(Items[SWA_SIMG_prmAdicional.SWA_SIMG_SWA_FYM_TSK_ToolStripBtnBorrar]); }
            // Start in idle mode: add, edit and delete shown; undo and save hidden.
            SWA_mlpTodosLosBotonesIniciales();
        }
        /// <summary>
        /// Enters add mode: it raises EventAgregar first, swaps to the editing buttons, appends an
        /// empty grid row, makes it editable and current, and marks the add so undo can remove the
        /// row.
        /// </summary>
        private void SWA_mlBotonNuevo()
        {
            OnEventAgregar(new System.EventArgs());
            SWA_prmToolStripBtnDeshacer.Visible = true;
            SWA_prmToolStripBtnGrabar.Visible = true;
            SWA_prmToolStripBtnNuevo.Visible = false;
            SWA_prmToolStripBtnBorrar.Visible = false;
            SWA_prmToolStripBtnModificar.Visible = false;

            if (pGrilla != null)
            {
                // Rows.Add returns the index of the new row; the value is replaced below by the
                // last row index once a visible column is found.
                pRowIndexSeleccionado = pGrilla.Rows.Add();
                pGrilla.ReadOnly = false;
                // marcar como seleccionado la ultima fila, digitable
                pGrilla.Rows[pGrilla.Rows.Count - 1].Selected = true;
                // recorrer columnas, buscar una que esté visible y posicionar el cursor
                for (int i = 0; i < pGrilla.Columns.Count; i++)
                {
                    if (pGrilla.Columns[i].Visible == true)
                    {
                        // Setting CurrentCell needs a visible cell, which is why the first visible
                        // column is searched for; if no column is visible, the cell is not set.
                        pGrilla.CurrentCell = pGrilla.Rows[pGrilla.Rows.Count - 1].Cells[i];
                        pGrilla.Rows[pGrilla.Rows.Count - 1].ReadOnly = false;
                        pRowIndexSeleccionado = pGrilla.Rows.Count - 1;
                        break;
                    }
                }
            }
            // inicializar bandera para deshacer
            SWA_prmAgregado = true;
        }
        /// <summary>
        /// Enters edit mode on the grid's current row: it raises EventModificar, swaps to the
        /// editing buttons, unlocks the row and snapshots every cell so undo can restore it.
        /// </summary>
        private void SWA_mlBotonModificar()
        {
            OnEventModificar(new System.EventArgs());
            SWA_prmToolStripBtnDeshacer.Visible = true;
            SWA_prmToolStripBtnGrabar.Visible = true;
            SWA_prmToolStripBtnNuevo.Visible = false;
            SWA_prmToolStripBtnBorrar.Visible = false;
            SWA_prmToolStripBtnModificar.Visible = false;

            if (pGrilla != null)
            {
                // If there are no rows or no current row, no snapshot is taken and SWA_prmEditado
                // stays false, but the buttons have already switched to editing mode, so undo will
                // only reset the buttons.
                if (pGrilla.Rows.Count > 0 && pGrilla.CurrentRow != null)
                {
                    // CurrentRow is null when rows are present but there is no current cell.
                    pGrilla.Rows[pGrilla.CurrentRow.Index].ReadOnly = false;
                    pRowIndexSeleccionado = pGrilla.CurrentRow.Index;
                    SWA_prmFilaEditada = pGrilla.Rows[pRowIndexSeleccionado];
                    // recorrer columnas y guardar el valor actual y el objeto tag para deshacer después
                    for (int i = 0; i < pGrilla.Columns.Count; i++)
                    {
                        // Values and tags are added in column order, so list index i matches
                        // column i; the lists are expected to be empty here, which holds because
                        // undo and save clear them.
                        SWA_prmDeshacer.Add(pGrilla.Rows[pRowIndexSeleccionado].Cells[i].Value);
                        SWA_prmDeshacerTag.Add(pGrilla.Rows[pRowIndexSeleccionado].Cells[i].Tag);
                    }
                    SWA_prmEditado = true;
                }
            }
        }
        /// <summary>
        /// Leaves add or edit mode without saving: it raises EventDeshacer, returns to the idle
        /// buttons, removes the row created by an add, and restores an edited row from the
        /// snapshot.
        /// </summary>
        private void SWA_mlBotonDeshacer()
        {
            OnEventDeshacer(new System.EventArgs());
            SWA_mlpTodosLosBotonesIniciales();
            if (SWA_prmAgregado == true)
            {
                //eliminar la ultima fila
                if (pGrilla != null)
                    pGrilla.Rows.RemoveAt(pGrilla.Rows.Count - 1);
                SWA_prmAgregado = false;
            }

            if ((SWA_prmEditado == true))
            {
                //ponerle de nuevo modo solo lectura
                pGrilla.Rows[pRowIndexSeleccionado].ReadOnly = true;
                // recorrer columnas y restaurar el valor del objeto tag y valor de la celda
                for (int i = 0; i < pGrilla.Columns.Count; i++)
                {
                    // A null snapshot value is put back as null without any conversion.
                    if (SWA_prmDeshacer[i] == null)
                        pGrilla.Rows[pRowIndexSeleccionado].Cells[i].Value = null;
                    else
                    switch (SWA_prmDeshacer[i].GetType().ToString().Trim())
                    {
                        case SWA_SIMG_prmAdicional.SWA_SIMG_SWA_MGA_ITN_SystemInt32:
                            pGrilla.Rows[pRowIndexSeleccionado].Cells[i].Value = Convert.ToInt32(SWA_prmDeshacer[i]);
                            break;
                        case SWA_SIMG_prmAdicional.SWA_SIMG_SWA_MGA_RET_SystemInt16:
                            pGrilla.Rows[pRowIndexSeleccionado].Cells[i].Value = Convert.ToInt16(SWA_prmDeshacer[i]);
                            break;
                        case SWA_SIMG_prmAdicional.SWA_SIMG_SWA_MGA_YEW_SystemString:
                            pGrilla.Rows[pRowIndexSeleccionado].Cells[i].Value = Convert.ToString(SWA_prmDeshacer[i]);
                            break;
                        case SWA_SIMG_prmAdicional.SWA_SIMG_SWA_MGA_WNI_SystemDateTime:
                            pGrilla.Rows[pRowIndexSeleccionado].Cells[i].Value = Convert.ToDateTime(SWA_prmDeshacer[i]).ToShortDateString();
                            break;
                        case SWA_SIMG_prmAdicional.SWA_SIMG_SWA_MGA_RSF_SystemByte:
                            pGrilla.Rows[pRowIndexSeleccionado].Cells[i].Value = Convert.ToByte(SWA_prmDeshacer[i]);
                            break;
                    }
                    pGrilla.Rows[pRowIndexSeleccionado].Cells[i].Tag = SWA_prmDeshacerTag[i];
                }
                SWA_prmEditado = false;
                // Clearing both lists makes the next edit start from index 0 again, which keeps
                // list index i matched to column i.
                SWA_prmDeshacer.Clear();
                SWA_prmDeshacerTag.Clear();
            }
        }
        /// <summary>
        /// Saves the open add or edit: a handler of EventGrabar does the save and can veto it by
        /// setting pPermitirGrabar to false; only when it is not vetoed does the bar return to
        /// idle, lock the row, drop the undo snapshot and raise the after-save event.
        /// </summary>
        private void SWA_mlBotonGrabar()
        {
            pPermitirGrabar = true;
            OnEventGrabar(new System.EventArgs());
            if (pPermitirGrabar)
            {
                SWA_mlpTodosLosBotonesIniciales();
                SWA_prmAgregado = false;
                SWA_prmEditado = false;
                // The index is checked against the row count because a handler may have removed or
                // reloaded rows during EventGrabar.
                if (pGrilla != null && pRowIndexSeleccionado < pGrilla.Rows.Count)
                    pGrilla.Rows[pRowIndexSeleccionado].ReadOnly = true;
                SWA_prmDeshacer.Clear();
                SWA_prmDeshacerTag.Clear();
                OnEventDespuesDeGrabarCorrectamente(new System.EventArgs());
            }
        }

        /// <summary>
        /// Idle mode: undo and save hidden; add, edit and delete shown. Every path out of editing
        /// mode ends here.
        /// </summary>
        private void SWA_mlpTodosLosBotonesIniciales()
        {
            SWA_prmToolStripBtnDeshacer.Visible = false;
            SWA_prmToolStripBtnGrabar.Visible = false;
            SWA_prmToolStripBtnAyuda.Visible = true;

            SWA_prmToolStripBtnBorrar.Visible = true;
            SWA_prmToolStripBtnNuevo.Visible = true;
            SWA_prmToolStripBtnModificar.Visible = true;
        }

        /// <summary>
        /// Delete only raises EventBorrar; it does not change the grid or the button mode, so the
        /// handler has to remove the row itself.
        /// </summary>
        private void SWA_mlBotonBorrar()
        {
            OnEventBorrar(new System.EventArgs());
        }
        /// <summary>
        /// Click handlers that drop the sender and event arguments and forward to the matching
        /// action method.
        /// </summary>
        private void SWA_mlBotonModificar(object sender, System.EventArgs e) { SWA_mlBotonModificar(); }
        private void SWA_mlEventBotonGrabar(object sender, System.EventArgs e) { SWA_mlBotonGrabar(); }
        private void SWA_mlEventBotonBorrar(object sender, System.EventArgs e) { SWA_mlBotonBorrar(); }
        private void SWA_mlEventBotonDeshacer(object sender, System.EventArgs e) { SWA_mlBotonDeshacer(); }
        private void SWA_mlEventBotonNuevo(object sender, System.EventArgs e) { SWA_mlBotonNuevo(); }

        /// <summary>
        /// Disposes of the designer's component container along with the bar.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de Composición de Windows Forms
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
        #endregion

    }
    /// <summary>
    /// ToolStrip combo box that loads its items either from in-memory data for pTabla or from a
    /// database query, optionally adds a leading blank or "select all" row, and reports an empty
    /// selection through an ErrorProvider.
    /// </summary>
    public class PELRENORToolStripComboFill : System.Windows.Forms.ToolStripComboBox
    {
        #region declaraciones
        /// <summary>
        /// Set only by mpRecargarCombo; a fill from in-memory data leaves it unchanged.
        /// </summary>
        private DataTable SWA_prmDataTableDatos;
        private string SWA_prmMensajeError = SWA_SIMG_prmAdicional.SWA_SIMG_SWA_EUR_HUI_MensajeErrorComboVacio;
        private bool SWA_prmAceptarNulo = true;
        private bool SWA_prmActualizarSiempre;
        private string SWA_prmFiltro1;
        private string SWA_prmFiltro2;
        private System.Windows.Forms.BindingSource SWA_prmBindingSource;
        /// <summary>
        /// Table to load; with enTabla.SinTabla the query path in mpRecargarCombo loads nothing.
        /// </summary>
        private AppNeg.enTabla SWA_prmTabla;
        private bool SWA_prmPrimerItemBlanco; //Indica que el PrimerItem del Combo será en Blanco
        private bool SWA_prmSeleccionarTodos; //Indica que el PrimerItem del Combo será: SELECCIONAR TODOS
        private string SWA_prmTextoPrimerItem = SWA_SIMG_prmAdicional.SWA_SIMG_SWA_PWL_XDN_MensajeErrorCampoNg; //Mensaje a Mostrar ej: SELECCIONAR TODOS
        /// <summary>
        /// Output table of the query path; mlLlenarCombo declares a local with the same name, so a
        /// fill from memory does not replace this field.
        /// </summary>
        private DataTable SWA_prmTablaSalida = new DataTable();
        /// <summary>
        /// Business object for the query path, created with the application session when the combo
        /// is constructed.
        /// </summary>
        private AppNeg.CNTablaGenerica SWA_prmCNGenerica = new AppNeg.CNTablaGenerica(WinAppSession.pAppSession);
        public PELRENORToolStripComboFill() { InitializeComponent(); }

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ErrorProvider SWA_prmErrorProvider;
        #endregion declaraciones
        #region Propiedades del control
        [CategoryAttribute("PELRENOR Propiedades"), DescriptionAttribute("Contiene el DataTable del Combo [No Programable]")]
        public DataTable pDataTableDatos
        {
            get { return SWA_prmDataTableDatos; }
            set { SWA_prmDataTableDatos = value; }
        }
        [CategoryAttribute("PELRENOR Propiedades"), DescriptionAttribute("Contiene un mensaje de error escrito por el usuario")]
        public string pMensajeError
        {
            get { return SWA_prmMensajeError; }
            set { SWA_prmMensajeError = value; }
        }
        [CategoryAttribute("PELRENOR Propiedades"), DescriptionAttribute("Si es false, el campo no debe quedar vacio")]
        public bool pAceptarNulo
        {
            get { return SWA_prmAceptarNulo; }
            set { SWA_prmAceptarNulo = value; }
        }
        [CategoryAttribute("PELRENOR Propiedades"), DescriptionAttribute("Si es True, el combo se actualizará cada vez que se refresque el formulario")]
        public bool pActualizarSiempre
        {
            get { return SWA_prmActualizarSiempre; }
            set { SWA_prmActualizarSiempre = value; }
        }
        [CategoryAttribute("PELRENOR Propiedades"), DescriptionAttribute("Contiene un filro para la consulta")]
        public string pFiltro1
        {
            get { return SWA_prmFiltro1; }
            set { SWA_prmFiltro1 = value; }
        }
        [CategoryAttribute("PELRENOR Propiedades"), DescriptionAttribute("Contiene un filro para la consulta")]
        public string pFiltro2
        {
            get { return SWA_prmFiltro2; }
            set { SWA_prmFiltro2 = value; }
        }
        [CategoryAttribute("PELRENOR Propiedades"), DescriptionAttribute("Contiene bindingsource que se enlazara con el control")]
        public System.Windows.Forms.BindingSource pBindingSource
        {
            get { return SWA_prmBindingSource; }
            set { SWA_prmBindingSource = value; }
        }
        [CategoryAttribute("PELRENOR Propiedades"), DescriptionAttribute("Contiene una coleccion de nombre de tablas")]
        public AppNeg.enTabla pTabla
        {
            get { return SWA_prmTabla; }
            set { SWA_prmTabla = value; }
        }
        [CategoryAttribute("PELRENOR Propiedades"), DescriptionAttribute("Determina si el primer item sera SELECCIONAR TODOS")]
        public bool pPrimerItemBlanco
        {
            get { return SWA_prmPrimerItemBlanco; }
            set { SWA_prmPrimerItemBlanco = value; }
        }
        [CategoryAttribute("PELRENOR Propiedades"), DescriptionAttribute("Determina si el primer item sera SELECCIONAR TODOS")]
        public bool pSeleccionarTodos
        {
            // Reading this property forces it to false when pPrimerItemBlanco is true, so the
            // blank first item takes priority over "select all".
            get
            {
                if (pPrimerItemBlanco == true)
                { pSeleccionarTodos = false; }
                return SWA_prmSeleccionarTodos;
            }
            set { SWA_prmSeleccionarTodos = value; }
        }
        [CategoryAttribute("PELRENOR Propiedades"), DescriptionAttribute("Determina el Texto que se Mostrará en el Primer Item")]
        public string pTextoPrimerItem
        {
            get { return SWA_prmTextoPrimerItem; }
            set { SWA_prmTextoPrimerItem = value; }
        }
        #endregion Propiedades del control
        #region Metodos del control
        /// <summary>
        /// Public fill entry: it does nothing in the designer; outside it, it refills on every call
        /// when pActualizarSiempre is true, and otherwise only while the combo still has no items.
        /// </summary>
        public virtual void mpLlenarCombo()
        {
            if (DesignMode == false)
            {
                if (pActualizarSiempre == true)
                    mlLlenarCombo();
                else if (Items.Count < 1)
                    mlLlenarCombo();
            }
        }
        /// <summary>
        /// Fills from the in-memory data for pTabla when there is any, and otherwise falls back to
        /// the database query in mpRecargarCombo.
        /// </summary>
        public void mlLlenarCombo()
        {
            if (AppNeg.CNDatosMemoria.mpRecuperarDatosMemoria(pTabla) != null)
            {
                DataTable SWA_prmTablaSalida = new DataTable();
                DataTable TablaConsultadaSeguridad = new DataTable();
                TablaConsultadaSeguridad = AppNeg.CNDatosMemoria.mpRecuperarDatosMemoria(pTabla);

                // Columns are added by name only, so each has the DataColumn default type, string;
                // the copy therefore holds values as text, for example an int 7 becomes "7".
                for (int i = 0; i < TablaConsultadaSeguridad.Columns.Count; i++)
                {
                    SWA_prmTablaSalida.Columns.Add(TablaConsultadaSeguridad.Columns[i].ColumnName);
                }

                for (int j = 0; j < TablaConsultadaSeguridad.Rows.Count; j++)
                {
                    DataRow RowAux = SWA_prmTablaSalida.NewRow();
                    for (int i = 0; i < TablaConsultadaSeguridad.Columns.Count; i++)
                    {
                        RowAux[i] = TablaConsultadaSeguridad.Rows[j][TablaConsultadaSeguridad.Columns[i].ColumnName];
                    }
                    SWA_prmTablaSalida.Rows.Add(RowAux);
                }

                if (SWA_prmTablaSalida == null)
                    return;

                // An empty copy returns before DataSource is set, so the combo keeps whatever it
                // showed before.
                if (SWA_prmTablaSalida.Rows.Count == 0)
                    return;

                // Without the blank option, a leading row whose first column is empty or equals
                // the whitespace constant is dropped; with it, a blank row is added only when the
                // first row is not already blank, so it is never doubled.
                if (pPrimerItemBlanco == false)
                {
                    if (Convert.ToString(SWA_prmTablaSalida.Rows[0][0]).Trim() == string.Empty
                        || Convert.ToString(SWA_prmTablaSalida.Rows[0][0]).Trim() == SWA_SIMG_prmAdicional.SWA_SIMG_SWA_PHO_MCU_WhiteSpace)
                        SWA_prmTablaSalida.Rows.RemoveAt(0);
                }
                else
                {
                    if (!(Convert.ToString(SWA_prmTablaSalida.Rows[0][0]).Trim() == string.Empty
                         || Convert.ToString(SWA_prmTablaSalida.Rows[0][0]).Trim() == SWA_SIMG_prmAdicional.SWA_SIMG_SWA_PHO_MCU_WhiteSpace))
                    {
                        SWA_prmTablaSalida = SWA_mfColocarPrimerItemBlanco(SWA_prmTablaSalida);
                    }

                }
                // On this path the display and value columns come from CNDatosMemoria, and neither
                // pDataTableDatos nor pBindingSource is updated.
                ComboBox.DataSource = SWA_prmTablaSalida;
                ComboBox.DisplayMember = AppNeg.CNDatosMemoria.pCampoAMostrar;
                ComboBox.ValueMember = AppNeg.CNDatosMemoria.pCampoAGuardar;
            }
            else { mpRecargarCombo(); }
        }

        /// <summary>
        /// Queries pTabla through CNTablaGenerica, adds a leading blank or "select all" row if
        /// asked, and binds the result to the combo, or to pBindingSource when one is set.
        /// </summary>
        public void mpRecargarCombo()
        {
            if (pTabla != AppNeg.enTabla.SinTabla)
            {
                // The filters pick the overload: pFiltro2 set uses both filters (pFiltro1 is
                // passed even if null or empty), only pFiltro1 set uses one, and neither set uses
                // none. For example, pFiltro1 = "A" with pFiltro2 null calls the one-filter
                // overload.
                if ((pFiltro2 != string.Empty) & (pFiltro2 != null))
                    SWA_prmTablaSalida = SWA_prmCNGenerica.mpLlenarTabla(pTabla, pFiltro1, pFiltro2);
                else if ((pFiltro1 != string.Empty) & (pFiltro1 != null))
                    SWA_prmTablaSalida = SWA_prmCNGenerica.mpLlenarTabla(pTabla, pFiltro1);
                else
                    SWA_prmTablaSalida = SWA_prmCNGenerica.mpLlenarTabla(pTabla);

                // A blank row is inserted at the top; if assigning the text fails, for example
                // because a column's type cannot hold it, the next pairing of constants is tried.
                if (pPrimerItemBlanco == true)
                {
                    try
                    {
                        DataRow Fila = SWA_prmTablaSalida.NewRow();
                        Fila[0] = SWA_SIMG_prmAdicional.SWA_SIMG_SWA_VVL_TFL_XWhiteSpaceWhiteSpace;
                        Fila[1] = SWA_SIMG_prmAdicional.SWA_SIMG_SWA_VVL_TFL_XWhiteSpaceWhiteSpace;
                        SWA_prmTablaSalida.Rows.InsertAt(Fila, 0);
                    }
                    catch
                    {
                        try
                        {
                            DataRow Fila = SWA_prmTablaSalida.NewRow();
                            Fila[0] = SWA_SIMG_prmAdicional.SWA_SIMG_SWA_VVL_TFL_XWhiteSpaceWhiteSpace;
                            Fila[1] = SWA_SIMG_prmAdicional.SWA_SIMG_SWA_PHO_MCU_WhiteSpace;
                            SWA_prmTablaSalida.Rows.InsertAt(Fila, 0);
                        }
                        catch
                        {
                            // This last attempt has no catch, so if it fails too the exception
                            // leaves the method and the combo is not rebound.
                            DataRow Fila = SWA_prmTablaSalida.NewRow();
                            Fila[0] = SWA_SIMG_prmAdicional.SWA_SIMG_SWA_PHO_MCU_WhiteSpace;
                            Fila[1] = SWA_SIMG_prmAdicional.SWA_SIMG_SWA_VVL_TFL_XWhiteSpaceWhiteSpace;
                            SWA_prmTablaSalida.Rows.InsertAt(Fila, 0);
                        }
                    }
                }
                else
                {
                    if (pSeleccionarTodos == true)
                    {
                        if (SWA_prmTablaSalida.Rows.Count > 0)
                        {
                            // An existing top row whose second column is empty is removed before
                            // the "select all" row is inserted, so the list does not begin with
                            // both rows; this step needs at least two columns.
                            if (Convert.ToString(SWA_prmTablaSalida.Rows[0][1]).Trim() == string.Empty)
                                SWA_prmTablaSalida.Rows.RemoveAt(0);
                        }

                        // The "select all" text goes in the first column; if that fails it is
                        // placed in the second column instead, and a failure there is not caught.
                        try
                        {
                            DataRow Fila = SWA_prmTablaSalida.NewRow();
                            Fila[0] = pTextoPrimerItem;
                            Fila[1] = SWA_SIMG_prmAdicional.SWA_SIMG_SWA_PHO_MCU_WhiteSpace;
                            SWA_prmTablaSalida.Rows.InsertAt(Fila, 0);
                        }
                        catch
                        {
                            DataRow Fila = SWA_prmTablaSalida.NewRow();
                            Fila[0] = SWA_SIMG_prmAdicional.SWA_SIMG_SWA_PHO_MCU_WhiteSpace;
                            Fila[1] = pTextoPrimerItem;
                            SWA_prmTablaSalida.Rows.InsertAt(Fila, 0);
                        }
                    }
                }

                // The combo and pDataTableDatos share the same table object.
                ComboBox.DataSource = SWA_prmTablaSalida;
                pDataTableDatos = SWA_prmTablaSalida;

                // Display and value columns are set only when there is no binding source; with
                // one, the binding source receives the table instead.
                if (pBindingSource == null)
                {
                    ComboBox.DisplayMember = SWA_prmCNGenerica.pCampoAMostrar;
                    ComboBox.ValueMember = SWA_prmCNGenerica.pCampoAGuardar;
                }
                else
                {
                    pBindingSource.DataSource = SWA_prmTablaSalida;
                }
            }
        }

        /// <summary>
        /// Inserts a blank row at the top of Item and returns the same table; up to three pairings
        /// of constants are tried on one reused row, and if all fail the table is returned
        /// unchanged.
        /// </summary>
        private DataTable SWA_mfColocarPrimerItemBlanco(DataTable Item)
        {
            DataRow Fila = Item.NewRow();

            try
            {
                Fila[0] = SWA_SIMG_prmAdicional.SWA_SIMG_SWA_VVL_TFL_XWhiteSpaceWhiteSpace;
                Fila[1] = SWA_SIMG_prmAdicional.SWA_SIMG_SWA_VVL_TFL_XWhiteSpaceWhiteSpace;
                Item.Rows.InsertAt(Fila, 0);
            }
            catch
            {
                try
                {
                    Fila[0] = SWA_SIMG_prmAdicional.SWA_SIMG_SWA_PHO_MCU_WhiteSpace;
                    Fila[1] = SWA_SIMG_prmAdicional.SWA_SIMG_SWA_VVL_TFL_XWhiteSpaceWhiteSpace;
                    Item.Rows.InsertAt(Fila, 0);
                }

                catch (System.Exception)
                {
                    try
                    {
                        Fila[0] = SWA_SIMG_prmAdicional.SWA_SIMG_SWA_VVL_TFL_XWhiteSpaceWhiteSpace;
                        Fila[1] = SWA_SIMG_prmAdicional.SWA_SIMG_SWA_PHO_MCU_WhiteSpace;
                        Item.Rows.InsertAt(Fila, 0);
                    }
                    catch
                    {
                    }
                }
            }
            return Item;
        }
        #endregion Metodos del control

        #region Metodos del Validador, si esiste
        /// <summary>
        /// Fills the combo the first time it is placed on a ToolStrip, which is when the previous
        /// parent is null; later moves do not refill it.
        /// </summary>
        protected override void OnParentChanged(System.Windows.Forms.ToolStrip oldParent, System.Windows.Forms.ToolStrip newParent)
        {
            base.OnParentChanged(oldParent, newParent);

            if (oldParent == null)
            {
                mpLlenarCombo();
            }
        }
        /// <summary>
        /// Returns false and shows pMensajeError next to the combo when nulls are not allowed and
        /// the selection is empty; when nulls are allowed it returns true and leaves any shown
        /// error as it is.
        /// </summary>
        public bool mValidarNulo()
        {
            bool Ok = true;
            if (pAceptarNulo == false)
            {
                // Empty means no selected value, a value whose text is empty, or blank display
                // text; for example, text typed without choosing an item still leaves
                // SelectedValue null and fails.
                if ((((ComboBox)Control).SelectedValue == null) || (((ComboBox)Control).SelectedValue.ToString() == string.Empty || ((ComboBox)Control).Text.Trim() == string.Empty))
                {
                    SWA_prmErrorProvider.SetError(Control, pMensajeError);
                    Ok = false;
                }

                else
                {
                    SWA_prmErrorProvider.Clear();
                }
            }
            return Ok;
        }

        /// <summary>
        /// Validation runs automatically each time the combo finishes validating, after the base
        /// handling.
        /// </summary>
        protected override void OnValidated(System.EventArgs e) { base.OnValidated(e); mValidarNulo(); }
        #endregion Metodos del Validador, si esiste

        #region Evento para que ajuste el tamaño del Combo

        /// <summary>
        /// Measures each row's display text with the combo's font and, when the widest is wider
        /// than the current drop-down width, widens the list to that width plus 10.
        /// </summary>
        private void SWA_mlAnchoCombo(object sender, System.EventArgs e)
        {//ajusta el ancho de la lista desplegable al texto mas largo del DisplayMember

            try
            {
                PELRENORToolStripComboFill l_cmb = (PELRENORToolStripComboFill)sender;
                int Width, maxWidth, j;
                DataTable dt = (DataTable)l_cmb.ComboBox.DataSource;
                int itemWidth;
                bool setWidth;
                string DisplayWidth = l_cmb.ComboBox.DisplayMember;
                Width = l_cmb.DropDownWidth;
                System.Drawing.Graphics g = ((System.Windows.Forms.ToolStripComboBox)l_cmb).ComboBox.CreateGraphics();
                System.Drawing.Font font = l_cmb.Font;
                int vertScrollBarWidth = 0;
                // When there are more items than MaxDropDownItems the list will show a scroll bar,
                // so its width is added to every measured item.
                if (l_cmb.Items.Count > l_cmb.MaxDropDownItems)
                    vertScrollBarWidth = System.Windows.Forms.SystemInformation.VerticalScrollBarWidth;

                setWidth = false;
                for (j = 0; j < dt.Rows.Count; j++)
                {
                    // For example, with a current width of 120, a widest text of 150 and a
                    // 17-pixel scroll bar, Width ends at 167 and the list is set to 177.
                    itemWidth = (int)g.MeasureString(Convert.ToString(dt.Rows[j][DisplayWidth]), font).Width + vertScrollBarWidth;
                    if (Width < itemWidth)
                    {
                        Width = itemWidth;
                        setWidth = true;
                    }

                }
                if (setWidth)
                {
                    l_cmb.DropDownWidth = Width + 10;
                }
                else
                {
                    l_cmb.DropDownWidth = Width;
                }


            }

            catch (Exception err)
            {
                // Any error, such as a data source that is not a DataTable or a missing display
                // column, is caught and dropped, so the drop-down opens with its width unchanged.
                string mensaje = err.Message;

            }
        }
        #endregion Evento para que ajuste el tamaño del Combo

        #region Eventos para que ajuste el tamaño del Combo
        /// <summary>
        /// The width is recalculated every time the list is opened, so it follows the current data.
        /// </summary>
        protected override void OnDropDown(System.EventArgs e)
        {
            base.OnDropDown(e);
            SWA_mlAnchoCombo(this, e);
        }
        #endregion Eventos para que ajuste el tamaño del Combo
        /// <summary>
        /// Disposes of the component container, which holds the ErrorProvider.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Código generado por el Diseñador de Composición de Windows Forms
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.SWA_prmErrorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.SWA_prmErrorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SWA_prmErrorProvider)).EndInit();
        }
        #endregion
    }
    /// <summary>
    /// ToolStrip item that hosts any Windows Forms control; the parameterless constructor hosts a
    /// bare Control, so the designer can create the item without being given one.
    /// </summary>
    public class PELRENORToolStripControlHost : System.Windows.Forms.ToolStripControlHost
    {
        #region EVENTO LOAD
        public PELRENORToolStripControlHost() : base(new System.Windows.Forms.Control()) { }

        public PELRENORToolStripControlHost(System.Windows.Forms.Control c) : base(c) { }
        #endregion EVENTO LOAD
    }
}
