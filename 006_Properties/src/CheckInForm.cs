/*
 * Runs a full-screen attendance kiosk: a person types or taps a code, and the form records an
 * entry or exit for the matching student or staff member. On load it caches the open-period
 * students and the active staff, reads the system flags and, when agendas are on, loads today's
 * active agenda. Every code then goes through opContinuarAccion1, which chooses one of four
 * outcomes: an API marking for three leading letters under EmpresaID "18", a student, a staff
 * member, or a rejection. Both local paths end in opRegistrarESAlumno, and every path shares
 * dtRegistro, an in-memory log that blocks a second mark of the same key within one minute. A
 * one-second clock timer counts idle seconds and clears the screen at fifteen, tmrMensaje1 clears
 * it about six seconds after a rejection, and tmrUltimaMarcacion forgets the last code after about
 * two minutes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Media;
using System.Threading;
using System.Windows.Forms;

using AppBase;
using PeldeZa;
using AppNeg;

using Timer = System.Windows.Forms.Timer;

public sealed partial class CheckInForm : Form
{
    /// <summary>
    /// Seconds since the last key or successful mark. timer_Tick raises it, and keys, Enter and a
    /// successful registration put it back to 0; the screen is cleared only when it equals exactly
    /// 15.
    /// </summary>
    private int segundosInactivo;
    /// <summary>
    /// Code of the last successful mark, copied from the input box before the box is emptied, and
    /// wiped by tmrUltimaMarcacion_Tick after about two minutes.
    /// </summary>
    private string ultimaMarcacion = string.Empty;
    private int segundosUltimaMarcacion;
    private bool marcacionHabilitada = true;
    private string eBuscar = string.Empty;
    /// <summary>
    /// Tick count for tmrMensaje1_Tick; it returns to 0 only when that handler clears the screen,
    /// so stopping the timer elsewhere leaves the count where it was.
    /// </summary>
    private int ticksMensaje;
    private IContainer components;
    /// <summary>
    /// Multiline box where each outcome is appended as a new line, so it works as an on-screen log;
    /// no method here empties it.
    /// </summary>
    private TextBox txtMarcador;
    private Panel panel1;
    private Panel pnlSincronizacionPersonal;
    private Label lblProcesoSincronizacionPersonal;
    private ProgressBar prgSincronizacionPersonal;
    private PictureBox pictureBox3;
    private Panel pnlSincronizacionAlumno;
    private Label lblProcesoSincronizacionAlumno;
    private ProgressBar prgSincronizacionAlumno;
    private PictureBox ptbFotoUsuario;
    private Label lblApeMaternoTitulo;
    private Label lblApePaternoTitulo;
    private Label lblNombresTitulo;
    private Label lblApePaterno;
    private Label lblApeMaterno;
    private Label lblNombres;
    private Label lblFechaHora;
    private Label lblFechaTitulo;
    private TheClock.TheClock tcHora;
    private Label lblHoraTitulo;
    private Label lblFechaTiTulo;
    private PictureBox ptbEstado;
    private Label lblMensajeEntraSalio;
    private Label lblSaludo;
    private Label lblAvisoEntrada;
    /// <summary>
    /// Input box for the code. opRegistrarESAlumno refuses to register while it is empty, which is
    /// why the lookup paths write the document number back into it first.
    /// </summary>
    private TextBox txtMarcador1;
    private Button btnBuscar;
    private Button btnAceptar;
    private Button btnCancelar;
    private System.ComponentModel.BackgroundWorker bwTiempoSinContacto;
    private Timer tmrTiempoSinContacto;
    private Timer tmrMensaje;
    private Label lblUltimaActualizacion;
    private Button btnBorrar;
    private Button btn0;
    private Button btn1;
    private Button btn2;
    private Button btn3;
    private Button btn4;
    private Button btn5;
    private Button btn9;
    private Button btn6;
    private Button btn8;
    private Button btn7;
    private Panel pnlTeclado;
    private Button btnEnter;
    private Timer tmrMensaje1;
    private Timer tmrUltimaMarcacion;
    private Label lblMensaje;
    private Label lblUltimaSincronizacion;
    private PictureBox picBoxVerde;
    private Label lblMensaje2;

    /// <summary>
    /// Filled once in CheckInForm_Load and searched in memory for each code; no method here reloads
    /// them while the form is open.
    /// </summary>
    private List<ENTAlumno> _AlumnosPeriodoAbiertos;
    private List<ENTGetPersonalAll_Result> _PersonalPeriodoAbiertos;
    /// <summary>
    /// Agenda rows passed to every registration; it stays empty unless cgTrabajarConAgendas is "1".
    /// </summary>
    private List<RepAgenda> listaAgenda = new List<RepAgenda>();
    private List<ENTPariente> listaPariente;
    /// <summary>
    /// One row per mark, holding the person key and the mark time. The columns are added without a
    /// type, so both hold strings. The key is AlumnoID, PersonalID, a document number or the typed
    /// code, depending on the path.
    /// </summary>
    private DataTable dtRegistro;
    private int ENTRegistroID;
    private int AlumnoID;
    private int CantidadDocAEntregar;
    private int PersonalID;
    private int CantidadMarcaciones;
    private string mensajeActualizacionAlumno = string.Empty;
    private string mensajeActualizacionPersonal = string.Empty;
    private string mensajeActualizacionAsistenciaOffline = string.Empty;
    private string HoraEntradaSalida = string.Empty;
    private string horaSistema = string.Empty;
    /// <summary>
    /// Holds the constructor argument, which CheckInForm_Load only displays in
    /// lblUltimaSincronizacion.
    /// </summary>
    private string idPersonalWifi = string.Empty;

    /// <summary>
    /// Business objects created once per form, each given the same session object.
    /// </summary>
    AppNeg.CNRegistroEntradaSalida objcnRegistroES = new CNRegistroEntradaSalida(AppBase.WinAppSession.pAppSession);
    AppNeg.CNLogin objcnLogin = new CNLogin(AppBase.WinAppSession.pAppSession);
    AppNeg.CNTurno objcnTurno = new CNTurno(AppBase.WinAppSession.pAppSession);
    AppNeg.CNSistema objcnSistema = new CNSistema(AppBase.WinAppSession.pAppSession);

    AppNeg.CNAlumnoDocumento objcnDocumento = new CNAlumnoDocumento(AppBase.WinAppSession.pAppSession);
    AppNeg.CNReportes objcnReporte = new CNReportes(AppBase.WinAppSession.pAppSession);
    AppNeg.CNFunciones objcnFunciones = new CNFunciones(AppBase.WinAppSession.pAppSession);
    AppNeg.CNAgenda objcnAgenda = new CNAgenda(AppBase.WinAppSession.pAppSession);
    AppNeg.CNPersonal objCnPersonal = new CNPersonal(AppBase.WinAppSession.pAppSession);
    private List<ENTGetRegistroEntradaSalidaXFechaUsuario_Result> listaentradasalidaNueImp = new List<ENTGetRegistroEntradaSalidaXFechaUsuario_Result>();

    /// <summary>
    /// Builds the designer controls before anything touches them, then applies a panel colour
    /// chosen by the session EmpresaID and prepares dtRegistro.
    /// </summary>
    public CheckInForm(string sTipoTimer)
    {
        this.InitializeComponent();
        string empresaID = AppBase.WinAppSession.pAppSession.EmpresaID;
        // The switch looks at the second character only to narrow the cases; each case then
        // compares the whole ID. For example, "21" falls into case '1' but matches neither "11"
        // nor "01", so it keeps the designer colour, as does any ID that is null or not two
        // characters long.
        if (empresaID != null && empresaID.Length == 2)
        {
            switch (empresaID[1])
            {
                case '1':
                    if (!(empresaID == "11") && !(empresaID == "01"))
                        break;
                    this.panel1.BackColor = CNFunciones.ConvertirDeHexaARGB("#FF2331");
                    break;
                case '4':
                    if (empresaID == "04")
                    {
                        this.panel1.BackColor = CNFunciones.ConvertirDeHexaARGB("#248CD3");
                        break;
                    }
                    break;
                case '5':
                    if (empresaID == "15")
                    {
                        this.panel1.BackColor = CNFunciones.ConvertirDeHexaARGB("#248CD3");
                        break;
                    }
                    break;
                case '6':
                    if (empresaID == "16")
                    {
                        this.panel1.BackColor = CNFunciones.ConvertirDeHexaARGB("#101E17");
                        break;
                    }
                    break;
                case '8':
                    if (empresaID == "18")
                    {
                        this.panel1.BackColor = CNFunciones.ConvertirDeHexaARGB("#FF2331");
                        break;
                    }
                    break;
                case '0':
                    if (empresaID == "10")
                    {
                        this.panel1.BackColor = CNFunciones.ConvertirDeHexaARGB("#248CD3");
                        break;
                    }
                    break;
                case '2':
                    if (empresaID == "12")
                    {
                        this.panel1.BackColor = CNFunciones.ConvertirDeHexaARGB("#FD3F54");
                        break;
                    }
                    break;
                case '3':
                    if (empresaID == "13")
                    {
                        this.panel1.BackColor = CNFunciones.ConvertirDeHexaARGB("#FF3D14");
                        break;
                    }
                    break;
            }
        }
        this.idPersonalWifi = sTipoTimer;
        Control.CheckForIllegalCrossThreadCalls = false;
        // Hooks KeyUp so that Enter pressed while the form itself has focus also marks.
        this.opSuscribirTeclado();
        // Created in the constructor, before Load, because every marking path selects from it.
        this.dtRegistro = new DataTable();
        this.dtRegistro.Columns.Add("VarAlumnoID");
        this.dtRegistro.Columns.Add("VarHoraMarcacion");
    }

    private void CheckInForm_Load(object sender, EventArgs e)
    {
        // The image address is the configured base (or a fixed fallback when the setting is
        // absent), then EmpresaID, then the file name; LoadAsync fetches it in the background.
        string urlEmpresa = (System.Configuration.ConfigurationManager.AppSettings["UrlImagenesEmpresa"] ?? "http://api.colegio.example:85/GestionyMarketing/Imagenes/") + AppBase.WinAppSession.pAppSession.EmpresaID + "/FotoPortada.jpg";
        this.pictureBox3.LoadAsync(urlEmpresa);
        this.lblUltimaSincronizacion.Text = this.idPersonalWifi;
        this.ptbFotoUsuario.BringToFront();
        this.pnlSincronizacionAlumno.Visible = false;
        this.pnlSincronizacionPersonal.Visible = false;
        // Drives timer_Tick every second for the life of the form.
        Timer timer = new Timer();
        timer.Interval = 1000;
        timer.Tick += new EventHandler(this.timer_Tick);
        timer.Enabled = true;
        this.lblFechaHora.Text = DateTime.Today.ToShortDateString();
        DateTime serverDate = DateTime.Today;
        this.CargarSaludo();
        this.objcnRegistroES.mlCargarParametrosDeSistema();
        // These lists are what opContinuarAccion1 searches for every code.
        this._AlumnosPeriodoAbiertos = this.objcnRegistroES.mpObtenerAlumnosPorPeriodosAbiertos();
        this._PersonalPeriodoAbiertos = this.objCnPersonal.mpObtenerPersonalAllActivos();
        // Read once here and later passed to each student check through Convert.ToByte, which
        // throws if the count is above 255.
        this.CantidadDocAEntregar = this.objcnDocumento.mpObtenerCantidadDocumentosObligatoriosAEntregar();
        if (this.objcnSistema.cgTrabajarConAgendas == "1")
        {
            serverDate = this.objcnSistema.mpObtenerFechaServer();
            // Both range ends are the server date, so only that day's agenda is loaded; it is then
            // narrowed to rows whose Estado is "1".
            this.listaAgenda = this.objcnAgenda.mpObtenerAgendaReporte((short)0, (short)0, (short)0, string.Empty, (byte)0, string.Empty, 0, 0, (byte)0, (byte)0, serverDate, serverDate, string.Empty, (short)0);
            this.listaAgenda = this.listaAgenda.Where(x => x.Estado == "1").ToList();
        }
        // The flags are compared as strings; "0" hides the element, and any other value leaves it
        // as the designer set it.
        if (this.objcnSistema.cgMarcacionXHuella == "0")
        {
            this.txtMarcador.Visible = false;
            this.lblUltimaActualizacion.Visible = false;
        }
        if (this.objcnSistema.cgMostrarTecladoTimer == "0")
            this.pnlTeclado.Visible = false;
        // Unlike the checks above, this one sets visibility both ways, so any value other than "0"
        // shows the status icon.
        if (this.objcnSistema.cgCheckTimer == "0")
            this.ptbEstado.Visible = false;
        else
            this.ptbEstado.Visible = true;
    }

    private void timer_Tick(object sender, EventArgs e)
    {
        // Pads each part to two digits, so 9:05:07 becomes "09:05:07", and shows the result in
        // lblFechaTitulo.
        this.horaSistema = (DateTime.Now.Hour.ToString().Length == 1 ? "0" + DateTime.Now.Hour.ToString() : DateTime.Now.Hour.ToString()) + ":" + (DateTime.Now.Minute.ToString().Length == 1 ? "0" + DateTime.Now.Minute.ToString() : DateTime.Now.Minute.ToString()) + ":" + (DateTime.Now.Second.ToString().Length == 1 ? "0" + DateTime.Now.Second.ToString() : DateTime.Now.Second.ToString());
        this.lblFechaTitulo.Text = this.horaSistema;
        // The test is for exactly 15, so the screen is cleared once per idle stretch. The counter
        // keeps rising after that, with no further clearing, until a key or a mark sets it back to
        // 0.
        this.segundosInactivo++;
        if (this.segundosInactivo == 15)
            this.OpLimpiarCoordenadasError();
    }
    /// <summary>
    /// Stops the timer and disposes the worker before closing; any exception thrown by Close is
    /// swallowed.
    /// </summary>
    private void SalirSistema(object sender, EventArgs e)
    {
        this.tmrTiempoSinContacto.Stop();
        this.bwTiempoSinContacto.Dispose();
        try
        {
            this.Close();
        }
        catch
        {
        }
    }
    private void MinimizarApp(object sender, EventArgs e)
    {
        this.WindowState = FormWindowState.Minimized;
    }
    private void btnMostrarBuscar_Click(object sender, EventArgs e)
    {
        this.opContinuarAccion1();
    }
    /// <summary>
    /// Routes the trimmed code to the API, student, staff or rejection path.
    /// </summary>
    private void opContinuarAccion1()
    {
        string sMarcacion = this.txtMarcador1.Text.Trim();
        // Under EmpresaID "18", a code whose first three characters are letters, such as "ABC123",
        // goes to the remote API and skips both caches. "12ABC", or any code under another
        // EmpresaID, falls through to the local lookups.
        if (AppBase.WinAppSession.pAppSession.EmpresaID == "18" && sMarcacion != null && (sMarcacion.Length >= 3 && char.IsLetter(sMarcacion[0])) && (char.IsLetter(sMarcacion[1]) && char.IsLetter(sMarcacion[2])))
        {
            this.opContinuarAccionAPI(sMarcacion);
        }
        else
        {
            // Students are tried first, and a match needs an AlumnoID above 0.
            ENTAlumno objBEAlumno = this.objcnRegistroES.ObtenerAlumnoXCodigo(this._AlumnosPeriodoAbiertos, sMarcacion);
            if (objBEAlumno.AlumnoID > 0)
            {
                // Replaces the typed text with the document number, which opRegistrarESAlumno
                // needs non-empty and later stores as ultimaMarcacion.
                this.txtMarcador1.Text = objBEAlumno.NroDocumento;
                this.opContinuarAccionAlumno(objBEAlumno);
            }
            else
            {
                // Staff are matched on the upper-cased code, so letters typed in lower case are
                // compared in upper case.
                ENTGetPersonalAll_Result objBEPersonal = this.objcnRegistroES.ObtenerPersonalXNroDocAll(this._PersonalPeriodoAbiertos, sMarcacion.ToUpper());
                if (objBEPersonal != null)
                {
                    this.opContinuarAccionPersonal(objBEPersonal);
                }
                else
                {
                    // Neither list matched: the screen is cleared, the rejection is shown, and
                    // opLimpiarControlesTimer starts the countdown that clears it again.
                    this.OpLimpiarCoordenadas();
                    this.ptbEstado.Image = null;
                    this.lblSaludo.Text = "No existe el alumno seleccionado";
                    this.ptbEstado.Image = ImageResources.EstadoRechazado();
                    this.txtMarcador.AppendText("\nMarcación incorrecta");
                    this.opLimpiarControlesTimer();
                }
            }
        }
    }
    private void opContinuarAccionAlumno(ENTAlumno objBEAlumno)
    {
        // Buscar is disabled during registration so a second click cannot start another; both
        // outcomes re-enable it.
        this.btnBuscar.Enabled = false;
        bool registroAlumno = this.opRegistrarESAlumno(objBEAlumno.NroDocumento, objBEAlumno.AlumnoID, "A", objBEAlumno.CantVacunasCovid, Convert.ToByte(this.CantidadDocAEntregar));
        if (registroAlumno)
        {
            this.lblApePaterno.Text = objBEAlumno.ApellidoPaterno;
            this.lblApeMaterno.Text = objBEAlumno.ApellidoMaterno;
            this.lblNombres.Text = objBEAlumno.Nombres;
            // This row is added on top of the one opRegistrarESAlumno stores under the same
            // AlumnoID, so each successful student mark leaves two rows with nearly equal times.
            DataRow drRegistro = this.dtRegistro.NewRow();
            drRegistro["VarAlumnoID"] = (object)objBEAlumno.AlumnoID;
            drRegistro["VarHoraMarcacion"] = (object)DateTime.Now;
            this.dtRegistro.Rows.Add(drRegistro);
            this.ptbEstado.Image = null;
            this.ptbEstado.Image = ImageResources.EstadoAceptado();
            this.txtMarcador.AppendText("\nMarcación exitosa");
        }
        else
        {
            this.ptbEstado.Image = null;
            this.ptbEstado.Image = ImageResources.EstadoRechazado();
            this.txtMarcador.AppendText("\nMarcación incorrecta");
        }
        this.btnBuscar.Enabled = true;
    }
    /// <summary>
    /// Marks through the remote API for letter codes. Being async void, it returns to its caller at
    /// the first await, and its errors are handled only inside it.
    /// </summary>
    private async void opContinuarAccionAPI(string sMarcacion)
    {
        // Uses a new instance for each call rather than the shared objcnRegistroES.
        CNRegistroEntradaSalida objcnRegistroAPI = new CNRegistroEntradaSalida(AppBase.WinAppSession.pAppSession);
        this.btnBuscar.Enabled = false;
        RespuestaApiMarcacionDRAMEVO lstRespuesta = null;
        try
        {
            // In this path, rows are keyed by the typed code itself.
            DataRow[] ultReg = this.dtRegistro.Select("VarAlumnoID = '" + sMarcacion.Replace("'", "''") + "'");
            if (ultReg.Length > 0)
            {
                DateTime lastReg = Convert.ToDateTime(ultReg[0].ItemArray[1]);
                // The first matching row's short date text is compared with a fixed string; a
                // match is treated as a mark still being processed and ends the attempt.
                if (lastReg.ToShortDateString() == "1/01/1900")
                {
                    this.txtMarcador.AppendText("\nEl sistema esta procesando registro, intente casi al instante.");
                    return;
                }
                // The last matching row is the newest. For example, a mark at 08:00:00 blocks the
                // same code until 08:01:00, while a retry at 08:01:10 goes through.
                DateTime registromasreciente = Convert.ToDateTime(ultReg[ultReg.Length - 1].ItemArray[1]);
                if ((DateTime.Now - registromasreciente).TotalMinutes < 1)
                {
                    this.txtMarcador.AppendText("\nRegistrado hace poco, intente más tarde.");
                    this.lblSaludo.Text = "Registrado hace poco, intente más tarde.";
                    this.lblSaludo.Visible = true;
                    this.lblApePaterno.Text = string.Empty;
                    this.lblApeMaterno.Text = string.Empty;
                    this.lblNombres.Text = string.Empty;
                    this.lblAvisoEntrada.Text = string.Empty;
                    this.txtMarcador1.Text = string.Empty;
                    this.txtMarcador1.Focus();
                    this.ptbEstado.Image = null;
                    try
                    {
                        this.ptbFotoUsuario.Image = ImageResources.FotoSinPersona();
                    }
                    catch
                    {
                    }
                    return;
                }
                // Past the one-minute window, the oldest matching row is deleted before a new one
                // may be added, so a key does not gain a row per mark.
                ultReg[0].Delete();
            }
            // The early returns above still run the finally block, which re-enables Buscar.
            lstRespuesta = await objcnRegistroAPI.MarcarAsistenciaPorApiDRAMEVO(sMarcacion);
            if (lstRespuesta.success == "1")
            {
                DataRow drRegistro = this.dtRegistro.NewRow();
                drRegistro["VarAlumnoID"] = (object)sMarcacion;
                drRegistro["VarHoraMarcacion"] = (object)DateTime.Now;
                this.dtRegistro.Rows.Add(drRegistro);
                this.lblSaludo.Text = lstRespuesta.message;
                this.ptbEstado.Image = ImageResources.EstadoAceptado();
                this.txtMarcador.AppendText("\n" + lstRespuesta.message + ". Se emitió correctamente");
                // A value of "si" in any case, with surrounding spaces allowed, opens the debt
                // dialog with one placeholder item and a zero balance; only this yes/no field of
                // the response is used.
                if (!string.IsNullOrEmpty(lstRespuesta.deuda) && lstRespuesta.deuda.Trim().ToLower() == "si")
                {
                    List<ENTGetDeudasVencidasAlumnoPorCodigo_Result> lstDeuda = new List<ENTGetDeudasVencidasAlumnoPorCodigo_Result>();
                    ENTGetDeudasVencidasAlumnoPorCodigo_Result item = new ENTGetDeudasVencidasAlumnoPorCodigo_Result();
                    item.DescripcionPago = "Alumno moroso";
                    item.SaldoCuota = Decimal.Zero;
                    lstDeuda.Add(item);
                    DebtListDialog frmDeudaAlumno = new DebtListDialog(lstDeuda);
                    frmDeudaAlumno.ShowDialog();
                }
                // Sleep blocks the UI thread for two seconds after the dialog closes; then the
                // sound plays, without checking cgEmiteSonidoBienvenida, and opAvisoEntrada
                // restarts the last-mark countdown.
                Thread.Sleep(2000);
                this.EmitirSonidoBienvenida();
                this.opAvisoEntrada();
            }
            else
            {
                this.lblSaludo.Text = lstRespuesta.message;
                this.ptbEstado.Image = ImageResources.EstadoRechazado();
                this.txtMarcador.AppendText("\nMarcación incorrecta");
                // Failure starts tmrMensaje1 so the message clears itself; success does not.
                this.opLimpiarControlesTimer();
            }
        }
        catch (Exception ex)
        {
            // Any exception ends here, including one raised when the response is null, and the
            // error text is appended to the log box.
            this.lblSaludo.Text = "Ocurrió un error al marcar";
            this.ptbEstado.Image = ImageResources.EstadoRechazado();
            this.txtMarcador.AppendText("\nError al procesar la marcación -> " + ex.Message + ". No se emitió");
            this.opLimpiarControlesTimer();
        }
        finally
        {
            this.btnBuscar.Enabled = true;
        }
    }
    /// <summary>
    /// Clears the person display and stops the pending clear timer but keeps the typed code, which
    /// is why it can run on every keystroke.
    /// </summary>
    private void OpLimpiarCoordenadas()
    {
        this.ptbFotoUsuario.Image = ImageResources.FotoSinPersona();
        this.ptbFotoUsuario.BringToFront();
        this.tmrMensaje1.Stop();
        this.ptbEstado.Image = null;
        this.lblApePaterno.Text = string.Empty;
        this.lblApeMaterno.Text = string.Empty;
        this.lblNombres.Text = string.Empty;
        this.lblSaludo.Text = string.Empty;
        this.lblAvisoEntrada.Text = string.Empty;
    }
    /// <summary>
    /// Does the same as OpLimpiarCoordenadas and also empties and focuses the input box; the timers
    /// call it, when no typing is in progress.
    /// </summary>
    private void OpLimpiarCoordenadasError()
    {
        this.ptbFotoUsuario.Image = ImageResources.FotoSinPersona();
        this.ptbFotoUsuario.BringToFront();
        this.tmrMensaje1.Stop();
        this.ptbEstado.Image = null;
        this.lblApePaterno.Text = string.Empty;
        this.lblApeMaterno.Text = string.Empty;
        this.lblNombres.Text = string.Empty;
        this.lblSaludo.Text = string.Empty;
        this.lblAvisoEntrada.Text = string.Empty;
        this.txtMarcador1.Text = string.Empty;
        this.txtMarcador1.Focus();
    }
    private void opContinuarAccionPersonal(ENTGetPersonalAll_Result objBEPersonal)
    {
        this.txtMarcador1.Text = objBEPersonal.NroDocumento;
        this.btnBuscar.Enabled = false;
        // Staff use the same registration as students, with type "P" and a vaccine count of 0;
        // since the type is not "A", the debt, document and vaccine checks are skipped.
        bool registroPersonal = this.opRegistrarESAlumno(objBEPersonal.NroDocumento, objBEPersonal.PersonalID, "P", (byte)0, Convert.ToByte(this.CantidadDocAEntregar));
        if (registroPersonal)
        {
            this.lblApePaterno.Text = objBEPersonal.ApellidoPaterno;
            this.lblApeMaterno.Text = objBEPersonal.ApellidoMaterno;
            this.lblNombres.Text = objBEPersonal.NombresPersonal;
            DataRow drRegistro = this.dtRegistro.NewRow();
            // Stored under the document number, while opRegistrarESAlumno stores the row under
            // PersonalID, so the two rows never match each other.
            drRegistro["VarAlumnoID"] = (object)objBEPersonal.NroDocumento.ToString();
            drRegistro["VarHoraMarcacion"] = (object)DateTime.Now;
            this.dtRegistro.Rows.Add(drRegistro);
            this.ptbEstado.Image = null;
            this.ptbEstado.Image = ImageResources.EstadoAceptado();
            this.txtMarcador.AppendText("\nMarcación exitosa");
        }
        else
        {
            this.ptbEstado.Image = null;
            this.ptbEstado.Image = ImageResources.EstadoRechazado();
            this.txtMarcador.AppendText("\nMarcación incorrecta");
            this.opLimpiarControlesTimer();
        }
        this.btnBuscar.Enabled = true;
    }
    /// <summary>
    /// Registers one entry or exit for a student ("A") or staff member ("P") after the one-minute
    /// repeat check; it returns true only when the save returns an ID above 0.
    /// </summary>
    private bool opRegistrarESAlumno(string sCodigoAlumno, int alumId, string sTipoAlumno, byte bytvacunasCovid, byte bytCantDocAEntregar)
    {
        List<ENTGetHorarioAlumno_Result> listaHorario = new List<ENTGetHorarioAlumno_Result>();
        DataRow[] ultReg;
        // An empty input box means there is nothing to register.
        if (this.txtMarcador1.Text != string.Empty)
        {
            // alumId is the key, so a student and a staff member with the same numeric ID share
            // rows in dtRegistro.
            ultReg = this.dtRegistro.Select("VarAlumnoID = '" + alumId.ToString() + "'");
            DateTime registromasreciente;
            if (ultReg.Length > 0)
            {
                DateTime lastRegistro = Convert.ToDateTime(ultReg[0].ItemArray[1]);
                if (lastRegistro.ToShortDateString() == "1/01/1900")
                {
                    this.txtMarcador.AppendText("\nEl sistema esta procesando registro, intente casi al instante.");
                    return false;
                }
                // Same window as in the API path: with the newest row at 10:15:30 and the clock at
                // 10:16:05, TotalMinutes is about 0.58, so the mark is refused.
                registromasreciente = Convert.ToDateTime(ultReg[ultReg.Length - 1].ItemArray[1]);
                TimeSpan timeSpan = DateTime.Now - registromasreciente;
                if (timeSpan.TotalMinutes < 1)
                {
                    this.txtMarcador.AppendText("\nRegistrado hace poco, intente más tarde.");
                    this.lblSaludo.Text = "Registrado hace poco, intente más tarde.";
                    this.lblSaludo.Visible = true;
                    this.lblApePaterno.Text = string.Empty;
                    this.lblApeMaterno.Text = string.Empty;
                    this.lblNombres.Text = string.Empty;
                    this.lblAvisoEntrada.Text = string.Empty;
                    this.txtMarcador1.Text = string.Empty;
                    this.txtMarcador1.Focus();
                    this.ptbEstado.Image = null;
                    try
                    {
                        this.ptbFotoUsuario.Image = ImageResources.FotoSinPersona();
                    }
                    catch
                    {
                    }
                    return false;
                }
                ultReg[0].Delete();
            }
            this.ptbFotoUsuario.BringToFront();
            // The photo request starts before any dialog opens, and LoadAsync lets it load while
            // the dialogs are shown.
            this.opConsultarFotoUsuarioAlumno(Convert.ToString((object)sCodigoAlumno).Trim());
            if (sTipoAlumno == "A")
            {
                // For students, checks run in this order: overdue debts, then required documents
                // when cgVerificaDocumentosAlumno is "1", then vaccines when cgVerificaVacunaCovid
                // is "1". Each dialog is modal and waits to be closed, but none of them stops the
                // registration.
                List<ENTGetDeudasVencidasAlumnoPorCodigo_Result> oLstDeudas = this.objcnRegistroES.mpObtenerDeudasVencidasAlumno(sCodigoAlumno);
                if (oLstDeudas.Count > 0)
                {
                    DebtListDialog frmDeudaAlumno = new DebtListDialog(oLstDeudas);
                    frmDeudaAlumno.ShowDialog();
                }
                if (this.objcnSistema.cgVerificaDocumentosAlumno == "1" && !this.objcnDocumento.mpObtenerCantidadDocumentosCarreraXAlumno(alumId, bytCantDocAEntregar, (short)0))
                {
                    DocumentRequiredDialog frmAlerta = new DocumentRequiredDialog();
                    frmAlerta.ShowDialog();
                }
                // With a required count of 2, a student with 1 vaccine sees the dialog and a
                // student with 2 does not; Convert.ToByte throws if the setting is not a number
                // from 0 to 255.
                if (this.objcnSistema.cgVerificaVacunaCovid == "1" && bytvacunasCovid < Convert.ToByte(this.objcnSistema.cgCantVacunasCovidRequerida))
                {
                    VaccineRequiredDialog frmAlerta = new VaccineRequiredDialog();
                    frmAlerta.ShowDialog();
                }
            }
            // listaHorario is always an empty list at this point.
            ENTRegistroEntradaSalidaInsert_Result oBEResult = this.objcnRegistroES.mpRegistrarEntradaSalida(sCodigoAlumno, alumId, sTipoAlumno, listaHorario, this.listaAgenda, new Decimal?(Decimal.Zero));
            if (oBEResult == null)
            {
                this.txtMarcador.AppendText("\nMarcación incorrecta");
                return false;
            }
            if (oBEResult.RegistroEntradaSalidaID > 0)
            {
                // Year 1 is DateTime's default value, read here as no exit time yet, so the entry
                // time is shown; otherwise the exit time is shown.
                if (oBEResult.HoraSalida.Year == 1)
                {
                    this.lblSaludo.Text = "Asistencia Registrada " + oBEResult.Fecha.ToShortDateString() + " - " + oBEResult.HoraEntrada.ToShortTimeString();
                }
                else
                {
                    this.lblSaludo.Text = "Asistencia Registrada " + oBEResult.Fecha.ToShortDateString() + " - " + oBEResult.HoraSalida.ToShortTimeString();
                }
                this.opAvisoEntrada();
                // The code is copied before the box is emptied, and tmrUltimaMarcacion_Tick wipes
                // it later.
                this.ultimaMarcacion = this.txtMarcador1.Text;
                this.marcacionHabilitada = false;
                this.txtMarcador1.Text = string.Empty;
                this.txtMarcador1.Focus();
                this.segundosInactivo = 0;
                DataRow drRegistro = this.dtRegistro.NewRow();
                drRegistro["VarAlumnoID"] = (object)alumId;
                drRegistro["VarHoraMarcacion"] = (object)DateTime.Now;
                this.dtRegistro.Rows.Add(drRegistro);
                // This path plays the sound only when the flag is "1".
                if (this.objcnSistema.cgEmiteSonidoBienvenida == "1")
                    this.EmitirSonidoBienvenida();
                return true;
            }
            // An ID of 0 or below counts as a failed save, and the message shows that ID.
            this.marcacionHabilitada = true;
            this.txtMarcador1.Text = string.Empty;
            this.lblSaludo.Text = "El registro #" + oBEResult.RegistroEntradaSalidaID.ToString() + " no se guardó con exito.";
            return false;
        }
        else
        {
            this.txtMarcador.AppendText("\nNo se encontró al registro");
            this.segundosInactivo = 0;
            return false;
        }
    }
    private void opAvisoEntrada()
    {
        // The first successful marking creates a single one-second timer that later markings
        // reuse, and it ticks the counter, which each marking starts again from zero.
        this.segundosUltimaMarcacion = 0;
        if (this.tmrUltimaMarcacion != null)
            return;
        this.tmrUltimaMarcacion = new Timer(this.components);
        this.tmrUltimaMarcacion.Interval = 1000;
        this.tmrUltimaMarcacion.Tick += new EventHandler(this.tmrUltimaMarcacion_Tick);
        this.tmrUltimaMarcacion.Enabled = true;
    }
    private void tmrUltimaMarcacion_Tick(object sender, EventArgs e)
    {
        // Ticks 1 to 120 do nothing; on tick 121, about two minutes after the last opAvisoEntrada,
        // ultimaMarcacion is emptied and counting starts again while the timer keeps running.
        this.segundosUltimaMarcacion++;
        if (this.segundosUltimaMarcacion <= 120)
            return;
        this.ultimaMarcacion = string.Empty;
        this.segundosUltimaMarcacion = 0;
    }
    private void opLimpiarControlesTimer()
    {
        // If the timer is already running, Start leaves it running and ticksMensaje keeps its
        // count, so the clear may come sooner than six seconds.
        this.tmrMensaje1.Start();
    }
    private void opSuscribirTeclado()
    {
        this.KeyUp += new KeyEventHandler(CheckInForm_KeyUp);
    }
    private void CheckInForm_KeyUp(object sender, KeyEventArgs e)
    {
        // Keys reach the form only while no box has focus: Enter marks as the keypad's Enter does,
        // any other key gives the focus back to the number box.
        if (e.KeyCode == Keys.Return)
        {
            this.OpLimpiarCoordenadas();
            this.segundosInactivo = 0;
            this.opContinuarAccion1();
        }
        else
            this.txtMarcador1.Focus();
    }
    /// <summary>
    /// Puts the screen into its blank starting state on load.
    /// </summary>
    private void CargarSaludo()
    {
        this.lblApePaterno.Text = string.Empty;
        this.lblApeMaterno.Text = string.Empty;
        this.lblNombres.Text = string.Empty;
        this.lblAvisoEntrada.Text = string.Empty;
        this.txtMarcador1.Text = string.Empty;
        this.txtMarcador1.Focus();
        this.ptbFotoUsuario.BringToFront();
        this.ptbFotoUsuario.Image = ImageResources.FotoSinPersona();
        this.ptbEstado.Image = null;
        this.lblSaludo.Text = string.Empty;
    }
    /// <summary>
    /// A null address or an exception from the lookup shows the default photo; a failed LoadAsync
    /// download does not reach this catch.
    /// </summary>
    private void opConsultarFotoUsuarioAlumno(string sCodigo)
    {
        try
        {
            string urlFoto = this.objcnSistema.mpObtenerFotoPersonaUrl(sCodigo);
            if (urlFoto != null)
                this.ptbFotoUsuario.LoadAsync(urlFoto);
            else
                this.ptbFotoUsuario.Image = ImageResources.FotoSinPersona();
        }
        catch
        {
            this.ptbFotoUsuario.Image = ImageResources.FotoSinPersona();
        }
    }
    private void tmrTiempoSinContacto_Tick(object sender, EventArgs e)
    {
        // The IsBusy check keeps RunWorkerAsync from throwing while a previous run is still in
        // progress.
        if (!this.bwTiempoSinContacto.IsBusy)
            this.bwTiempoSinContacto.RunWorkerAsync();
    }
    private void bwTiempoSinContacto_DoWork(object sender, DoWorkEventArgs e)
    {
    }
    private void CheckInForm_FormClosed(object sender, FormClosedEventArgs e)
    {
    }
    /// <summary>
    /// Every key in the input box, digits included, clears the person display and resets the idle
    /// seconds; only Enter triggers the mark.
    /// </summary>
    private void txtMarcador_KeyDown(object sender, KeyEventArgs e)
    {
        this.OpLimpiarCoordenadas();
        this.segundosInactivo = 0;
        if (e.KeyCode == Keys.Return)
            this.opContinuarAccion1();
    }
    /// <summary>
    /// The switch uses the button's Name, but the character appended comes from its Text. For
    /// example, btn1 appends "7" and btn9 appends "3".
    /// </summary>
    private void btnNumero_Click(object sender, EventArgs e)
    {
        Button btnPresionado = (Button)sender;
        string sMarcacion = this.txtMarcador1.Text.Trim();
        switch (btnPresionado.Name)
        {
            case "btn0":
            case "btn1":
            case "btn2":
            case "btn3":
            case "btn4":
            case "btn5":
            case "btn6":
            case "btn7":
            case "btn8":
            case "btn9":
                sMarcacion += btnPresionado.Text;
                this.txtMarcador1.Text = sMarcacion;
                this.OpLimpiarCoordenadas();
                break;
            case "btnBorrar":
                sMarcacion = string.Empty;
                this.txtMarcador1.Text = sMarcacion;
                this.OpLimpiarCoordenadas();
                break;
            case "btnEnter":
                this.OpLimpiarCoordenadas();
                this.segundosInactivo = 0;
                this.opContinuarAccion1();
                break;
        }
        this.txtMarcador1.Focus();
    }
    private void tmrMensaje1_Tick(object sender, EventArgs e)
    {
        // tmrMensaje1 ticks once a second: ticks 1 to 5 return, and the 6th clears the screen with
        // OpLimpiarCoordenadasError and stops the timer, so a rejection stays up for about six
        // seconds.
        this.ticksMensaje++;
        if (this.ticksMensaje <= 5)
            return;
        this.OpLimpiarCoordenadasError();
        this.ticksMensaje = 0;
        this.tmrMensaje1.Stop();
    }
    private void EmitirSonidoBienvenida()
    {
        // SoundPlayer.Play plays on another thread, so the caller does not wait for the sound to
        // finish.
        SoundPlayer player = new SoundPlayer();
        player.Stream = ImageResources.SonidoBienvenida();
        player.Play();
    }
    protected override void Dispose(bool disposing)
    {
        // Disposing components also disposes the timers created with it, tmrUltimaMarcacion
        // included.
        if (disposing && this.components != null)
            this.components.Dispose();
        base.Dispose(disposing);
    }
    /// <summary>
    /// Designer layout: keypad buttons whose captions do not follow their names, a left panel
    /// holding two zero-height sync panels, and handlers wired for the input box KeyDown, Buscar,
    /// the keypad, close, minimize, FormClosed and Load.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        Label lblMensajeTitulo;
        ComponentResourceManager resources = new ComponentResourceManager(typeof(CheckInForm));
        this.txtMarcador = new TextBox();
        this.panel1 = new Panel();
        this.picBoxVerde = new PictureBox();
        this.lblUltimaSincronizacion = new Label();
        this.lblMensaje = new Label();
        this.pnlSincronizacionPersonal = new Panel();
        this.lblProcesoSincronizacionPersonal = new Label();
        this.prgSincronizacionPersonal = new ProgressBar();
        this.pictureBox3 = new PictureBox();
        this.pnlSincronizacionAlumno = new Panel();
        this.lblProcesoSincronizacionAlumno = new Label();
        this.prgSincronizacionAlumno = new ProgressBar();
        this.ptbFotoUsuario = new PictureBox();
        this.lblApeMaternoTitulo = new Label();
        this.lblApePaternoTitulo = new Label();
        this.lblNombresTitulo = new Label();
        this.lblApePaterno = new Label();
        this.lblApeMaterno = new Label();
        this.lblNombres = new Label();
        this.lblFechaHora = new Label();
        this.lblFechaTitulo = new Label();
        this.tcHora = new TheClock.TheClock();
        this.lblHoraTitulo = new Label();
        this.lblFechaTiTulo = new Label();
        this.ptbEstado = new PictureBox();
        this.lblMensajeEntraSalio = new Label();
        this.lblSaludo = new Label();
        this.lblAvisoEntrada = new Label();
        this.txtMarcador1 = new TextBox();
        this.btnBuscar = new Button();
        this.btnAceptar = new Button();
        this.btnCancelar = new Button();
        this.bwTiempoSinContacto = new System.ComponentModel.BackgroundWorker();
        this.tmrTiempoSinContacto = new Timer(this.components);
        this.tmrMensaje = new Timer(this.components);
        this.lblUltimaActualizacion = new Label();
        this.btnBorrar = new Button();
        this.btn0 = new Button();
        this.btn1 = new Button();
        this.btn2 = new Button();
        this.btn3 = new Button();
        this.btn4 = new Button();
        this.btn5 = new Button();
        this.btn9 = new Button();
        this.btn6 = new Button();
        this.btn8 = new Button();
        this.btn7 = new Button();
        this.pnlTeclado = new Panel();
        this.btnEnter = new Button();
        this.tmrMensaje1 = new Timer(this.components);
        this.lblMensaje2 = new Label();
        lblMensajeTitulo = new Label();
        this.panel1.SuspendLayout();
        ((ISupportInitialize)this.picBoxVerde).BeginInit();
        this.pnlSincronizacionPersonal.SuspendLayout();
        ((ISupportInitialize)this.pictureBox3).BeginInit();
        this.pnlSincronizacionAlumno.SuspendLayout();
        ((ISupportInitialize)this.ptbFotoUsuario).BeginInit();
        ((ISupportInitialize)this.tcHora).BeginInit();
        ((ISupportInitialize)this.ptbEstado).BeginInit();
        this.pnlTeclado.SuspendLayout();
        this.SuspendLayout();
        lblMensajeTitulo.AutoSize = true;
        lblMensajeTitulo.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
        lblMensajeTitulo.ForeColor = Color.FromArgb(35, 56, 100);
        lblMensajeTitulo.Location = new Point(325, 446);
        lblMensajeTitulo.Name = "lblMensajeTitulo";
        lblMensajeTitulo.Size = new Size(63, 17);
        lblMensajeTitulo.TabIndex = 180;
        lblMensajeTitulo.Text = "Mensaje:";
        this.txtMarcador.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        this.txtMarcador.BorderStyle = BorderStyle.None;
        this.txtMarcador.Font = new Font("Microsoft Sans Serif", 7f);
        this.txtMarcador.Location = new Point(324, 605);
        this.txtMarcador.Multiline = true;
        this.txtMarcador.Name = "txtMarcador";
        this.txtMarcador.Size = new Size(947, 93);
        this.txtMarcador.TabIndex = 2;
        this.txtMarcador.WordWrap = false;
        this.panel1.BackColor = Color.FromArgb(36, 35, 83);
        this.panel1.BackgroundImage = ImageResources.FondoPanelIzquierdo();
        this.panel1.Controls.Add((Control)this.lblMensaje2);
        this.panel1.Controls.Add((Control)this.picBoxVerde);
        this.panel1.Controls.Add((Control)this.lblUltimaSincronizacion);
        this.panel1.Controls.Add((Control)this.lblMensaje);
        this.panel1.Controls.Add((Control)this.pnlSincronizacionPersonal);
        this.panel1.Controls.Add((Control)this.pictureBox3);
        this.panel1.Controls.Add((Control)this.pnlSincronizacionAlumno);
        this.panel1.Dock = DockStyle.Left;
        this.panel1.Location = new Point(0, 0);
        this.panel1.Name = "panel1";
        this.panel1.Size = new Size(318, 701);
        this.panel1.TabIndex = 152;
        this.picBoxVerde.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        this.picBoxVerde.BackColor = Color.Transparent;
        this.picBoxVerde.Image = ImageResources.Logo();
        this.picBoxVerde.Location = new Point(16, 593);
        this.picBoxVerde.Name = "picBoxVerde";
        this.picBoxVerde.Size = new Size(78, 75);
        this.picBoxVerde.SizeMode = PictureBoxSizeMode.Zoom;
        this.picBoxVerde.TabIndex = 144;
        this.picBoxVerde.TabStop = false;
        this.lblUltimaSincronizacion.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        this.lblUltimaSincronizacion.BackColor = Color.Transparent;
        this.lblUltimaSincronizacion.Font = new Font("Arial Rounded MT Bold", 9f);
        this.lblUltimaSincronizacion.ForeColor = Color.FromArgb(224, 224, 224);
        this.lblUltimaSincronizacion.Location = new Point(110, 645);
        this.lblUltimaSincronizacion.Name = "lblUltimaSincronizacion";
        this.lblUltimaSincronizacion.Size = new Size(197, 16);
        this.lblUltimaSincronizacion.TabIndex = 143;
        this.lblUltimaSincronizacion.Text = "lblUltimaSincronizacion";
        this.lblUltimaSincronizacion.TextAlign = ContentAlignment.MiddleCenter;
        this.lblMensaje.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        this.lblMensaje.BackColor = Color.Transparent;
        this.lblMensaje.Font = new Font("Arial Rounded MT Bold", 9f);
        this.lblMensaje.ForeColor = Color.FromArgb(224, 224, 224);
        this.lblMensaje.Location = new Point(108, 598);
        this.lblMensaje.Name = "lblMensaje";
        this.lblMensaje.Size = new Size(201, 43);
        this.lblMensaje.TabIndex = 142;
        this.lblMensaje.Text = "lblMensaje";
        this.lblMensaje.TextAlign = ContentAlignment.MiddleCenter;
        this.pnlSincronizacionPersonal.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
        this.pnlSincronizacionPersonal.BackColor = Color.Transparent;
        this.pnlSincronizacionPersonal.Controls.Add((Control)this.lblProcesoSincronizacionPersonal);
        this.pnlSincronizacionPersonal.Controls.Add((Control)this.prgSincronizacionPersonal);
        this.pnlSincronizacionPersonal.Location = new Point(8, 694);
        this.pnlSincronizacionPersonal.Name = "pnlSincronizacionPersonal";
        this.pnlSincronizacionPersonal.Size = new Size(252, 0);
        this.pnlSincronizacionPersonal.TabIndex = 140;
        this.pnlSincronizacionPersonal.Visible = false;
        this.lblProcesoSincronizacionPersonal.AutoSize = true;
        this.lblProcesoSincronizacionPersonal.ForeColor = Color.White;
        this.lblProcesoSincronizacionPersonal.Location = new Point(4, 4);
        this.lblProcesoSincronizacionPersonal.Name = "lblProcesoSincronizacionPersonal";
        this.lblProcesoSincronizacionPersonal.Size = new Size(108, 15);
        this.lblProcesoSincronizacionPersonal.TabIndex = 140;
        this.lblProcesoSincronizacionPersonal.Text = "Actualizando Teclado";
        this.prgSincronizacionPersonal.Location = new Point(3, 22);
        this.prgSincronizacionPersonal.Name = "prgSincronizacionPersonal";
        this.prgSincronizacionPersonal.Size = new Size(246, 11);
        this.prgSincronizacionPersonal.TabIndex = 139;
        this.pictureBox3.BackColor = Color.Transparent;
        this.pictureBox3.Image = ImageResources.Logo();
        this.pictureBox3.Location = new Point(13, 79);
        this.pictureBox3.Name = "pictureBox3";
        this.pictureBox3.Size = new Size(294, 99);
        this.pictureBox3.SizeMode = PictureBoxSizeMode.Zoom;
        this.pictureBox3.TabIndex = 0;
        this.pictureBox3.TabStop = false;
        this.pnlSincronizacionAlumno.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
        this.pnlSincronizacionAlumno.BackColor = Color.Transparent;
        this.pnlSincronizacionAlumno.Controls.Add((Control)this.lblProcesoSincronizacionAlumno);
        this.pnlSincronizacionAlumno.Controls.Add((Control)this.prgSincronizacionAlumno);
        this.pnlSincronizacionAlumno.Location = new Point(8, 693);
        this.pnlSincronizacionAlumno.Name = "pnlSincronizacionAlumno";
        this.pnlSincronizacionAlumno.Size = new Size(252, 0);
        this.pnlSincronizacionAlumno.TabIndex = 141;
        this.pnlSincronizacionAlumno.Visible = false;
        this.lblProcesoSincronizacionAlumno.AutoSize = true;
        this.lblProcesoSincronizacionAlumno.ForeColor = Color.White;
        this.lblProcesoSincronizacionAlumno.Location = new Point(4, 4);
        this.lblProcesoSincronizacionAlumno.Name = "lblProcesoSincronizacionAlumno";
        this.lblProcesoSincronizacionAlumno.Size = new Size(122, 15);
        this.lblProcesoSincronizacionAlumno.TabIndex = 140;
        this.lblProcesoSincronizacionAlumno.Text = "Actualizando Alumnos";
        this.prgSincronizacionAlumno.Location = new Point(3, 22);
        this.prgSincronizacionAlumno.Name = "prgSincronizacionAlumno";
        this.prgSincronizacionAlumno.Size = new Size(246, 11);
        this.prgSincronizacionAlumno.TabIndex = 139;
        this.ptbFotoUsuario.BackColor = Color.FromArgb(196, 204, 223);
        this.ptbFotoUsuario.BorderStyle = BorderStyle.FixedSingle;
        this.ptbFotoUsuario.Image = ImageResources.FotoSinPersona();
        this.ptbFotoUsuario.Location = new Point(343, 10);
        this.ptbFotoUsuario.Name = "ptbFotoUsuario";
        this.ptbFotoUsuario.Size = new Size(160, 192);
        this.ptbFotoUsuario.SizeMode = PictureBoxSizeMode.StretchImage;
        this.ptbFotoUsuario.TabIndex = 169;
        this.ptbFotoUsuario.TabStop = false;
        this.lblApeMaternoTitulo.AutoSize = true;
        this.lblApeMaternoTitulo.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Bold);
        this.lblApeMaternoTitulo.Location = new Point(581, 154);
        this.lblApeMaternoTitulo.Name = "lblApeMaternoTitulo";
        this.lblApeMaternoTitulo.Size = new Size(85, 20);
        this.lblApeMaternoTitulo.TabIndex = 168;
        this.lblApeMaternoTitulo.Text = "Ape. Materno:";
        this.lblApeMaternoTitulo.TextAlign = ContentAlignment.MiddleCenter;
        this.lblApePaternoTitulo.AutoSize = true;
        this.lblApePaternoTitulo.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Bold);
        this.lblApePaternoTitulo.Location = new Point(517, 104);
        this.lblApePaternoTitulo.Name = "lblApePaternoTitulo";
        this.lblApePaternoTitulo.Size = new Size(149, 20);
        this.lblApePaternoTitulo.TabIndex = 167;
        this.lblApePaternoTitulo.Text = "Apellido Paterno:";
        this.lblApePaternoTitulo.TextAlign = ContentAlignment.MiddleCenter;
        this.lblNombresTitulo.AutoSize = true;
        this.lblNombresTitulo.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Bold);
        this.lblNombresTitulo.Location = new Point(520, 54);
        this.lblNombresTitulo.Name = "lblNombresTitulo";
        this.lblNombresTitulo.Size = new Size(146, 20);
        this.lblNombresTitulo.TabIndex = 166;
        this.lblNombresTitulo.Text = "Nombre Completo:";
        this.lblNombresTitulo.TextAlign = ContentAlignment.MiddleCenter;
        this.lblApePaterno.AutoSize = true;
        this.lblApePaterno.Font = new Font("Microsoft Sans Serif", 12f);
        this.lblApePaterno.Location = new Point(675, 54);
        this.lblApePaterno.Name = "lblApePaterno";
        this.lblApePaterno.RightToLeft = RightToLeft.Yes;
        this.lblApePaterno.Size = new Size(124, 20);
        this.lblApePaterno.TabIndex = 165;
        this.lblApePaterno.Text = "xxxxxxxxxxxxxxxx";
        this.lblApePaterno.TextAlign = ContentAlignment.MiddleCenter;
        this.lblApeMaterno.AutoSize = true;
        this.lblApeMaterno.Font = new Font("Microsoft Sans Serif", 12f);
        this.lblApeMaterno.Location = new Point(675, 104);
        this.lblApeMaterno.Name = "lblApeMaterno";
        this.lblApeMaterno.RightToLeft = RightToLeft.Yes;
        this.lblApeMaterno.Size = new Size(124, 20);
        this.lblApeMaterno.TabIndex = 164;
        this.lblApeMaterno.Text = "xxxxxxxxxxxxxxxx";
        this.lblApeMaterno.TextAlign = ContentAlignment.MiddleCenter;
        this.lblNombres.AutoSize = true;
        this.lblNombres.Font = new Font("Microsoft Sans Serif", 12f);
        this.lblNombres.Location = new Point(675, 154);
        this.lblNombres.Name = "lblNombres";
        this.lblNombres.RightToLeft = RightToLeft.Yes;
        this.lblNombres.Size = new Size(124, 20);
        this.lblNombres.TabIndex = 163;
        this.lblNombres.Text = "xxxxxxxxxxxxxxxx";
        this.lblNombres.TextAlign = ContentAlignment.MiddleCenter;
        this.lblFechaHora.AutoSize = true;
        this.lblFechaHora.Font = new Font("Century Gothic", 30f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        this.lblFechaHora.ForeColor = Color.FromArgb(146, 212, 70);
        this.lblFechaHora.Location = new Point(635, 225);
        this.lblFechaHora.Name = "lblFechaHora";
        this.lblFechaHora.RightToLeft = RightToLeft.Yes;
        this.lblFechaHora.Size = new Size(174, 45);
        this.lblFechaHora.TabIndex = 174;
        this.lblFechaHora.Text = "xxxxxxxxxxxxxxxx";
        this.lblFechaHora.TextAlign = ContentAlignment.MiddleCenter;
        this.lblFechaTitulo.AutoSize = true;
        this.lblFechaTitulo.Font = new Font("Century Gothic", 69.75f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        this.lblFechaTitulo.ForeColor = Color.FromArgb(146, 212, 70);
        this.lblFechaTitulo.Location = new Point(518, 278);
        this.lblFechaTitulo.Name = "lblFechaTitulo";
        this.lblFechaTitulo.RightToLeft = RightToLeft.Yes;
        this.lblFechaTitulo.Size = new Size(408, 104);
        this.lblFechaTitulo.TabIndex = 170;
        this.lblFechaTitulo.Text = "xxxxxxxxxxxxxxxx";
        this.lblFechaTitulo.TextAlign = ContentAlignment.MiddleCenter;
        this.tcHora.AdvancedMode = false;
        this.tcHora.BackColor = Color.Transparent;
        this.tcHora.EnableFadeFocus = false;
        this.tcHora.Location = new Point(358, 240);
        this.tcHora.Name = "tcHora";
        this.tcHora.Size = new Size(130, 130);
        this.tcHora.TabIndex = 171;
        this.tcHora.TabStop = false;
        this.tcHora.Text = "tcHora";
        this.lblHoraTitulo.AutoSize = true;
        this.lblHoraTitulo.ForeColor = Color.FromArgb(224, 224, 224);
        this.lblHoraTitulo.Location = new Point(296, 202);
        this.lblHoraTitulo.Name = "lblHoraTitulo";
        this.lblHoraTitulo.Size = new Size(2086, 15);
        this.lblHoraTitulo.TabIndex = 172;
        this.lblHoraTitulo.Text = resources.GetString("lblHoraTitulo.Text");
        this.lblFechaTiTulo.AutoSize = true;
        this.lblFechaTiTulo.ForeColor = Color.FromArgb(224, 224, 224);
        this.lblFechaTiTulo.Location = new Point(296, 375);
        this.lblFechaTiTulo.Name = "lblFechaTiTulo";
        this.lblFechaTiTulo.Size = new Size(2086, 15);
        this.lblFechaTiTulo.TabIndex = 173;
        this.lblFechaTiTulo.Text = resources.GetString("lblFechaTiTulo.Text");
        this.ptbEstado.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.ptbEstado.Image = ImageResources.EstadoAceptado();
        this.ptbEstado.Location = new Point(1032, 46);
        this.ptbEstado.Name = "ptbEstado";
        this.ptbEstado.Size = new Size(128, 128);
        this.ptbEstado.SizeMode = PictureBoxSizeMode.AutoSize;
        this.ptbEstado.TabIndex = 175;
        this.ptbEstado.TabStop = false;
        this.lblMensajeEntraSalio.AutoSize = true;
        this.lblMensajeEntraSalio.ForeColor = Color.FromArgb(224, 224, 224);
        this.lblMensajeEntraSalio.Location = new Point(296, 502);
        this.lblMensajeEntraSalio.Name = "lblMensajeEntraSalio";
        this.lblMensajeEntraSalio.Size = new Size(2086, 15);
        this.lblMensajeEntraSalio.TabIndex = 176;
        this.lblMensajeEntraSalio.Text = resources.GetString("lblMensajeEntraSalio.Text");
        this.lblSaludo.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        this.lblSaludo.Font = new Font("Microsoft Sans Serif", 20.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
        this.lblSaludo.ForeColor = Color.Purple;
        this.lblSaludo.Location = new Point(330, 525);
        this.lblSaludo.Name = "lblSaludo";
        this.lblSaludo.Size = new Size(972, 64);
        this.lblSaludo.TabIndex = 177;
        this.lblSaludo.Text = "xxxxxxxxxxxxxxxx";
        this.lblSaludo.TextAlign = ContentAlignment.MiddleCenter;
        this.lblAvisoEntrada.AutoSize = true;
        this.lblAvisoEntrada.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
        this.lblAvisoEntrada.ForeColor = Color.Red;
        this.lblAvisoEntrada.Location = new Point(745, 444);
        this.lblAvisoEntrada.Name = "lblAvisoEntrada";
        this.lblAvisoEntrada.Size = new Size(174, 20);
        this.lblAvisoEntrada.TabIndex = 181;
        this.lblAvisoEntrada.Text = "Alumno registrado";
        this.lblAvisoEntrada.TextAlign = ContentAlignment.MiddleRight;
        this.lblAvisoEntrada.Visible = false;
        this.txtMarcador1.Font = new Font("Microsoft Sans Serif", 14f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        this.txtMarcador1.Location = new Point(393, 440);
        this.txtMarcador1.Name = "txtMarcador1";
        this.txtMarcador1.Size = new Size(176, 29);
        this.txtMarcador1.TabIndex = 0;
        this.txtMarcador1.KeyDown += new KeyEventHandler(this.txtMarcador_KeyDown);
        this.btnBuscar.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        this.btnBuscar.Location = new Point(573, 438);
        this.btnBuscar.Name = "btnBuscar";
        this.btnBuscar.Size = new Size(130, 33);
        this.btnBuscar.TabIndex = 1;
        this.btnBuscar.TabStop = false;
        this.btnBuscar.Text = "Buscar";
        this.btnBuscar.UseVisualStyleBackColor = true;
        this.btnBuscar.Click += new EventHandler(this.btnMostrarBuscar_Click);
        this.btnAceptar.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.btnAceptar.FlatAppearance.BorderSize = 0;
        this.btnAceptar.FlatStyle = FlatStyle.Flat;
        this.btnAceptar.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
        this.btnAceptar.ForeColor = Color.Silver;
        this.btnAceptar.Location = new Point(1235, 4);
        this.btnAceptar.Name = "btnAceptar";
        this.btnAceptar.Size = new Size(31, 27);
        this.btnAceptar.TabIndex = 182;
        this.btnAceptar.TabStop = false;
        this.btnAceptar.Text = "⽧";
        this.btnAceptar.UseVisualStyleBackColor = true;
        this.btnAceptar.Click += new EventHandler(this.SalirSistema);
        this.btnCancelar.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.btnCancelar.FlatAppearance.BorderSize = 0;
        this.btnCancelar.FlatStyle = FlatStyle.Flat;
        this.btnCancelar.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
        this.btnCancelar.ForeColor = Color.Silver;
        this.btnCancelar.Location = new Point(1198, 4);
        this.btnCancelar.Name = "btnCancelar";
        this.btnCancelar.Size = new Size(31, 27);
        this.btnCancelar.TabIndex = 183;
        this.btnCancelar.TabStop = false;
        this.btnCancelar.Text = "⹅";
        this.btnCancelar.UseVisualStyleBackColor = true;
        this.btnCancelar.Click += new EventHandler(this.MinimizarApp);
        this.bwTiempoSinContacto.WorkerReportsProgress = true;
        this.bwTiempoSinContacto.WorkerSupportsCancellation = true;
        this.bwTiempoSinContacto.DoWork += new DoWorkEventHandler(this.bwTiempoSinContacto_DoWork);
        this.tmrTiempoSinContacto.Interval = 3000;
        this.tmrTiempoSinContacto.Tick += new EventHandler(this.tmrTiempoSinContacto_Tick);
        this.tmrMensaje.Interval = 200;
        this.lblUltimaActualizacion.AutoSize = true;
        this.lblUltimaActualizacion.ForeColor = Color.FromArgb(224, 224, 224);
        this.lblUltimaActualizacion.Location = new Point(296, 583);
        this.lblUltimaActualizacion.Name = "lblUltimaActualizacion";
        this.lblUltimaActualizacion.Size = new Size(2086, 15);
        this.lblUltimaActualizacion.TabIndex = 184;
        this.lblUltimaActualizacion.Text = resources.GetString("lblUltimaActualizacion.Text");
        this.btnBorrar.BackColor = Color.FromArgb(0, 120, 180);
        this.btnBorrar.FlatAppearance.MouseDownBackColor = Color.FromArgb(28, 41, 53);
        this.btnBorrar.FlatAppearance.MouseOverBackColor = Color.FromArgb(65, 170, 225);
        this.btnBorrar.FlatStyle = FlatStyle.Flat;
        this.btnBorrar.Font = new Font("Microsoft Sans Serif", 14f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        this.btnBorrar.ForeColor = Color.White;
        this.btnBorrar.Location = new Point(85, 216);
        this.btnBorrar.Name = "btnBorrar";
        this.btnBorrar.Size = new Size(162, 69);
        this.btnBorrar.TabIndex = 11;
        this.btnBorrar.TabStop = false;
        this.btnBorrar.Text = "BORRAR";
        this.btnBorrar.UseVisualStyleBackColor = false;
        this.btnBorrar.Click += new EventHandler(this.btnNumero_Click);
        this.btn0.BackColor = Color.FromArgb(0, 120, 180);
        this.btn0.FlatAppearance.MouseDownBackColor = Color.FromArgb(28, 41, 53);
        this.btn0.FlatAppearance.MouseOverBackColor = Color.FromArgb(65, 170, 225);
        this.btn0.FlatStyle = FlatStyle.Flat;
        this.btn0.Font = new Font("Microsoft Sans Serif", 28f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        this.btn0.ForeColor = Color.White;
        this.btn0.Location = new Point(3, 216);
        this.btn0.Name = "btn0";
        this.btn0.Size = new Size(80, 69);
        this.btn0.TabIndex = 0;
        this.btn0.TabStop = false;
        this.btn0.Text = "0";
        this.btn0.UseVisualStyleBackColor = false;
        this.btn0.Click += new EventHandler(this.btnNumero_Click);
        this.btn1.BackColor = Color.FromArgb(0, 120, 180);
        this.btn1.FlatAppearance.MouseDownBackColor = Color.FromArgb(28, 41, 53);
        this.btn1.FlatAppearance.MouseOverBackColor = Color.FromArgb(65, 170, 225);
        this.btn1.FlatStyle = FlatStyle.Flat;
        this.btn1.Font = new Font("Microsoft Sans Serif", 28f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        this.btn1.ForeColor = Color.White;
        this.btn1.Location = new Point(3, 145);
        this.btn1.Name = "btn1";
        this.btn1.Size = new Size(80, 69);
        this.btn1.TabIndex = 1;
        this.btn1.TabStop = false;
        this.btn1.Text = "7";
        this.btn1.UseVisualStyleBackColor = false;
        this.btn1.Click += new EventHandler(this.btnNumero_Click);
        this.btn2.BackColor = Color.FromArgb(0, 120, 180);
        this.btn2.FlatAppearance.MouseDownBackColor = Color.FromArgb(28, 41, 53);
        this.btn2.FlatAppearance.MouseOverBackColor = Color.FromArgb(65, 170, 225);
        this.btn2.FlatStyle = FlatStyle.Flat;
        this.btn2.Font = new Font("Microsoft Sans Serif", 28f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        this.btn2.ForeColor = Color.White;
        this.btn2.Location = new Point(85, 145);
        this.btn2.Name = "btn2";
        this.btn2.Size = new Size(80, 69);
        this.btn2.TabIndex = 2;
        this.btn2.TabStop = false;
        this.btn2.Text = "8";
        this.btn2.UseVisualStyleBackColor = false;
        this.btn2.Click += new EventHandler(this.btnNumero_Click);
        this.btn3.BackColor = Color.FromArgb(0, 120, 180);
        this.btn3.FlatAppearance.MouseDownBackColor = Color.FromArgb(28, 41, 53);
        this.btn3.FlatAppearance.MouseOverBackColor = Color.FromArgb(65, 170, 225);
        this.btn3.FlatStyle = FlatStyle.Flat;
        this.btn3.Font = new Font("Microsoft Sans Serif", 28f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        this.btn3.ForeColor = Color.White;
        this.btn3.Location = new Point(167, 145);
        this.btn3.Name = "btn3";
        this.btn3.Size = new Size(80, 69);
        this.btn3.TabIndex = 3;
        this.btn3.TabStop = false;
        this.btn3.Text = "9";
        this.btn3.UseVisualStyleBackColor = false;
        this.btn3.Click += new EventHandler(this.btnNumero_Click);
        this.btn4.BackColor = Color.FromArgb(0, 120, 180);
        this.btn4.FlatAppearance.MouseDownBackColor = Color.FromArgb(28, 41, 53);
        this.btn4.FlatAppearance.MouseOverBackColor = Color.FromArgb(65, 170, 225);
        this.btn4.FlatStyle = FlatStyle.Flat;
        this.btn4.Font = new Font("Microsoft Sans Serif", 28f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        this.btn4.ForeColor = Color.White;
        this.btn4.Location = new Point(3, 74);
        this.btn4.Name = "btn4";
        this.btn4.Size = new Size(80, 69);
        this.btn4.TabIndex = 4;
        this.btn4.TabStop = false;
        this.btn4.Text = "4";
        this.btn4.UseVisualStyleBackColor = false;
        this.btn4.Click += new EventHandler(this.btnNumero_Click);
        this.btn5.BackColor = Color.FromArgb(0, 120, 180);
        this.btn5.FlatAppearance.MouseDownBackColor = Color.FromArgb(28, 41, 53);
        this.btn5.FlatAppearance.MouseOverBackColor = Color.FromArgb(65, 170, 225);
        this.btn5.FlatStyle = FlatStyle.Flat;
        this.btn5.Font = new Font("Microsoft Sans Serif", 28f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        this.btn5.ForeColor = Color.White;
        this.btn5.Location = new Point(85, 74);
        this.btn5.Name = "btn5";
        this.btn5.Size = new Size(80, 69);
        this.btn5.TabIndex = 5;
        this.btn5.TabStop = false;
        this.btn5.Text = "5";
        this.btn5.UseVisualStyleBackColor = false;
        this.btn5.Click += new EventHandler(this.btnNumero_Click);
        this.btn9.BackColor = Color.FromArgb(0, 120, 180);
        this.btn9.FlatAppearance.MouseDownBackColor = Color.FromArgb(28, 41, 53);
        this.btn9.FlatAppearance.MouseOverBackColor = Color.FromArgb(65, 170, 225);
        this.btn9.FlatStyle = FlatStyle.Flat;
        this.btn9.Font = new Font("Microsoft Sans Serif", 28f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        this.btn9.ForeColor = Color.White;
        this.btn9.Location = new Point(167, 3);
        this.btn9.Name = "btn9";
        this.btn9.Size = new Size(80, 69);
        this.btn9.TabIndex = 9;
        this.btn9.TabStop = false;
        this.btn9.Text = "3";
        this.btn9.UseVisualStyleBackColor = false;
        this.btn9.Click += new EventHandler(this.btnNumero_Click);
        this.btn6.BackColor = Color.FromArgb(0, 120, 180);
        this.btn6.FlatAppearance.MouseDownBackColor = Color.FromArgb(28, 41, 53);
        this.btn6.FlatAppearance.MouseOverBackColor = Color.FromArgb(65, 170, 225);
        this.btn6.FlatStyle = FlatStyle.Flat;
        this.btn6.Font = new Font("Microsoft Sans Serif", 28f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        this.btn6.ForeColor = Color.White;
        this.btn6.Location = new Point(167, 74);
        this.btn6.Name = "btn6";
        this.btn6.Size = new Size(80, 69);
        this.btn6.TabIndex = 6;
        this.btn6.TabStop = false;
        this.btn6.Text = "6";
        this.btn6.UseVisualStyleBackColor = false;
        this.btn6.Click += new EventHandler(this.btnNumero_Click);
        this.btn8.BackColor = Color.FromArgb(0, 120, 180);
        this.btn8.FlatAppearance.MouseDownBackColor = Color.FromArgb(28, 41, 53);
        this.btn8.FlatAppearance.MouseOverBackColor = Color.FromArgb(65, 170, 225);
        this.btn8.FlatStyle = FlatStyle.Flat;
        this.btn8.Font = new Font("Microsoft Sans Serif", 28f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        this.btn8.ForeColor = Color.White;
        this.btn8.Location = new Point(85, 3);
        this.btn8.Name = "btn8";
        this.btn8.Size = new Size(80, 69);
        this.btn8.TabIndex = 8;
        this.btn8.TabStop = false;
        this.btn8.Text = "2";
        this.btn8.UseVisualStyleBackColor = false;
        this.btn8.Click += new EventHandler(this.btnNumero_Click);
        this.btn7.BackColor = Color.FromArgb(0, 120, 180);
        this.btn7.FlatAppearance.MouseDownBackColor = Color.FromArgb(28, 41, 53);
        this.btn7.FlatAppearance.MouseOverBackColor = Color.FromArgb(65, 170, 225);
        this.btn7.FlatStyle = FlatStyle.Flat;
        this.btn7.Font = new Font("Microsoft Sans Serif", 28f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        this.btn7.ForeColor = Color.White;
        this.btn7.Location = new Point(3, 3);
        this.btn7.Name = "btn7";
        this.btn7.Size = new Size(80, 69);
        this.btn7.TabIndex = 7;
        this.btn7.TabStop = false;
        this.btn7.Text = "1";
        this.btn7.UseVisualStyleBackColor = false;
        this.btn7.Click += new EventHandler(this.btnNumero_Click);
        this.pnlTeclado.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.pnlTeclado.Controls.Add((Control)this.btnEnter);
        this.pnlTeclado.Controls.Add((Control)this.btn9);
        this.pnlTeclado.Controls.Add((Control)this.btnBorrar);
        this.pnlTeclado.Controls.Add((Control)this.btn7);
        this.pnlTeclado.Controls.Add((Control)this.btn8);
        this.pnlTeclado.Controls.Add((Control)this.btn0);
        this.pnlTeclado.Controls.Add((Control)this.btn6);
        this.pnlTeclado.Controls.Add((Control)this.btn5);
        this.pnlTeclado.Controls.Add((Control)this.btn1);
        this.pnlTeclado.Controls.Add((Control)this.btn4);
        this.pnlTeclado.Controls.Add((Control)this.btn3);
        this.pnlTeclado.Controls.Add((Control)this.btn2);
        this.pnlTeclado.Location = new Point(934, 222);
        this.pnlTeclado.Name = "pnlTeclado";
        this.pnlTeclado.Size = new Size(332, 288);
        this.pnlTeclado.TabIndex = 188;
        this.btnEnter.BackColor = Color.FromArgb(0, 120, 180);
        this.btnEnter.FlatAppearance.MouseDownBackColor = Color.FromArgb(28, 41, 53);
        this.btnEnter.FlatAppearance.MouseOverBackColor = Color.FromArgb(65, 170, 225);
        this.btnEnter.FlatStyle = FlatStyle.Flat;
        this.btnEnter.Font = new Font("Microsoft Sans Serif", 16f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        this.btnEnter.ForeColor = Color.White;
        this.btnEnter.Location = new Point(249, 3);
        this.btnEnter.Name = "btnEnter";
        this.btnEnter.Size = new Size(80, 282);
        this.btnEnter.TabIndex = 10;
        this.btnEnter.TabStop = false;
        this.btnEnter.Text = "Enter";
        this.btnEnter.UseVisualStyleBackColor = false;
        this.btnEnter.Click += new EventHandler(this.btnNumero_Click);
        this.tmrMensaje1.Interval = 1000;
        this.tmrMensaje1.Tick += new EventHandler(this.tmrMensaje1_Tick);
        this.lblMensaje2.BackColor = Color.Transparent;
        this.lblMensaje2.Font = new Font("Arial Rounded MT Bold", 11f);
        this.lblMensaje2.ForeColor = Color.FromArgb(224, 224, 224);
        this.lblMensaje2.Location = new Point(13, 184);
        this.lblMensaje2.Name = "lblMensaje2";
        this.lblMensaje2.Size = new Size(294, 57);
        this.lblMensaje2.TabIndex = 145;
        this.lblMensaje2.Text = "DNI o código";
        this.lblMensaje2.TextAlign = ContentAlignment.MiddleCenter;
        this.AutoScaleDimensions = new SizeF(96f, 96f);
        this.AutoScaleMode = AutoScaleMode.Dpi;
        this.BackColor = Color.White;
        this.ClientSize = new Size(1278, 701);
        this.Controls.Add((Control)this.pnlTeclado);
        this.Controls.Add((Control)this.btnCancelar);
        this.Controls.Add((Control)this.btnAceptar);
        this.Controls.Add((Control)this.lblAvisoEntrada);
        this.Controls.Add((Control)lblMensajeTitulo);
        this.Controls.Add((Control)this.txtMarcador1);
        this.Controls.Add((Control)this.btnBuscar);
        this.Controls.Add((Control)this.txtMarcador);
        this.Controls.Add((Control)this.lblSaludo);
        this.Controls.Add((Control)this.ptbEstado);
        this.Controls.Add((Control)this.panel1);
        this.Controls.Add((Control)this.lblFechaHora);
        this.Controls.Add((Control)this.lblFechaTitulo);
        this.Controls.Add((Control)this.tcHora);
        this.Controls.Add((Control)this.lblHoraTitulo);
        this.Controls.Add((Control)this.lblFechaTiTulo);
        this.Controls.Add((Control)this.lblMensajeEntraSalio);
        this.Controls.Add((Control)this.ptbFotoUsuario);
        this.Controls.Add((Control)this.lblApeMaternoTitulo);
        this.Controls.Add((Control)this.lblApePaternoTitulo);
        this.Controls.Add((Control)this.lblNombresTitulo);
        this.Controls.Add((Control)this.lblApePaterno);
        this.Controls.Add((Control)this.lblApeMaterno);
        this.Controls.Add((Control)this.lblNombres);
        this.Controls.Add((Control)this.lblUltimaActualizacion);
        this.Cursor = Cursors.Default;
        this.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)129);
        this.FormBorderStyle = FormBorderStyle.None;
        this.Icon = (Icon)resources.GetObject("$this.Icon");
        this.MaximizeBox = false;
        this.Name = "Reloj";
        this.Text = "Alumno - Sistema de Asistencia";
        this.WindowState = FormWindowState.Maximized;
        this.FormClosed += new FormClosedEventHandler(this.CheckInForm_FormClosed);
        this.Load += new EventHandler(this.CheckInForm_Load);
        this.panel1.ResumeLayout(false);
        ((ISupportInitialize)this.picBoxVerde).EndInit();
        this.pnlSincronizacionPersonal.ResumeLayout(false);
        this.pnlSincronizacionPersonal.PerformLayout();
        ((ISupportInitialize)this.pictureBox3).EndInit();
        this.pnlSincronizacionAlumno.ResumeLayout(false);
        this.pnlSincronizacionAlumno.PerformLayout();
        ((ISupportInitialize)this.ptbFotoUsuario).EndInit();
        ((ISupportInitialize)this.tcHora).EndInit();
        ((ISupportInitialize)this.ptbEstado).EndInit();
        this.pnlTeclado.ResumeLayout(false);
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}
