/*
 * Manages cash boxes against SQL Server stored procedures run through Dapper: box records, staff
 * assignments to boxes, opening and closing balances, and document series per box. Each method
 * that reaches the database opens its own SqlConnection for the session's company, and most also
 * pass that company's EmpresaID as a parameter. The shared AppSession supplies the company, user
 * and current box. Its ErrorMsg list is cleared by each validator and filled with the messages
 * that save methods report when they return false or null. Save methods run a validator first.
 * mpObtenerUltimaCajaAbiertaConSaldos builds a balance grid that mlObtenerDatosMonetarios then
 * searches by fund type, payment method and currency.
 */
using PeldeZa;
using System;
using System.Collections.Generic;
using System.Linq;
using Dapper;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using CPE;
namespace AppNeg
{
    /// <summary>
    /// Each instance works for one session through appSession. The four static row lists below
    /// belong to the type, so every instance and every session in the process shares them.
    /// </summary>
    public class CNCaja
    {
        #region "Propiedades"

        /// <summary>
        /// Backing field for appSession. Every query method reads EmpresaID from it, and the save
        /// methods read UsuarioID. The validators clear and refill its ErrorMsg list, so a caller
        /// must read the messages before the next validation call.
        /// </summary>
        AppSession _appSession;
        public AppSession appSession { get { return _appSession; } set { _appSession = value; } }

        #endregion

        #region "Constantes"

        //ARRAY CON TODOS LOS ELEMENTOS ANTERIORES A LA MODIFICACION
        public static List<ENTCaja> gFilasOriginales = new List<ENTCaja>();

        //ARRAY CON TODOS LOS ELEMENTOS AGREGADOS
        public static List<ENTCaja> gFilasAgregadas = new List<ENTCaja>();

        //ARRAY CON TODOS LOS ELEMENTOS MODIFICADOS
        public static List<ENTCaja> gFilasModificadas = new List<ENTCaja>();

        //ARRAY CON TODOS LOS ELEMENTOS ELIMINADOS
        public static List<ENTCaja> gFilasEliminadas = new List<ENTCaja>();
        #endregion

        #region "Constructor"

        /// <summary>
        /// The session is stored without a check, so a null session fails at the first member
        /// access in any method.
        /// </summary>
        public CNCaja(AppSession sessionApp)
        {
            appSession = sessionApp;
        }

        #endregion

