/*
 * A DevExpress lookup editor that fills itself from a generic table query when the control is
 * created. It can insert a leading "all" row and preselect the first row. The designer-visible
 * properties only store settings. mpEnlazarDatos reads them, asks the CNTablaGenerica helper for a
 * DataTable, and binds it with the value and display columns that helper reports. pTabla and
 * pFiltro1 must therefore be set before the control is created, or mpEnlazarDatos must be called
 * again afterwards. When pAbrirEnSetFocus is on, an empty editor opens its dropdown as soon as it
 * gets focus.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using AppNeg;
using System.Data;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using System.Reflection;
using System.ComponentModel;


namespace AppBase
{
    public class AppComboEdit : DevExpress.XtraEditors.LookUpEdit
    {
        /// <summary>
        /// Helper built with the current session; its fill calls and the column names it exposes
        /// drive all binding in mpEnlazarDatos.
        /// </summary>
        CNTablaGenerica lClsMantenimientoGenerico = new CNTablaGenerica(WinAppSession.pAppSession);
        String lStrValueMember;
        String lStrDisplayMember;
        String lStrCaptionDisplay;
        enTabla lTablaEnm;
        bool lptSeleccionarTodos;
        /// <summary>
        /// Defaults to true, so a freshly bound combo selects its first row unless this is turned
        /// off.
        /// </summary>
        bool lptUbicarPrimerItem = true;
        /// <summary>
        /// Caption of the inserted leading row; only used when lptSeleccionarTodos is true.
        /// </summary>
        String lstTextoTodos = "Todos";
        private String strFiltro1;
        private bool lbAbrirEnSetFocus = false;
        private IContainer components;


        public AppComboEdit()
        {
        }

        #region Propiedades
        [Category("PELRENOR Propiedades")]
        public string pValueMember
        {
            get { return lStrValueMember; }
            set { lStrValueMember = value; }
        }

        [Category("PELRENOR Propiedades")]
        public string pDisplayMember
        {
            get { return lStrDisplayMember; }
            set { lStrDisplayMember = value; }
        }

        [Category("PELRENOR Propiedades")]
        public string pCaptionDisplay
        {
            get { return lStrCaptionDisplay; }
            set { lStrCaptionDisplay = value; }
        }

        [Category("PELRENOR Propiedades"),
        Description("Contiene una coleccion de nombre de tablas")]
        public enTabla pTabla
        {
            get { return lTablaEnm; }
            set { lTablaEnm = value; }
        }

        [Category("PELRENOR Propiedades"),
        Description("Determina si el combo muestra siempre su primer item")]
        public bool pUbicarPrimerItem
        {
            get { return lptUbicarPrimerItem; }
            set { lptUbicarPrimerItem = value; }
        }

        ///<summary>     
        /// Determina si el combo muestra el primer item como Todos
        ///</summary>
        [Category("PELRENOR Propiedades"),
        Description("Determina si el combo muestra el primer item como Todos")]
        public bool pSeleccionarTodos
        {
            get { return lptSeleccionarTodos; }
            set { lptSeleccionarTodos = value; }
        }

        ///<summary>     
        /// Contiene el texto del primer item cuando seleccionar todos es true
        ///</summary>
        [Category("PELRENOR Propiedades"),
        Description("Contiene el texto del primer item cuando seleccionar todos es true")]
        public string pTextoTodos
        {
            get { return lstTextoTodos; }
            set { lstTextoTodos = value; }
        }

        ///<summary>     
        /// Contiene un filro para la consulta
        ///</summary>
        [Category("PELRENOR Propiedades"),
        Description("Contiene un filro para la consulta")]
        public string pFiltro1
        {
            get { return strFiltro1; }
            set { strFiltro1 = value; }
        }

        ///<summary>     
        /// Abrir automáticamente cuando el objeto reciba el foco
        ///</summary>
        [Category("PELRENOR Propiedades"),
        Description("Abrir automáticamente cuando el objeto reciba el foco"),
        DefaultValue("false"),
        Browsable(true)]
        public bool pAbrirEnSetFocus
        {
            get { return lbAbrirEnSetFocus; }
            set { lbAbrirEnSetFocus = value; }
        }

        /// <summary>
        /// Opens the dropdown only when the option is on, the popup is not already open, and the
        /// editor holds no value: EditValue is null, the text is empty, or the value converts to an
        /// empty string.
        /// </summary>
        protected override void OnGotFocus(EventArgs e)
        {
            if (IsPopupOpen == false && pAbrirEnSetFocus)
            {
                if (EditValue == null || this.Text == String.Empty || Convert.ToString(EditValue) == String.Empty)
                {
                    // BeginInvoke posts ShowPopup to the message queue, so it runs after the focus
                    // change has finished rather than inside it.
                    this.BeginInvoke(new MethodInvoker(delegate()
                    {
                        this.ShowPopup();
                    }));
                }
            }
            base.OnGotFocus(e);
        }


        #endregion

        #region Metodos
        /// <summary>
        /// In design mode neither the base creation logic nor data binding runs, so the designer
        /// never triggers the table query.
        /// </summary>
        protected override void OnCreateControl()
        {
            if (!DesignMode)
            {
                base.OnCreateControl();
                mpEnlazarDatos();
            }
        }

        ///<summary>            
        /// Descripcion: Método que enlaza los datos al control
        ///</summary>
        public void mpEnlazarDatos()
        {
            // A zero pTabla means no table was chosen, and the control stays unbound.
            if (!DesignMode && pTabla != 0)
            {
                DataTable lDtbConsultarCombo = new DataTable();
                // A null or empty filter selects the unfiltered overload of the fill call.
                if (pFiltro1 != string.Empty && pFiltro1 != null)
                {
                    lDtbConsultarCombo = lClsMantenimientoGenerico.mpLlenarTabla(pTabla, pFiltro1);
                }
                else
                {
                    lDtbConsultarCombo = lClsMantenimientoGenerico.mpLlenarTabla(pTabla);
                }


                if (pSeleccionarTodos == true)
                {
                    // The extra row is filled by position: its first column gets the caption and
                    // its second column gets "0". The query result therefore needs at least two
                    // columns in that order.
                    DataRow lDrTodos = lDtbConsultarCombo.NewRow();
                    lDrTodos[0] = pTextoTodos;
                    lDrTodos[1] = "0";
                    // Inserting at index 0 puts the row ahead of the queried rows, and the
                    // ItemIndex 0 selection below then picks it.
                    lDtbConsultarCombo.Rows.InsertAt(lDrTodos, 0);

                }

                // binding combo
                Properties.DataSource = lDtbConsultarCombo;

                // Column names come from the helper, not from pValueMember or pDisplayMember. The
                // value column is added with width 20 and its visible flag false, so the dropdown
                // lists only the display column, captioned by pCaptionDisplay.
                string lstValueMember, lstDisplayMember;
                lstValueMember = lClsMantenimientoGenerico.pCampoAGuardar;
                lstDisplayMember = lClsMantenimientoGenerico.pCampoAMostrar;
                // formating columns of the combo
                Properties.Columns.AddRange(new LookUpColumnInfo[] {
                            new LookUpColumnInfo(lstValueMember, lstValueMember, 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
                            new LookUpColumnInfo(lstDisplayMember, pCaptionDisplay)});

                // setting combo display value
                Properties.ValueMember = lstValueMember;
                Properties.DisplayMember = lstDisplayMember;

                // With pSeleccionarTodos on, the row selected here is the "all" row with value
                // "0"; otherwise it is the first queried row. An empty table leaves nothing
                // selected.
                if (pUbicarPrimerItem)
                {
                    if (Properties.DataSource != null)
                    {
                        DataTable lDtbDatos = (DataTable)(Properties.DataSource);
                        if (lDtbDatos != null && lDtbDatos.Rows.Count > 0)
                        {
                            this.ItemIndex = 0;
                        }
                    }
                }
            }

        }
        
        
        #endregion

        /// <summary>
        /// Releases the designer container if one was created, then lets the base editor dispose
        /// itself.
        /// </summary>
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
            this.components = new System.ComponentModel.Container();
        }

        #endregion
    }
}