        /// <summary>
        /// Mantenimiento para Tabla Cajas
        /// </summary>
        /// <param name="cajaID"></param>
        /// <returns>Caja</returns>
        public ENTCaja mpObtenerCajasXID(short cajaID)
        {
            //SE LIMPIA EL ARRAY INICIAL PARA INGRESAR TODOS LOS ELEMENTOS NUEVAMENTE
            gFilasOriginales.Clear();
            // A fresh ENTCaja is returned even when no box matches. Its fields are copied from the
            // query row only when a row exists with a non-zero CajaID, so the caller always gets a
            // non-null object.
            ENTCaja _Caja = new ENTCaja();
            ENTGetCajasAll_Result caja = new ENTGetCajasAll_Result();
            // The connection is created outside the try and disposed in the finally, so it is
            // released whether the query succeeds or throws. Dapper opens a closed connection
            // itself for the call.
            IDbConnection db = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID));
            try
            {

                var parametros = new
                {
                    CajaID = cajaID,
                    EmpresaID= appSession.EmpresaID,
                };

                // SingleOrDefault gives null when the procedure returns no row and throws when it
                // returns more than one. No catch is present here, so that exception reaches the
                // caller after the connection is disposed.
                caja = db.Query<ENTGetCajasAll_Result>("MAN.spGetCajasAll", parametros, commandType: CommandType.StoredProcedure).SingleOrDefault();
            }
            finally
            {
                db.Dispose();
            }
            // Both a null row and a row with CajaID 0 leave _Caja as the default-constructed
            // object.
            if (caja != null && caja.CajaID != 0)
            {
                _Caja.CajaID = caja.CajaID;
                _Caja.NombreCaja = caja.NombreCaja;
                _Caja.SucursalID = caja.SucursalID;
                _Caja.TipoCajaID = caja.TipoCajaID;
                // Principal and Acumulativa in the query row are converted with Convert.ToBoolean,
                // so the row may hold them in any convertible form. For example, a numeric 1
                // becomes true and 0 becomes false.
                _Caja.Principal = Convert.ToBoolean(caja.Principal);
                _Caja.Acumulativa = Convert.ToBoolean(caja.Acumulativa);
                _Caja.NroAutImpresora = caja.NroAutImpresora;
                _Caja.ModeloImpresora = caja.ModeloImpresora;
                _Caja.MensajeImpresora = caja.MensajeImpresora;
                _Caja.RutaArchivosSunat = caja.RutaArchivosSunat;
                _Caja.SunatRutaCertificado = caja.SunatRutaCertificado;
                _Caja.SunatRutaProduccion = caja.SunatRutaProduccion;
                _Caja.EstadoID = caja.EstadoID;
            }
            return _Caja;
        }

        /// <summary>
        /// Returns the Acumulativa flag of the box loaded by mpObtenerCajasXID. When no box is
        /// found, the flag of a default ENTCaja is returned.
        /// </summary>
        public bool mpDeterminaCajaAcumulativa(short cajaID)
        {
            // Loads the whole box row just to read one flag. mpObtenerCajasXID also clears the
            // static gFilasOriginales list as a side effect.
            bool acumulativa = Convert.ToBoolean(mpObtenerCajasXID(cajaID).Acumulativa);
            if (acumulativa)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Calls the same procedure as mpObtenerCajasXID but keeps every row in a list, so several
        /// rows do not raise an exception here. No row gives an empty list.
        /// </summary>
        public List<ENTGetCajasAll_Result> mpObtenerCajasAll(short _CajaID)
        {
            var parametros = new
            {
                CajaID = _CajaID,
                EmpresaID=appSession.EmpresaID,
            };

            List<ENTGetCajasAll_Result>  cajas = new List<ENTGetCajasAll_Result>();
            using (var db = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                cajas = (db.Query<ENTGetCajasAll_Result>("MAN.spGetCajasAll", parametros, commandType: CommandType.StoredProcedure).ToList());
            }
            return cajas;
        }

        /// <summary>
        /// Returns the person-to-box assignment rows for one box. mlValidarDatosCajaPersona uses
        /// this list to detect a person who is already on the box.
        /// </summary>
        public List<ENTGetCajaPersonaXCajaID_Result> mpObtenerPersonasXCajaID(short cajaID)
        {
            var parametros = new
            {
                CajaID = cajaID,
                EmpresaID=appSession.EmpresaID,
            };

            List<ENTGetCajaPersonaXCajaID_Result> lpersona = new List<ENTGetCajaPersonaXCajaID_Result>();
            using (var db = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                lpersona = (db.Query<ENTGetCajaPersonaXCajaID_Result>("MAN.spGetCajaPersonaXCajaID", parametros, commandType: CommandType.StoredProcedure).ToList());
            }
            return lpersona;
        }

        public List<ENTGetCajasPorSucursal_Result> mpObtenerCajaPorSucursal(short _SucursalID, short _CajaID)
        {
            // Convert.ToByte throws OverflowException for a branch ID outside 0 to 255. For
            // example, a _SucursalID of 300 fails before any query runs.
            var parametros = new
            {
                SucursalID = Convert.ToByte(_SucursalID),
                CajaID = _CajaID,
                EmpresaID=appSession.EmpresaID,
            };

            List<ENTGetCajasPorSucursal_Result> cajas = new List<ENTGetCajasPorSucursal_Result>();
            using (var db = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {

                // Only boxes whose EstadoCajaID equals the active state value are kept.
                // mpRetornarEstadoIDActiva is called once per row inside the filter.
                cajas = (db.Query<ENTGetCajasPorSucursal_Result>("MAN.spGetCajasPorSucursal", parametros, commandType: CommandType.StoredProcedure).Where(c=>c.EstadoCajaID==CNParametrosSistema.mpRetornarEstadoIDActiva())).ToList();
            }
            return cajas;
        }

        /// <summary>
        /// Returns staff-to-box assignments for the whole company, keeping only those whose
        /// assignment state equals the active state value.
        /// </summary>
        public List<ENTGetCajaPersonaAll_Result> mpObtenerCajasPersonalAll()
        {
            var parametros = new
            {
                EmpresaID=appSession.EmpresaID
            };
            List<ENTGetCajaPersonaAll_Result> listaCajerosCajaticos = new List<ENTGetCajaPersonaAll_Result>();

            using (var db = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                listaCajerosCajaticos.AddRange(db.Query<ENTGetCajaPersonaAll_Result>("MAN.spGetPersonalXTipoCajaAll", parametros, commandType: CommandType.StoredProcedure).Where(c=>c.EstadoIDCajaPersona==CNParametrosSistema.mpRetornarEstadoIDActiva()).ToList());

            }
            return listaCajerosCajaticos;
        }

        /// <summary>
        /// The branch list string is passed to the procedure unchanged. All rows it returns are
        /// kept.
        /// </summary>
        public List<ENTGetCajasPorSucursalIDMultiple_Result> mpObtenerCajasPorSucursalMultiple(string listaSucursalesID)
        {
            var parametros = new
            {
                ListaSucursalesID = listaSucursalesID,
                EmpresaID=appSession.EmpresaID,
            };
            List<ENTGetCajasPorSucursalIDMultiple_Result> listaCajas = new List<ENTGetCajasPorSucursalIDMultiple_Result>();

            using (var db = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                listaCajas.AddRange(db.Query<ENTGetCajasPorSucursalIDMultiple_Result>("MAN.spGetCajasPorSucursalMultiple", parametros, commandType: CommandType.StoredProcedure).ToList());
            
            }
            return listaCajas;
        }

        /// <summary>
        /// Builds one ENTCaja per box assigned to the person. Besides the box fields, each one
        /// carries the branch name from the query row.
        /// </summary>
        public List<ENTCaja> mpObtenerCajaPersonaPorID(int _PersonaID)
        {
            List<ENTCaja> _lCaja = new List<ENTCaja>();
            ENTCaja _Caja;
            List<ENTGetCajaPersonaXID_Result> _lcajaX = new List<ENTGetCajaPersonaXID_Result>();
            using (var cn = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                // The connection is opened explicitly here. The query would also run on a closed
                // connection, since Dapper opens it as needed.
                cn.Open();
                _lcajaX.AddRange(cn.Query<ENTGetCajaPersonaXID_Result>("MAN.spGetCajaPersonaXID", new { PersonaID = _PersonaID, EmpresaID = appSession.EmpresaID }, commandType: CommandType.StoredProcedure).ToList());
            }
            if (_lcajaX.Count > 0)
            {
                foreach (ENTGetCajaPersonaXID_Result x in _lcajaX)
                {
                    _Caja = new ENTCaja();
                    // Convert.ToInt16 throws OverflowException when the row's CajaID lies outside
                    // the short range.
                    _Caja.CajaID = Convert.ToInt16(x.CajaID);
                    _Caja.NombreCaja = x.NombreCaja;
                    _Caja.TipoCajaID = x.TipoCajaID;
                    _Caja.EstadoID = x.EstadoCaja;
                    // Null printer fields become empty strings, so callers can use these three
                    // properties without null checks.
                    _Caja.NroAutImpresora = x.NroAutImpresora == null ? string.Empty : x.NroAutImpresora;
                    _Caja.ModeloImpresora = x.ModeloImpresora == null ? string.Empty : x.ModeloImpresora;
                    _Caja.MensajeImpresora = x.MensajeImpresora == null ? string.Empty : x.MensajeImpresora;
                    _Caja.Acumulativa = Convert.ToBoolean(x.Acumulativa);
                    _Caja.Principal = Convert.ToBoolean(x.Principal);
                    _Caja.SucursalID = x.SucursalID;
                    _Caja.NombreSucursal = x.NombreSucursal;
                    _lCaja.Add(_Caja);
                }
            }
            else
                _lCaja = new List<ENTCaja>();
            return _lCaja;
        }

        /// <summary>
        /// Reports whether the session may work with its current box. With a box set, it is false
        /// only when the box state equals the inactive or closed value. With no box (CajaID 0), it
        /// is true only for the administrator document number.
        /// </summary>
        public bool mpVerificarEstadoCaja()
        {
            if (appSession.CajaID != 0)
            {
                string _Estado = string.Empty;
                using (var cn = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                {
                    // QuerySingleOrDefault gives null when the procedure returns no row. Null
                    // matches neither state value in the comparison below, so a box without a
                    // state row counts as usable.
                    _Estado = cn.QuerySingleOrDefault<string>("MAN.spGetEstadoCaja", new { CajaID = appSession.CajaID, EmpresaID = appSession.EmpresaID }, commandType: CommandType.StoredProcedure);
                }
                // Any state other than inactive or closed yields true, including states not named
                // in this method.
                if (_Estado == CNParametrosSistema.mpRetornarEstadoIDInactiva() || _Estado == CNParametrosSistema.mpRetornarEstadoIDCerrado())
                    return false;
                else
                    return true;
            }
            else
            {
                // Without an assigned box, access depends only on the session's NroDoc. It must
                // equal the administrator document ID exactly, since this is an ordinal string
                // comparison.
                if (appSession.NroDoc == CNParametrosSistema.mpRetornarDocIDAdmin())
                    return true;
                else
                    return false;
            }
        }

        /// <summary>
        /// Returns the raw state string of the given box. The query runs only when the session
        /// itself has a box; otherwise the result is an empty string.
        /// </summary>
        public string mpVerificarEstadoCaja(short cajaID)
        {
            string _Estado = string.Empty;
            // The guard tests the session's CajaID, not the cajaID argument. A session with CajaID
            // 0 always gets an empty string, whatever box is asked about.
            if (appSession.CajaID != 0)
            {
                using (var cn = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                {
                    // No row gives null rather than the empty string, so callers should treat both
                    // null and empty as no state. More than one row throws.
                    _Estado = cn.Query<string>("MAN.spGetEstadoCaja", new { CajaID = cajaID, EmpresaID = appSession.EmpresaID }, commandType: CommandType.StoredProcedure).SingleOrDefault();
                }
            }
            return _Estado;
        }

        /// <summary>
        /// Validates a box save (actions MA and MC) or a staff assignment (action AJ) and leaves
        /// the messages in appSession.ErrorMsg. Any other action value adds no message and returns
        /// true.
        /// </summary>
        public bool mlValidarDatos(ENTCaja _Caja, ENTCajaPersona _CajaPersona, short _SucursalID, CNEnumeraciones.enOpcionesCaja Accion)
        {
            // Messages from earlier validations are dropped here, so ErrorMsg after this call
            // reflects only this validation.
            appSession.ErrorMsg.Clear();
            if (Accion == CNEnumeraciones.enOpcionesCaja.MA || Accion == CNEnumeraciones.enOpcionesCaja.MC)
            {
                // The name is trimmed first, so a name made only of spaces counts as missing here.
                // The single-argument mlValidarDatos overload does not trim.
                if (_Caja.NombreCaja == null || Convert.ToString(_Caja.NombreCaja).Trim() == string.Empty)
                    appSession.ErrorMsg.Add("Ingrese el Nombre de la Caja. Es un dato obligatorio.");
                // The principal-box and staff checks run only when a branch is given. With
                // SucursalID 0, the result is the branch message plus any name message.
                if (_Caja.SucursalID == 0)
                    appSession.ErrorMsg.Add("Es obligatorio el ingreso de la Sucursal.");
                else
                {
                    // Passes CajaID 0 and sees only active boxes, since mpObtenerCajaPorSucursal
                    // filters by the active state. Inactive principal boxes in the branch
                    // therefore do not block the save.
                    foreach (ENTGetCajasPorSucursal_Result x in mpObtenerCajaPorSucursal(_Caja.SucursalID, 0))
                    {
                        // Another principal box in the branch adds this error when the box being
                        // saved is also principal.
                        if (x.TipoCajaID == CNParametrosSistema.mpRetornarTipoCajaPrincipal() && _Caja.TipoCajaID == CNParametrosSistema.mpRetornarTipoCajaPrincipal() && x.CajaID != _Caja.CajaID)
                        {
                            appSession.ErrorMsg.Add("Ya existe en la Sucursal una Caja Principal.");
                            break;
                        }
                    }
                    // _CajaPersona must be non-null on this path. Its PersonaID is used as given,
                    // even when it is 0.
                    List<ENTGetCajaPersonaXID_Result> _lPersonas = new List<ENTGetCajaPersonaXID_Result>();
                    using (var cn = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                    {
                        _lPersonas.AddRange(cn.Query<ENTGetCajaPersonaXID_Result>("MAN.spGetCajaPersonaXID", new { PersonaID = _CajaPersona.PersonaID, EmpresaID = appSession.EmpresaID }, commandType: CommandType.StoredProcedure).ToList());
                    }
                    // One message is added per active assignment row. A person with two active
                    // assignments therefore produces the same message twice.
                    foreach (ENTGetCajaPersonaXID_Result x in _lPersonas)
                    {
                        if (x.EstadoIDCajaPersona == CNParametrosSistema.mpRetornarEstadoIDActiva())
                        {
                            appSession.ErrorMsg.Add("El Personal ya esta asignado a otra Caja.");
                        }
                    }
                }
            }
            else if (Accion == CNEnumeraciones.enOpcionesCaja.AJ)
            {
                // For assignments, a PersonaID of 0 stops the check before any query runs.
                if (_CajaPersona.PersonaID == 0)
                    appSession.ErrorMsg.Add("No se ha seleccionado al Personal.");
                else
                {
                    // Same active-assignment lookup as the box branch above. Any active row for
                    // the person blocks the new assignment, whichever box it belongs to.
                    List<ENTGetCajaPersonaXID_Result> _lPersonas = new List<ENTGetCajaPersonaXID_Result>();
                    using (var cn = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                    {
                        _lPersonas.AddRange(cn.Query<ENTGetCajaPersonaXID_Result>("MAN.spGetCajaPersonaXID", new { PersonaID = _CajaPersona.PersonaID, EmpresaID = appSession.EmpresaID }, commandType: CommandType.StoredProcedure).ToList());
                    }
                    foreach (ENTGetCajaPersonaXID_Result x in _lPersonas)
                    {
                        if (x.EstadoIDCajaPersona == CNParametrosSistema.mpRetornarEstadoIDActiva())
                        {
                            appSession.ErrorMsg.Add("El Personal ya esta asignado a otra Caja.");
                        }
                    }
                }
            }

            // The result depends only on whether any message was added. The caller reads the texts
            // from appSession.ErrorMsg.
            if (appSession.ErrorMsg.Count > 0)
                return false;
            else
                return true;
        }

        /// <summary>
        /// Only new assignments (PersonaCajaID 0) are checked; edits of existing assignments always
        /// pass. For example, if box 5 lists persons 10 and 11, adding person 11 to box 5 fails and
        /// names that person.
        /// </summary>
        public bool mlValidarDatosCajaPersona(ENTCajaPersona _CajaPersona)
        {
            appSession.ErrorMsg.Clear();
            if (_CajaPersona.PersonaCajaID == 0)
            {
                List<ENTGetCajaPersonaXCajaID_Result> lPersonalCaja = mpObtenerPersonasXCajaID(_CajaPersona.CajaID);
                if (lPersonalCaja.Count > 0)
                {
                    // Matches by PersonaID among the rows already on the target box. The message
                    // uses the full name from the first match.
                    List<ENTGetCajaPersonaXCajaID_Result> lPersonaAux = lPersonalCaja.Where(p => p.PersonaID == _CajaPersona.PersonaID).ToList<ENTGetCajaPersonaXCajaID_Result>();
                    if (lPersonaAux.Count > 0)
                        appSession.ErrorMsg.Add("El Personal ya esta asignado a otra Caja: " + lPersonaAux[0].NombresCompletosPersona);
                }
            }
            if (appSession.ErrorMsg.Count > 0)
                return false;
            else
                return true;
        }

        public bool mpGrabarCajaPersona(ENTCajaPersona cajaPersona)
        {
            try
            {
                // Validation runs inside the try, so an exception from its lookup query is also
                // turned into a message. The validator clears ErrorMsg first.
                if (!mlValidarDatosCajaPersona(cajaPersona))
                    return false;

                using (var db = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                {
                    // PersonaCajaID 0 inserts a new assignment. Any other value updates it, and
                    // only the update sends EstadoID.
                    if (cajaPersona.PersonaCajaID == 0)
                    {
                        db.Execute("MAN.spPersonaAsignarCaja", new { PersonaID = cajaPersona.PersonaID, CajaID = Convert.ToInt16(cajaPersona.CajaID), SucursalID = cajaPersona.SucursalID, UsuarioID = appSession.UsuarioID, EmpresaID = appSession.EmpresaID }, commandType: CommandType.StoredProcedure);
                    }
                    else
                    {
                        db.Execute("MAN.spPersonaAsignarCajaModifi", new
                        {
                            PersonaID = cajaPersona.PersonaID,
                            CajaID = Convert.ToInt16(cajaPersona.CajaID),
                            SucursalID = cajaPersona.SucursalID,
                            EstadoID = cajaPersona.EstadoID,
                            UsuarioID = appSession.UsuarioID,
                            EmpresaID = appSession.EmpresaID
                        }, commandType: CommandType.StoredProcedure);
                    }
                }
            }
            catch (Exception ex)
            {
                // Only one level of InnerException is read. Deeper nested messages are not shown.
                appSession.ErrorMsg.Add(ex.InnerException == null ? ex.Message : ex.InnerException.Message);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Lighter box validation used by mpGrabarCaja. It checks only that name, branch and state
        /// are present, and all missing fields are reported together.
        /// </summary>
        public bool mlValidarDatos(ENTCaja caja)
        {
            appSession.ErrorMsg.Clear();
            // IsNullOrEmpty does not trim, so a name of spaces passes here, unlike in the
            // four-argument overload.
            if (string.IsNullOrEmpty(caja.NombreCaja))
                appSession.ErrorMsg.Add("Ingrese el Nombre de la Caja.");
            if (caja.SucursalID == 0)
                appSession.ErrorMsg.Add("Seleccione la Sucursal.");
            // A box without an EstadoID is rejected, even though the insert below does not send
            // EstadoID.
            if (string.IsNullOrEmpty(caja.EstadoID))
                appSession.ErrorMsg.Add("Se debe de ingresar Estado.");
            if (appSession.ErrorMsg.Count > 0)
                return false;
            else
                return true;
        }

        public bool mpGrabarCaja(ENTCaja caja)
        {
            // Validation runs before the try and clears ErrorMsg. A failed validation returns
            // false before any connection is opened.
            if (!mlValidarDatos(caja))
                return false;
            try
            {
                using (var db = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                {
                    if (caja.CajaID == 0)
                    {
                        // Activo is always sent as true. Any row the procedure returns is
                        // discarded, and a second returned row would make SingleOrDefault throw,
                        // which the catch reports.
                        db.Query("MAN.spGrabarCaja", new { SucursalID = caja.SucursalID, TipoCajaID = caja.TipoCajaID, NombreCaja = caja.NombreCaja, Activo = true, CobranzaWeb = caja.CobranzaWeb, SunatRutaCertificado = caja.SunatRutaCertificado, SunatRutaProduccion = caja.SunatRutaProduccion, UsuarioID = appSession.UsuarioID, EmpresaID = appSession.EmpresaID }, commandType: CommandType.StoredProcedure).SingleOrDefault();
                    }
                    else
                    {
                        // The update identifies the box by CajaID and also sends EstadoID. Activo
                        // is again fixed to true.
                        db.Execute("MAN.spGrabarCajaModifi", new { SucursalID = caja.SucursalID, CajaID = caja.CajaID, TipoCajaID = caja.TipoCajaID, NombreCaja = caja.NombreCaja, Activo = true, CobranzaWeb = caja.CobranzaWeb, SunatRutaCertificado = caja.SunatRutaCertificado, SunatRutaProduccion = caja.SunatRutaProduccion, UsuarioID = appSession.UsuarioID, EmpresaID = appSession.EmpresaID, EstadoID = caja.EstadoID }, commandType: CommandType.StoredProcedure);
                    }
                }
            }
            catch (Exception ex)
            {
                // The error text goes to ErrorMsg after the validator has cleared it, so the list
                // holds only this failure.
                appSession.ErrorMsg.Add(ex.InnerException == null ? ex.Message : ex.InnerException.Message);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Procesos: Apertura, Cierre de caja.
        /// </summary>
        /// <param name="_SucursalID"></param>
        /// <param name="_CajaID"></param>
        /// <param name="_TipoFondoID"></param>
        /// <param name="_MedioPagoID"></param>
        /// <param name="_Moneda"></param>
        /// <param name="_FechaParametro"></param>
        /// <returns></returns>
        public decimal mpObtenerSaldosIniciales(short _SucursalID, short _CajaID, string _TipoFondoID, string _MedioPagoID, char _Moneda, DateTime? _FechaParametro)
        {
            // SingleOrDefault on decimal gives 0 when the procedure returns no row. A missing
            // opening balance therefore reads as zero.
            decimal _SaldosIniciales;
            using (var db = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                _SaldosIniciales = db.Query<decimal>("MAN.spGetSaldosIniciales", new
                {
                    TipoFondoID = _TipoFondoID,
                    MedioPagoID = _MedioPagoID,
                    MonedaID = _Moneda.ToString(),
                    CajaID = _CajaID,
                    SucursalID = _SucursalID,
                    Fecha = _FechaParametro,
                    EmpresaID = appSession.EmpresaID
                }, commandType: CommandType.StoredProcedure).SingleOrDefault();
            }
            return _SaldosIniciales;
        }

        public ENTGetFechaCaja_Result ObtenerFechaProcesoCajaAbierta(short cajaID)
        {
            using (var db = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                // Returns null when the box has no date row, and throws if the procedure returns
                // more than one row.
                return db.Query<ENTGetFechaCaja_Result>("MAN.spGetFechaCaja", new { CajaID = cajaID, EmpresaID = appSession.EmpresaID }, commandType: CommandType.StoredProcedure).SingleOrDefault();
            }
        }

        /// <summary>
        /// Builds a full balance grid for one box. There is one row for each combination of fund
        /// type, currency and payment method, whether or not a stored balance exists. A form call
        /// prepares a reopening, and a report call shows stored figures. It returns null only when
        /// no box is given.
        /// </summary>
        public List<ENTGetDatosSaldosCaja_Result> mpObtenerUltimaCajaAbiertaConSaldos(DateTime? _Fecha, short _CajaID, short _SucursalID, CNEnumeraciones.enFormuarioReporte _OrigenLlamada)
        {
            // Clears earlier messages, so after a null return ErrorMsg holds only the missing-box
            // message.
            appSession.ErrorMsg.Clear();
            if (_CajaID == 0)
            {
                appSession.ErrorMsg.Add("Ingrese la Caja");
                return null;
            }
            List<ENTGetDatosSaldosCaja_Result> _lSaldosCaja = new List<ENTGetDatosSaldosCaja_Result>();
            char _EstadoCaja;
            using (var db = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                // A single connection serves the state query and the balance queries below.
                // Several state rows throw here.
                string _Estado = db.Query<string>("MAN.spGetEstadoCaja", new { CajaID = _CajaID, EmpresaID = appSession.EmpresaID }, commandType: CommandType.StoredProcedure).SingleOrDefault();
                // A missing state is treated as active. Convert.ToChar requires a state string of
                // exactly one character and throws FormatException otherwise.
                _EstadoCaja = _Estado != null ? Convert.ToChar(_Estado) : CNEnumeraciones.enEstadoCaja.ACTIVA;
                //** ESTADO=A, Obtiene el útimo saldo final o el saldo inicial del día
                //** ESTADO=C, Obtiene el último saldo final o el saldo lentregado del día(si no esta informado considera el ultimo saldo final)
                _lSaldosCaja = db.Query<ENTGetDatosSaldosCaja_Result>("MAN.spGetCajaAperturadaCerradaConSaldos", new { CajaID = _CajaID, SucursalID = _SucursalID, EstadoID = _EstadoCaja.ToString(), Fecha = _Fecha.HasValue ? (object)_Fecha : DBNull.Value, EmpresaID = appSession.EmpresaID }, commandType: CommandType.StoredProcedure).ToList();

                // Report calls fall back to the closed-state balances when the query with the
                // box's own state found nothing.
                if (_OrigenLlamada == CNEnumeraciones.enFormuarioReporte.enReporte)
                {
                    // _EstadoCaja is not changed by this fallback, so the switch below still
                    // follows the box's stored state for these rows.
                    if (_lSaldosCaja.Count == 0)
                        _lSaldosCaja = db.Query<ENTGetDatosSaldosCaja_Result>("MAN.spGetCajaAperturadaCerradaConSaldos", new { CajaID = _CajaID, SucursalID = _SucursalID, EstadoID = CNParametrosSistema.mpRetornarEstadoIDCerrado().ToString(), Fecha = _Fecha.HasValue ? (object)_Fecha : DBNull.Value, EmpresaID = appSession.EmpresaID }, commandType: CommandType.StoredProcedure).ToList();
                }
            }

            // The grid's axes come from three lookups: fund-type rows in a DataTable, currency
            // rows from the generic table, and payment methods from the payment structure.
            CNEstructuraFormaPago _admFormaPago = new CNEstructuraFormaPago(appSession);
            CNTablaGenerica csistema = new CNTablaGenerica(appSession);
            List<ENTGetDatosSaldosCaja_Result> _datos = new List<ENTGetDatosSaldosCaja_Result>();
            DataTable _TiposFondo = csistema.mpLlenarTabla(enTabla.TiposCajaXUsuario);
            List<ENTTablaGenerica> _Monedas = csistema.mpDevolverDescripcionValorTGBD("MON");
            List<ENTMedioPago> _SubMonedas = _admFormaPago.mpObtenerMediosPagoAll();
            // Only payment methods whose MonedaID equals the no-currency value stay. Each of them
            // is paired with every currency in the loops below.
            _SubMonedas = _SubMonedas.Where(p => p.MonedaID == CNParametrosSistema.mpRetornarMonedaIDSinMoneda()).ToList();

            // The working date starts as today. Only the active branch can move it to the stored
            // process date.
            DateTime _Fecha1 = DateTime.Today;
            ENTGetDatosSaldosCaja_Result _d;
            ENTGetDatosSaldosCaja_Result _d1;

            // Only the active and closed states build rows. Any other state character leaves
            // _datos empty, and an empty list is returned.
            switch (_EstadoCaja)
            {
                case CNEnumeraciones.enEstadoCaja.ACTIVA:

                    // The process date of the first stored balance row applies to the whole grid.
                    // Without stored rows, today is used.
                    if (_lSaldosCaja.Count > 0)
                        _Fecha1 = Convert.ToDateTime(_lSaldosCaja[0].FechaProceso);
                    // The loops run fund type × currency × payment method. For example, 3 fund
                    // types, 2 currencies and 4 payment methods give 24 combinations, each with at
                    // least one row and two total queries.
                    for (int i = 0; i < _TiposFondo.Rows.Count; i++)
                    {
                        // Each fund row must have CampoFondo, Descripcion and Orden columns. Orden
                        // must parse as an integer, because Convert.ToInt32 below throws on a
                        // blank or non-numeric value.
                        var s = new
                        {
                            cFondo = Convert.ToString(_TiposFondo.Rows[i]["CampoFondo"]).Trim(),
                            dFondo = Convert.ToString(_TiposFondo.Rows[i]["Descripcion"]).Trim(),
                            oDFondo = Convert.ToString(_TiposFondo.Rows[i]["Orden"]).Trim()
                        };

                        foreach (var m in _Monedas)
                        {
                            var g = new
                            {
                                F = s,
                                M = m
                            };
                            foreach (var fm in _SubMonedas)
                            {
                                var j = new
                                {
                                    G = g,
                                    Sm = fm
                                };
                                // The fund code is compared after trimming, and the currency is
                                // compared as the string form of CampoID. Stored rows that match
                                // no combination are left out of the result.
                                List<ENTGetDatosSaldosCaja_Result> _lAux = _lSaldosCaja.Where(c => c.TipoFondoID == j.G.F.cFondo && c.MedioPagoID == j.Sm.MedioPagoID && c.MonedaID == Convert.ToString(j.G.M.CampoID)).ToList();
                                if (_lAux.Count > 0)
                                    foreach (ENTGetDatosSaldosCaja_Result g1 in _lAux)
                                    {
                                        g1.OrdenTipoFondo = Convert.ToInt32(s.oDFondo);
                                        g1.DescriTipoFondo = s.dFondo;
                                        g1.DescriMoneda = g.M.Descripcion;
                                        g1.DescriMedioPago = j.Sm.Descripcion;
                                        // Income and expense totals are recomputed from the
                                        // operation tables for the working date. This takes two
                                        // database calls per row, even for rows that already carry
                                        // totals.
                                        g1.TotalIngresos = mpObtenerSaldosIngresosEgresos(_CajaID, CNEnumeraciones.enTablasLlamada.Operaciones, Convert.ToDateTime(_Fecha1), Convert.ToString(j.G.F.cFondo).Trim(), Convert.ToString(j.Sm.MedioPagoID).Trim(), Convert.ToString(j.G.M.CampoID));
                                        g1.TotalEgresos = mpObtenerSaldosIngresosEgresos(_CajaID, CNEnumeraciones.enTablasLlamada.OperarcionesEgresos, Convert.ToDateTime(_Fecha1), Convert.ToString(j.G.F.cFondo).Trim(), Convert.ToString(j.Sm.MedioPagoID).Trim(), Convert.ToString(j.G.M.CampoID));

                                        // The closing balance is derived, not read. For example,
                                        // SaldoInicial 100 with income 50 and expense 20 gives
                                        // SaldoFinal 130.
                                        g1.SaldoFinal = (g1.SaldoInicial + (g1.TotalIngresos - g1.TotalEgresos));
                                        _datos.Add(g1);
                                    }
                                else
                                {
                                    // A combination without a stored row still gets a row with
                                    // opening balance 0 and live totals. The grid therefore always
                                    // has every combination.
                                    _d = new ENTGetDatosSaldosCaja_Result();
                                    _d.OrdenTipoFondo = Convert.ToInt32(s.oDFondo);
                                    _d.CajaID = _CajaID;
                                    _d.FechaProceso = _Fecha1;
                                    _d.TipoFondoID = j.G.F.cFondo;
                                    _d.DescriTipoFondo = s.dFondo;
                                    _d.MonedaID = Convert.ToString(j.G.M.CampoID);
                                    _d.DescriMoneda = j.G.M.Descripcion;
                                    _d.MedioPagoID = j.Sm.MedioPagoID;
                                    _d.DescriMedioPago = j.Sm.Descripcion;
                                    _d.SaldoInicial = 0;
                                    _d.TotalIngresos = mpObtenerSaldosIngresosEgresos(_CajaID, CNEnumeraciones.enTablasLlamada.Operaciones, Convert.ToDateTime(_Fecha1), Convert.ToString(j.G.F.cFondo).Trim(), Convert.ToString(j.Sm.MedioPagoID).Trim(), Convert.ToString(j.G.M.CampoID));
                                    _d.TotalEgresos = mpObtenerSaldosIngresosEgresos(_CajaID, CNEnumeraciones.enTablasLlamada.OperarcionesEgresos, Convert.ToDateTime(_Fecha1), Convert.ToString(j.G.F.cFondo).Trim(), Convert.ToString(j.Sm.MedioPagoID).Trim(), Convert.ToString(j.G.M.CampoID));
                                    _d.SaldoFinal = _d.SaldoInicial + (_d.TotalIngresos - _d.TotalEgresos);
                                    _datos.Add(_d);
                                }
                            }
                        }
                    }
                    break;
                // For a closed box, the grid carries balances forward instead of recomputing
                // movements.
                case CNEnumeraciones.enEstadoCaja.CERRADA:
                    // _Fecha1 was already set to today at declaration and only the active branch
                    // changes it. Closed-state rows therefore carry today's date whatever the
                    // origin.
                    if (_OrigenLlamada == CNEnumeraciones.enFormuarioReporte.enFormulario)
                        _Fecha1 = DateTime.Today;

                    for (int i = 0; i < _TiposFondo.Rows.Count; i++)
                    {
                        var s1 = new
                        {
                            cFondo = Convert.ToString(_TiposFondo.Rows[i]["CampoFondo"]).Trim(),
                            dFondo = Convert.ToString(_TiposFondo.Rows[i]["Descripcion"]).Trim(),
                            oDFondo = Convert.ToString(_TiposFondo.Rows[i]["Orden"]).Trim()
                        };
                        foreach (var m1 in _Monedas)
                        {
                            var g1 = new
                            {
                                F = s1,
                                M = m1
                            };
                            foreach (var fm1 in _SubMonedas)
                            {
                                var j1 = new
                                {
                                    G = g1,
                                    Sm = fm1
                                };
                                List<ENTGetDatosSaldosCaja_Result> _lAux = _lSaldosCaja.Where(c => c.TipoFondoID == j1.G.F.cFondo && c.MedioPagoID == j1.Sm.MedioPagoID && c.MonedaID == Convert.ToString(j1.G.M.CampoID)).ToList();

                                if (_lAux.Count > 0)
                                    foreach (ENTGetDatosSaldosCaja_Result g2 in _lAux)
                                    {
                                        g2.FechaProceso = _Fecha1;
                                        // Form calls turn the stored carried amount (MontoSaldo)
                                        // into the next opening balance and zero the rest,
                                        // preparing a new opening.
                                        if (_OrigenLlamada == CNEnumeraciones.enFormuarioReporte.enFormulario)
                                        {
                                            g2.SaldoInicial = g2.MontoSaldo;
                                            g2.SaldoFinal = 0;
                                            g2.TotalIngresos = 0;
                                            g2.TotalEgresos = 0;
                                        }
                                        else
                                        {
                                            g2.SaldoInicial = g2.SaldoInicial;
                                            g2.SaldoFinal = g2.SaldoFinal;
                                            g2.TotalIngresos = 0;
                                            g2.TotalEgresos = 0;
                                        }
                                        // Only fund order and descriptions are filled here. The
                                        // payment-method description stays as the query returned
                                        // it.
                                        g2.OrdenTipoFondo = Convert.ToInt32(s1.oDFondo);
                                        g2.DescriTipoFondo = s1.dFondo;
                                        g2.DescriMoneda = g1.M.Descripcion;
                                        _datos.Add(g2);
                                    }
                                else
                                {
                                    // Missing combinations in a closed box get an all-zero row.
                                    _d1 = new ENTGetDatosSaldosCaja_Result();
                                    _d1.OrdenTipoFondo = Convert.ToInt32(s1.oDFondo);
                                    _d1.CajaID = _CajaID;
                                    _d1.FechaProceso = _Fecha1;
                                    _d1.TipoFondoID = j1.G.F.cFondo;
                                    _d1.DescriTipoFondo = s1.dFondo;
                                    _d1.MonedaID = Convert.ToString(j1.G.M.CampoID);
                                    _d1.DescriMoneda = j1.G.M.Descripcion;
                                    _d1.MedioPagoID = j1.Sm.MedioPagoID;
                                    _d1.DescriMedioPago = j1.Sm.Descripcion;
                                    _d1.SaldoInicial = 0;
                                    _d1.TotalIngresos = 0;
                                    _d1.TotalEgresos = 0;
                                    _d1.SaldoFinal = 0;
                                    _datos.Add(_d1);
                                }
                            }
                        }
                    }

                    break;
            }
            return _datos;
        }

        /// <summary>
        /// Toma los datos andadamente creados del resultado de mpObtenerUltimaCajaAbiertaConSaldos().
        /// Capturamos los indices de cada tipo de fondo, moneda y medio de pago para retornar la union 
        /// </summary>
        /// <param name="_lDatos">Listado de la funcion mpObtenerUltimaCajaAbiertaConSaldos()</param>
        /// <param name="_TipoFondo">Tipo de Fondo</param>
        /// <param name="_MedioPago">Medio de Pago</param>
        /// <param name="_MonedaID">Moneda</param>
        /// <returns></returns>
        public ENTGetDatosSaldosCaja_Result mlObtenerDatosMonetarios(List<ENTGetDatosSaldosCaja_Result> _lDatos, string _TipoFondo, string _MedioPago, string _MonedaID)
        {
            // _MedioPago must be a numeric string, because Convert.ToInt16 throws FormatException
            // otherwise. For example, "3" matches rows with MedioPagoID 3. The fund code is
            // trimmed, and the currency must match exactly.
            _lDatos = _lDatos.Where(c => c.TipoFondoID == Convert.ToString(_TipoFondo).Trim() && c.MedioPagoID == Convert.ToInt16(_MedioPago) && c.MonedaID == _MonedaID).ToList();
            // Only the first match is returned. No match gives a new row with zero balances and
            // totals, so callers never receive null.
            if (_lDatos.Count > 0)
                return _lDatos[0];
            else
                return new ENTGetDatosSaldosCaja_Result { SaldoInicial = 0, SaldoFinal = 0, TotalIngresos = 0, TotalEgresos = 0 };
        }


        /// <summary>
        ///  Obtiene de velores de la sumatoria segun Tipo de fondo, Medio de pago y moneda del detalle de medio de pago según el tipo de operación (Ingreso o egreso)
        /// </summary>
        /// <param name="_CajaID"></param>
        /// <param name="_Tipo"></param>
        /// <param name="_Fecha"></param>
        /// <param name="_TipoFondo"></param>
        /// <param name="_MedioPagoID"></param>
        /// <param name="_MonedaID"></param>
        /// <returns></returns>
        public decimal mpObtenerSaldosIngresosEgresos(short _CajaID, string _Tipo, DateTime _Fecha, string _TipoFondo, string _MedioPagoID, string _MonedaID)
        {
            decimal _Total;
            using (var db = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                // A NULL sum or a missing row becomes 0 through the nullable read and ??. The
                // caller always gets a number.
                _Total = db.Query<decimal?>("MAN.spGetSaldosIngresosEgresos", new
                {
                    EstadoOperacion = _Tipo,
                    Fecha = _Fecha,
                    TipoFondoID = _TipoFondo,
                    MedioPagoID = _MedioPagoID,
                    MonedaID = _MonedaID.ToString(),
                    CajaID = _CajaID,
                    EmpresaID = appSession.EmpresaID
                }, commandType: CommandType.StoredProcedure).SingleOrDefault() ?? 0;
            }
            return _Total;
        }

        /// <summary>
        /// Only a non-zero box ID is checked; the balance list is not examined. Opening and closing
        /// share this validation.
        /// </summary>
        public bool mlValidarDatos(short cajaID, List<ENTSaldosCaja> _Caja)
        {
            appSession.ErrorMsg.Clear();
            if (cajaID == 0)
                appSession.ErrorMsg.Add("Es obligatorio el ingreso de la Caja.");
            if (appSession.ErrorMsg.Count > 0)
                return false;
            else
                return true;
        }

        public CajaAux mpGrabarAperturarSaldosCaja(short _CajaID, short sucursalID, List<ENTSaldosCaja> _SaldosCaja)
        {
            // The CajaAux is returned only on success. Validation failure and exceptions both give
            // null, with the reason in ErrorMsg.
            CajaAux c = new CajaAux();

            if (mlValidarDatos(_CajaID, _SaldosCaja))
            {

                try
                {
                    // The returned opening and process dates are today's date, not the
                    // FechaProceso values sent for each balance.
                    var hs = DateTime.Today;

                    using (var cn = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                    {
                        // Box, branch, user and company come from the arguments and session. Only
                        // the fund, payment, currency, date, amount, rate and comment values come
                        // from each balance.
                        var x = _SaldosCaja.Select(s => new
                        {
                            CajaID = _CajaID,
                            TipoFondoID = s.TipoFondoID,
                            MedioPagoID = s.MedioPagoID,
                            UsuarioID = appSession.UsuarioID,
                            MonedaID = s.MonedaID,
                            FechaProceso = s.FechaProceso,
                            SaldoInicial = s.SaldoInicial,
                            TipoCambio = s.TipoCambio,
                            SucursalID = sucursalID,
                            ComentarioInicial = s.ComentarioInicial,
                            UsuarioCreacion = appSession.UsuarioID,
                            EmpresaID = appSession.EmpresaID
                        }).ToList();

                        // Dapper runs the procedure once per list element. With no enclosing
                        // transaction, an exception partway leaves the earlier calls executed
                        // before the catch returns null.
                        if (x.Count > 0)
                            cn.Execute("MAN.spGrabarSaldoCaja", x, commandType: CommandType.StoredProcedure);

                        // An empty balance list writes nothing yet still returns an object in the
                        // active state.
                        c.EstadoID = CNParametrosSistema.mpRetornarEstadoIDActiva();
                        c.FechaCaja = hs;
                        c.FechaProceso = hs;
                    }
                    return c;
                }
                catch (Exception Ex)
                {
                    appSession.ErrorMsg.Add(Ex.InnerException == null ? Ex.Message : Ex.InnerException.Message);
                    return null;
                }
            }
            else
                return null;
        }

        public CajaAux mpGrabarCerrarSaldosCaja(short cajaID, short sucursalID, List<ENTSaldosCaja> _SaldosCaja, DateTime _Fecha, CNEnumeraciones.enProcesos _Proceso)
        {
            if (mlValidarDatos(cajaID, _SaldosCaja))
            {

                try
                {
                    CajaAux c1 = new CajaAux();
                    using (var cn = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                    {
                        // Each closing row sends the final balance, the amount handed over and the
                        // amount carried forward. A form call to
                        // mpObtenerUltimaCajaAbiertaConSaldos later turns the carried amount into
                        // the next opening balance.
                        var x = _SaldosCaja.Select(s => new
                        {
                            CajaID = cajaID,
                            TipoFondoID = s.TipoFondoID,
                            MedioPagoID = s.MedioPagoID,
                            MonedaID = s.MonedaID,
                            SaldoFinal = s.SaldoFinal,
                            MontoEntregado = s.MontoEntregado,
                            MontoSaldo = s.MontoSaldo,
                            ComentarioFinal = s.ComentarioFinal,
                            SucursalID = sucursalID,
                            UsuarioID = appSession.UsuarioID,
                            EmpresaID = appSession.EmpresaID
                        }).ToList();

                        // One procedure call per element, the same as in opening. An empty list
                        // writes nothing.
                        if (x.Count > 0)
                            cn.Execute("MAN.spGrabarRegistroCajaCerrarFondos", x, commandType: CommandType.StoredProcedure);

                        // The returned object carries only the closed state. Its dates are left at
                        // their defaults.
                        c1.EstadoID = CNParametrosSistema.mpRetornarEstadoIDCerrado();

                    }
                    return c1;
                }
                catch (Exception Ex)
                {
                    appSession.ErrorMsg.Add(Ex.InnerException == null ? Ex.Message : Ex.InnerException.Message);
                    return null;
                }
            }
            else
                return null;
        }
        #region "Mantenimientos Tabla Caja Tipos Documentos Series"

        /// <summary>
        /// Returns the series configured for a box, document type and series text.
        /// </summary>
        public List<ENTGetCajaTipoDocumento_Result> mpObtenerCajaTiposDocumentosSeries(short cajaID, short tipoDocumentoID, string serieDoc)
        {
            List<ENTGetCajaTipoDocumento_Result> lSeries = new List<ENTGetCajaTipoDocumento_Result>();
            using (var cn = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                lSeries = cn.Query<ENTGetCajaTipoDocumento_Result>("MAN.spGetCajaTipoDocumentoSerieAll", new { CajaID = cajaID, TipoDocumentoID = tipoDocumentoID, SerieDoc = serieDoc, EmpresaID= appSession.EmpresaID }, commandType: CommandType.StoredProcedure).ToList();
                // For document type 13, the first result is discarded and replaced by a query with
                // TipoDocumentoID 0, the same arguments mpObtenerRucsPorCaja uses when the series
                // text is empty.
                if (tipoDocumentoID == 13)
                    lSeries = cn.Query<ENTGetCajaTipoDocumento_Result>("MAN.spGetCajaTipoDocumentoSerieAll", new { CajaID = cajaID, TipoDocumentoID = 0, SerieDoc = serieDoc, EmpresaID= appSession.EmpresaID }, commandType: CommandType.StoredProcedure).ToList();
            }
            return lSeries;
        }

        /// <summary>
        /// Proveedor de facturacion electronica
        /// </summary>
        /// <param name="serieDoc"></param>
        /// <returns></returns>
        public byte mpObtenerProveedorFacturacionElectronica(string serieDoc)
        {
            // QuerySingleOrDefault<byte> gives 0 when no row is found. Only the series is sent; no
            // company ID is passed.
            using (var db = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                db.Open();
                var response = db.QuerySingleOrDefault<byte>("MAN.spGetProveedorFacturacionElectronica", new 
                {
                    SerieDoc=serieDoc
                });
                return response;
            }
        }

        /// <summary>
        /// Obtiene la api y el token de segufac
        /// </summary>
        /// <param name="serieDoc"></param>
        /// <returns></returns>
        public ENTGetCajaTipoDocumento_Result mpObtenerApiYTokenSeguSerie(string serieDoc)
        {
            using (var db = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                db.Open();
                // Returns null when no row matches the series, and throws when more than one
                // matches.
                var response = db.QuerySingleOrDefault<ENTGetCajaTipoDocumento_Result>("MAN.spGetApiYTokenSeguSerie", new
                {
                    SerieDoc = serieDoc
                });
                return response;
            }
        }

        /// <summary>
        /// Same lookup as the three-argument overload. Except for type 13, an empty result is
        /// replaced by a single series taken from the document tables, so the caller sees at least
        /// one entry.
        /// </summary>
        public List<ENTGetCajaTipoDocumento_Result> mpObtenerCajaTiposDocumentosSeries(short cajaID, short tipoDocumentoID, string serieDoc, short sucursalID)
        {
            List<ENTGetCajaTipoDocumento_Result> lSeries = new List<ENTGetCajaTipoDocumento_Result>();
            using (var cn = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                lSeries = cn.Query<ENTGetCajaTipoDocumento_Result>("MAN.spGetCajaTipoDocumentoSerieAll", new { CajaID = cajaID, TipoDocumentoID = tipoDocumentoID, SerieDoc = serieDoc, EmpresaID= appSession.EmpresaID }, commandType: CommandType.StoredProcedure).ToList();
                if (tipoDocumentoID == 13)
                    lSeries = cn.Query<ENTGetCajaTipoDocumento_Result>("MAN.spGetCajaTipoDocumentoSerieAll", new { CajaID = cajaID, TipoDocumentoID = 0, SerieDoc = serieDoc, EmpresaID= appSession.EmpresaID }, commandType: CommandType.StoredProcedure).ToList();
                else if (lSeries.Count == 0)
                {
                    // si no tiene series por caja, toma de la tabla documento
                    ENTDocumento oSerie = (mpRetornarUltimaSerie(Convert.ToString(tipoDocumentoID), CNEnumeraciones.enIngresoEgreso.Ingreso, sucursalID, cajaID));
                    // ya que solo retorna la serie si el tipo doc tiene la propiedad de autogeneracion activa
                    ENTGetCajaTipoDocumento_Result x = new ENTGetCajaTipoDocumento_Result();
                    // The fallback element has only SerieDoc set. It is the last or default series
                    // when the type numbers its income documents, and empty otherwise.
                    x.SerieDoc = oSerie.SerieDocumento;
                    lSeries.Add(x);
                }

            }
            return lSeries;
        }

        public List<ENTGetCajaTipoDocumento_Result> mpObtenerDatosProveedorElectronicoXSerieDoc(string serie)
        {
            List<ENTGetCajaTipoDocumento_Result> data = new List<ENTGetCajaTipoDocumento_Result>();
            using (var cn = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                // Retorna una lista para controlar diferentes escenarios
                data = cn.Query<ENTGetCajaTipoDocumento_Result>("MAN.spGetDatosProveedorElectronicoCajaTipoDocumentoSerie", new { SerieDoc = serie }).ToList();
            }
            return data;
        }

        /// <summary>
        /// Looks up every series of one document type for the box by sending an empty series text.
        /// It applies the same single-entry fallback as the four-argument overload, with no special
        /// case for type 13.
        /// </summary>
        public List<ENTGetCajaTipoDocumento_Result> mpObtenerSeriesXTipoDocumento(short cajaID, short tipoDocumentoID, short sucursalID)
        {
            List<ENTGetCajaTipoDocumento_Result> lSeries = new List<ENTGetCajaTipoDocumento_Result>();
            using (var cn = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                lSeries = cn.Query<ENTGetCajaTipoDocumento_Result>("MAN.spGetCajaTipoDocumentoSerieAll", new
                {
                    CajaID = cajaID,
                    TipoDocumentoID = tipoDocumentoID,
                    SerieDoc = string.Empty,
                    EmpresaID= appSession.EmpresaID
                }, commandType: CommandType.StoredProcedure).ToList();
            }

            // The fallback always uses the income direction, even for document types that only
            // number expenses.
            if (lSeries.Count == 0)
            {
                // si no tiene series por caja, toma de la tabla documento
                ENTDocumento oSerie= (mpRetornarUltimaSerie(Convert.ToString(tipoDocumentoID), CNEnumeraciones.enIngresoEgreso.Ingreso, sucursalID, cajaID));
                // ya que solo retorna la serie si el tipo doc tiene la propiedad de autogeneracion activa
                ENTGetCajaTipoDocumento_Result x = new ENTGetCajaTipoDocumento_Result();
                x.SerieDoc = oSerie.SerieDocumento;
                lSeries.Add(x);
            }
            return lSeries;
        }

        public List<ENTGetCajaTipoDocumento_Result> mpObtenerRucsPorCaja(short cajaID)
        {
            List<ENTGetCajaTipoDocumento_Result> lRucs = new List<ENTGetCajaTipoDocumento_Result>();
            using (var cn = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                // Uses document type 0 and an empty series text, the same query the type-13 case
                // above issues.
                lRucs = cn.Query<ENTGetCajaTipoDocumento_Result>("MAN.spGetCajaTipoDocumentoSerieAll", new { CajaID = cajaID, TipoDocumentoID = 0, SerieDoc = string.Empty, EmpresaID= appSession.EmpresaID }, commandType: CommandType.StoredProcedure).ToList();
            }
            return lRucs;
        }

        /// <summary>
        /// Chooses the series for a new document. It returns null when the document type does not
        /// exist, and an empty ENTDocumento for a direction other than income or expense.
        /// </summary>
        public ENTDocumento mpRetornarUltimaSerie(string _TipoDocumentoID, CNEnumeraciones.enIngresoEgreso ingresoEgreso, short sucursalID, short cajaID)
        {
            ENTDocumento _Documentos = new ENTDocumento();
            CNTipoDocumento admTipoDocumento = new CNTipoDocumento(appSession);
            var tipoDoc = admTipoDocumento.mpObtenerTipoDocumento(Convert.ToInt16(_TipoDocumentoID));
            if (tipoDoc == null)
                return null;
            switch (ingresoEgreso)
            {
                case CNEnumeraciones.enIngresoEgreso.Ingreso:
                    {
                        // Income uses the type's income numbering flag (GeneraNumI), and expense
                        // below uses GeneraNumE. mpRetornaUltimaSerieIngreso reloads the type and
                        // checks the same flag again.
                        if (tipoDoc.GeneraNumI == CNParametrosSistema.mpRetornarGeneraNumeroSI())
                        {
                            var serieDoc = mpRetornaUltimaSerieIngreso(CNEnumeraciones.enTablasLlamada.Operaciones, _TipoDocumentoID, sucursalID, cajaID);
                            // No series found (null or empty) falls back to the system default
                            // series. A numbering type therefore always gets a non-empty series,
                            // as long as that default is non-empty.
                            if (string.IsNullOrEmpty(serieDoc))
                                serieDoc = CNParametrosSistema.mpRetornarSerieDefecto();
                            _Documentos.SerieDocumento = serieDoc;
                        }
                        else
                        {
                            // Without automatic numbering, both series and number are blank. The
                            // user must then supply them.
                            _Documentos.SerieDocumento = string.Empty;
                            _Documentos.NroDocumento = string.Empty;
                        }
                        break;
                    }
                case CNEnumeraciones.enIngresoEgreso.Egreso:
                    {
                        if (tipoDoc.GeneraNumE == CNParametrosSistema.mpRetornarGeneraNumeroSI())
                        {
                            var serieDoc = mpRetornaUltimaSerieIngreso(CNEnumeraciones.enTablasLlamada.OperarcionesEgresos, _TipoDocumentoID, sucursalID, cajaID);
                            if (string.IsNullOrEmpty(serieDoc))
                                serieDoc = CNParametrosSistema.mpRetornarSerieDefecto();
                            _Documentos.SerieDocumento = serieDoc;
                        }
                        else
                        {
                            _Documentos.SerieDocumento = string.Empty;
                            _Documentos.NroDocumento = string.Empty;
                        }
                        break;
                    }
                // Any other direction leaves the new ENTDocumento untouched.
                default:
                    break;
            }
            return _Documentos;
        }

        public string mpRetornaUltimaSerieIngreso(string _Tipo, string _TipoDocumentoID, short sucursalID, short cajaID)
        {

            string serieDoc = string.Empty;
            CNTipoDocumento admTipoDocumento = new CNTipoDocumento(appSession);
            // The egress auto-numbering flag is tested for the egress table type, and the income
            // flag otherwise. An unknown type throws.
            var tipoDocumento = admTipoDocumento.mpObtenerTipoDocumento(Convert.ToInt16(_TipoDocumentoID));
            // With the chosen flag off, no query runs and an empty string is returned.
            if ((_Tipo == CNEnumeraciones.enTablasLlamada.OperarcionesEgresos ? tipoDocumento.GeneraNumE : tipoDocumento.GeneraNumI) == CNParametrosSistema.mpRetornarGeneraNumeroSI())
            {
                using (var db = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                {
                    // Returns the last series used for the type, branch and box in the given
                    // table. No row gives null, which callers treat like empty through
                    // IsNullOrEmpty.
                    serieDoc = db.Query<string>("MAN.spGetUltimaSerie", new
                    {
                        Tipo = _Tipo,
                        TipoDocumentoID = _TipoDocumentoID,
                        SucursalID = sucursalID,
                        CajaID = cajaID,
                        EmpresaID = appSession.EmpresaID
                    }, commandType: CommandType.StoredProcedure).SingleOrDefault();
                }
            }
            return serieDoc;
        }

        public bool mlValidarDatosCajaTipoDocSerie(ENTGetCajaTipoDocumento_Result dato)
        {
            // All missing fields are collected in one pass, so the user sees every gap at once.
            appSession.ErrorMsg.Clear();
            if (dato.CajaID == 0)
                appSession.ErrorMsg.Add("Ingrese la Caja.");
            if (dato.TipoDocumentoID == 0)
                appSession.ErrorMsg.Add("Ingrese el tipo Documento.");
            if (string.IsNullOrEmpty(dato.SerieDoc))
                appSession.ErrorMsg.Add("Ingrese la serie del documento.");

            // A blank choice is rejected. Only the SNS or SI values make the eight company and
            // credential fields below required; any other value, such as NO, skips them.
            if (string.IsNullOrEmpty(dato.SunatFactuElectSN)) // Factura electronica
                appSession.ErrorMsg.Add("Seleccione si usara Facturación Electrónica a nivel de serie.");
            else if (dato.SunatFactuElectSN == CNParametrosSistema.mpLogicoSNS() || dato.SunatFactuElectSN == CNParametrosSistema.mpLogicoSI())
            {
                if (string.IsNullOrEmpty(dato.SunatRUC)) // Facturación enviada a nivel de serie RUC
                    appSession.ErrorMsg.Add("Ingrese el Ruc de la empresa para enviar la factura electrónica à SUNAT.");
                if (string.IsNullOrEmpty(dato.SunatNombreComercial)) // Facturación enviada a nivel de serie Nombre comercial
                    appSession.ErrorMsg.Add("Ingrese el nombre comercial de la empresa para enviar la factura electrónica à SUNAT.");
                if (string.IsNullOrEmpty(dato.SunatRazonSocial)) // Facturación enviada a nivel de serie Razon social
                    appSession.ErrorMsg.Add("Ingrese la razon social  de la empresa para enviar la factura electrónica à SUNAT.");
                if (string.IsNullOrEmpty(dato.SunatUbigeo)) // Facturación enviada a nivel de serie Ubigeo
                    appSession.ErrorMsg.Add("Ingrese el ubigeo de la empresa para enviar la factura electrónica à SUNAT.");
                if (string.IsNullOrEmpty(dato.SunatDireccionEmpresa))// Facturación enviada a nivel de serie Direccion
                    appSession.ErrorMsg.Add("Ingrese la dirección de la empresa para enviar la factura electrónica à SUNAT.");
                if (string.IsNullOrEmpty(dato.SunatSolUsuario)) // usuario sol SUNAT
                    appSession.ErrorMsg.Add("Ingrese el usuario SOL asignado por SUNAT.");
                if (string.IsNullOrEmpty(dato.SunatSolPassword))  // password sol SUNAT
                    appSession.ErrorMsg.Add("Ingrese el password SOL asignado por SUNAT.");
                if (string.IsNullOrEmpty(dato.SunatSolPasswordCertDig))  // password certificado digital SUNAT
                    appSession.ErrorMsg.Add("Ingrese el password asignado por SUNAT para generar el certificado digital.");
            }
            if (appSession.ErrorMsg.Count > 0)
                return false;
            else
                return true;
        }

        public bool mpGrabarCajaTipoDocSerie(ENTGetCajaTipoDocumento_Result dato)
        {
            // Validation runs on the value as entered, before the mapping below rewrites it.
            if (!mlValidarDatosCajaTipoDocSerie(dato))
                return false;
            // This rewrites the caller's object, so after the call dato.SunatFactuElectSN holds
            // the stored form (SNS or NOS) even if the save later fails.
            if (dato.SunatFactuElectSN == CNParametrosSistema.mpLogicoSI()) //Si no tiene asignado, guarda campo S/N o si esta asignado cambia S por No
                dato.SunatFactuElectSN = CNParametrosSistema.mpLogicoSNS();
            else if (dato.SunatFactuElectSN == CNParametrosSistema.mpLogicoNO()) //Si no tiene asignado, guarda campo S/N o si esta asignado cambia S por No
                dato.SunatFactuElectSN = CNParametrosSistema.mpLogicoNOS();
            try
            {
                using (var db = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                {
                    // CajaTipoDocumentoID 0 inserts a new series. Any other value updates the
                    // existing one and also sends EstadoID.
                    if (dato.CajaTipoDocumentoID == 0)
                    {
                        db.Execute("MAN.spGrabarCajaTipoDocumentoSerie", new
                        {
                            CajaID = dato.CajaID,
                            TipoDocumentoID = dato.TipoDocumentoID,
                            SerieDoc = dato.SerieDoc,
                            SunatFactuElectSN = dato.SunatFactuElectSN,
                            SunatRUC = dato.SunatRUC,
                            SunatNombreComercial = dato.SunatNombreComercial,
                            SunatRazonSocial = dato.SunatRazonSocial,
                            SunatUbigeo = dato.SunatUbigeo,
                            SunatDireccionEmpresa = dato.SunatDireccionEmpresa,
                            SunatDepartamento = dato.SunatDepartamento,
                            SunatProvincia = dato.SunatProvincia,
                            SunatDistrito = dato.SunatDistrito,
                            SunatSolUsuario = dato.SunatSolUsuario,
                            SunatSolPassword = dato.SunatSolPassword,
                            SunatSolPasswordCertDig = dato.SunatSolPasswordCertDig,
                            UsuarioID = appSession.UsuarioID,
                            EmpresaID = appSession.EmpresaID
                        }, commandType: CommandType.StoredProcedure);

                    }
                    else
                        db.Execute("MAN.spActualizarCajaTipoDocumentoSerie", new
                        {
                            CajaTipoDocumentoID = dato.CajaTipoDocumentoID,
                            CajaID = dato.CajaID,
                            TipoDocumentoID = dato.TipoDocumentoID,
                            SerieDoc = dato.SerieDoc,
                            EstadoID = dato.EstadoID,
                            SunatFactuElectSN = dato.SunatFactuElectSN,
                            SunatRUC = dato.SunatRUC,
                            SunatNombreComercial = dato.SunatNombreComercial,
                            SunatRazonSocial = dato.SunatRazonSocial,
                            SunatUbigeo = dato.SunatUbigeo,
                            SunatDireccionEmpresa = dato.SunatDireccionEmpresa,
                            SunatDepartamento = dato.SunatDepartamento,
                            SunatProvincia = dato.SunatProvincia,
                            SunatDistrito = dato.SunatDistrito,
                            SunatSolUsuario = dato.SunatSolUsuario,
                            SunatSolPassword = dato.SunatSolPassword,
                            SunatSolPasswordCertDig = dato.SunatSolPasswordCertDig,
                            UsuarioID = appSession.UsuarioID,
                            EmpresaID = appSession.EmpresaID
                        }, commandType: CommandType.StoredProcedure);
                }
                return true;
            }
            catch (Exception ex)
            {
                // Only the outermost inner exception's message is kept. The caller gets false with
                // that text in ErrorMsg.
                appSession.ErrorMsg.Add(ex.InnerException == null ? ex.Message : ex.InnerException.Message);
                return false;
            }
        }


        #endregion
    }
}
