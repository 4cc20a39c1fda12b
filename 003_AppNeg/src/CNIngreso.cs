/*
 * Records and cancels income documents for the company in the current session, and reports them to
 * SUNAT's electronic invoicing service through the CPE library when the cash-register series is
 * set up for it. Every method opens its own SQL connection from the session's EmpresaID and runs
 * stored procedures or statements through Dapper. Numbering helpers first read a document type's
 * flags, then ask the database for the last series and number. Saving runs mlValidarDatos first,
 * then inserts the header and details and transmits, all in one transaction. Failures are usually
 * collected in appSession.ErrorMsg, which every collaborating CN class shares through the same
 * session.
 */
namespace AppNeg {
    using PeldeZa;
    using CPE;
    using Dapper;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SqlClient;
    using System.Linq;

    /// <summary>
    /// Business-layer service for income documents: it holds no state of its own beyond the session
    /// and builds a fresh collaborator (CNCaja, CNSistema, CNTipoDocumento and so on) inside each
    /// method that needs one.
    /// </summary>
    public class CNIngreso
    {
        /// <summary>
        /// Session passed in at construction; it supplies EmpresaID, SucursalID, CajaID, UsuarioID
        /// and FechaProceso for queries, and its ErrorMsg list is where this class and the
        /// collaborators it creates report validation and exception messages.
        /// </summary>
        private AppSession _appSession;

        /// <summary>
        /// Exposed so callers can swap the session; every later query uses whatever session is set
        /// at call time, including its EmpresaID for the connection string.
        /// </summary>
        public AppSession appSession
        {
            get { return _appSession; }
            set { _appSession = value; }
        }

        /// <summary>
        /// The session is stored as given and is not checked here; a null session only fails later,
        /// when a method reads EmpresaID or ErrorMsg.
        /// </summary>
        public CNIngreso(AppSession sessionApp)
        {
            appSession = sessionApp;
        }

        /// <summary>
        /// Changes the date of one income record for the session's company and returns true, or
        /// false after logging the error.
        /// </summary>
        public bool mpActualizarFechaDocumento(int ingresoID, DateTime fechaDocumento)
        {
            try
            {
                // The connection string comes from the company ID, so the same ingresoID can refer
                // to different databases for different sessions.
                using (SqlConnection connection = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                {
                    // No CommandType is given, so Dapper sends the looked-up command as plain
                    // text, not as a stored procedure; the parameter object carries the date,
                    // company and ID in that order.
                    connection.Execute(Localizer.ayp(-2019974129), new DateAndIdParams<DateTime, string, int>(fechaDocumento, appSession.EmpresaID, ingresoID));
                }
                return true;
            }
            catch (Exception exception1)
            {
                Exception exception = exception1;
                // Prefers the inner exception's message because wrapped database errors usually
                // carry the useful text there; the message is appended without clearing earlier
                // entries.
                appSession.ErrorMsg.Add((exception.InnerException == null) ? exception.Message : exception.InnerException.Message);
                return false;
            }
        }

        /// <summary>
        /// Proposes the next series and number for a document type, in the income or the expense
        /// direction. It returns null when the type is unknown; otherwise it returns a document
        /// whose fields are empty when the type does not generate numbers for that direction.
        /// </summary>
        public ENTDocumento mpRetornarSerieYNroDocumento(string _TipoDocumentoID, CNEnumeraciones.enIngresoEgreso ingresoEgreso)
        {
            string serieEgreso;
            string serieIngreso = string.Empty;
            CNTipoDocumento cnTipoDocumento = new CNTipoDocumento(appSession);
            ENTDocumento odocumento = new ENTDocumento();
            // _TipoDocumentoID arrives as text and is parsed to short; non-numeric or out-of-range
            // text throws here, and nothing in this method catches it.
            ENTTipoDocumento tipo = cnTipoDocumento.mpObtenerTipoDocumento(Convert.ToInt16(_TipoDocumentoID));
            if (tipo == null)
            {
                return null;
            }
            switch (ingresoEgreso)
            {
                case CNEnumeraciones.enIngresoEgreso.Ingreso:
                {
                    // GeneraNumI is the type's flag for numbering income documents; when it does
                    // not match the looked-up "generate" value, both fields are set to empty
                    // strings rather than left null.
                    if (tipo.GeneraNumI != Localizer.ayp(-2019896526))
                    {
                        odocumento.SerieDocumento = string.Empty;
                        odocumento.NroDocumento = string.Empty;
                        break;
                    }
                    // The series is the last one the database reports for this type, branch and
                    // cash register; an empty or null result falls back to a default series below.
                    serieIngreso = this.mpRetornaUltimaSerieIngreso(Localizer.ayp(-2019896725), _TipoDocumentoID);
                    if (string.IsNullOrEmpty(serieIngreso))
                    {
                        serieIngreso = Localizer.ayp(-2019965128);
                    }
                    // The number is read for the chosen series. In this branch a zero result is
                    // stored as "0"; the Egreso branch below and mpRetornarNroDocumento raise zero
                    // to 1.
                    int nroIngreso = this.mpRetornaUltimoNroIngreso(Localizer.ayp(-2019896725), _TipoDocumentoID, serieIngreso);
                    odocumento.SerieDocumento = serieIngreso;
                    odocumento.NroDocumento = Convert.ToString(nroIngreso).Trim();
                    break;
                }
                case CNEnumeraciones.enIngresoEgreso.Egreso:
                    // Mirrors the Ingreso branch but checks GeneraNumE and reads the expense
                    // series and number with a different _Tipo value.
                    if (tipo.GeneraNumE != Localizer.ayp(-2019896526))
                    {
                        odocumento.SerieDocumento = string.Empty;
                        odocumento.NroDocumento = string.Empty;
                    }
                    else
                    {
                        serieEgreso = this.mpRetornaUltimaSerieEgreso(Localizer.ayp(-2019907887), _TipoDocumentoID);
                        if (string.IsNullOrEmpty(serieEgreso))
                        {
                            serieEgreso = Localizer.ayp(-2019965128);
                        }
                        int nroEgreso = this.mpRetornaUltimoNroEgreso(Localizer.ayp(-2019907887), _TipoDocumentoID, serieEgreso);
                        // Zero means the database had nothing for this series, so numbering starts
                        // at 1; for example, a new series "X" returns NroDocumento "1".
                        if (nroEgreso == 0)
                        {
                            nroEgreso = 1;
                        }
                        odocumento.SerieDocumento = serieEgreso;
                        odocumento.NroDocumento = Convert.ToString(nroEgreso).Trim();
                    }
                    break;

                // For the combined direction nothing is filled in, so the caller gets a non-null
                // document with its default field values.
                case CNEnumeraciones.enIngresoEgreso.IngresoEgreso:
                    break;

                default:
                    return odocumento;
            }
            return odocumento;
        }

        /// <summary>
        /// Like mpRetornarSerieYNroDocumento, but the caller picks the series and only the number
        /// is looked up. An empty serie falls back to the same default series, and a zero number
        /// becomes 1 in both directions.
        /// </summary>
        public ENTDocumento mpRetornarNroDocumento(string _TipoDocumentoID, CNEnumeraciones.enIngresoEgreso ingresoEgreso, string serie)
        {
            ENTDocumento odocumento = new ENTDocumento();
            CNTipoDocumento cnTipoDocumento = new CNTipoDocumento(appSession);
            ENTTipoDocumento tipo = cnTipoDocumento.mpObtenerTipoDocumento(Convert.ToInt16(_TipoDocumentoID));
            if (tipo == null)
            {
                return null;
            }
            switch (ingresoEgreso)
            {
                case CNEnumeraciones.enIngresoEgreso.Ingreso:
                    if (tipo.GeneraNumI != Localizer.ayp(-2019896526))
                    {
                        odocumento.SerieDocumento = string.Empty;
                        odocumento.NroDocumento = string.Empty;
                    }
                    else
                    {
                        // This replaces the parameter value itself, so the returned SerieDocumento
                        // holds the default series rather than the empty input.
                        if (string.IsNullOrEmpty(serie))
                        {
                            serie = Localizer.ayp(-2019965128);
                        }
                        int nroIngreso = this.mpRetornaUltimoNroIngreso(Localizer.ayp(-2019896725), _TipoDocumentoID, serie);
                        if (nroIngreso == 0)
                        {
                            nroIngreso = 1;
                        }
                        odocumento.SerieDocumento = serie;
                        odocumento.NroDocumento = Convert.ToString(nroIngreso).Trim();
                    }
                    // The Ingreso case returns directly, whereas the Egreso case breaks to the
                    // shared return; both return the same object.
                    return odocumento;

                case CNEnumeraciones.enIngresoEgreso.Egreso:
                {
                    if (tipo.GeneraNumE != Localizer.ayp(-2019896526))
                    {
                        odocumento.SerieDocumento = string.Empty;
                        odocumento.NroDocumento = string.Empty;
                        break;
                    }
                    if (string.IsNullOrEmpty(serie))
                    {
                        serie = Localizer.ayp(-2019965128);
                    }
                    int nroEgreso = this.mpRetornaUltimoNroEgreso(Localizer.ayp(-2019907887), _TipoDocumentoID, serie);
                    if (nroEgreso == 0)
                    {
                        nroEgreso = 1;
                    }
                    odocumento.SerieDocumento = serie;
                    odocumento.NroDocumento = Convert.ToString(nroEgreso).Trim();
                    break;
                }
                // Same as the default path: the document comes back with unset fields and no
                // database call is made.
                case CNEnumeraciones.enIngresoEgreso.IngresoEgreso:
                    return odocumento;
            }
            return odocumento;
        }

        /// <summary>
        /// Returns the number the stored procedure yields for a type, series, branch and cash
        /// register, or 0. It reloads the document type itself, so callers that already checked the
        /// type trigger a second lookup.
        /// </summary>
        public int mpRetornaUltimoNroIngreso(string _Tipo, string _TipoDocumentoID, string _Serie)
        {
            int ultimoNro = 0;
            CNTipoDocumento cnTipoDocumento = new CNTipoDocumento(appSession);
            // The query runs only when the type's income-numbering flag matches; otherwise 0 is
            // returned without touching the database.
            if (cnTipoDocumento.mpObtenerTipoDocumento(Convert.ToInt16(_TipoDocumentoID)).GeneraNumI == Localizer.ayp(-2019896526))
            {
                using (SqlConnection connection = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                {
                    // A missing row or a NULL value both become 0 through SingleOrDefault and ??;
                    // more than one row makes SingleOrDefault throw, and the exception reaches the
                    // caller because this method has no try block.
                    ultimoNro = connection.Query<int?>(Localizer.ayp(-2019942806), new CreditNoteParams<string, string, short, short, string, string>(Convert.ToString(_Tipo), _TipoDocumentoID, appSession.SucursalID, appSession.CajaID, _Serie, appSession.EmpresaID), null, true, null, new CommandType?(CommandType.StoredProcedure)).SingleOrDefault<int?>() ?? 0;
                }
            }
            return ultimoNro;
        }

        /// <summary>
        /// Same stored procedure and parameters as mpRetornaUltimoNroIngreso; the two differ only
        /// in checking GeneraNumE instead of GeneraNumI, with the direction told apart by the _Tipo
        /// argument callers pass.
        /// </summary>
        public int mpRetornaUltimoNroEgreso(string _Tipo, string _TipoDocumentoID, string _Serie)
        {
            int ultimoNro = 0;
            CNTipoDocumento cnTipoDocumento = new CNTipoDocumento(appSession);
            if (cnTipoDocumento.mpObtenerTipoDocumento(Convert.ToInt16(_TipoDocumentoID)).GeneraNumE == Localizer.ayp(-2019896526))
            {
                using (SqlConnection connection = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                {
                    ultimoNro = connection.Query<int?>(Localizer.ayp(-2019942806), new CreditNoteParams<string, string, short, short, string, string>(Convert.ToString(_Tipo), _TipoDocumentoID, appSession.SucursalID, appSession.CajaID, _Serie, appSession.EmpresaID), null, true, null, new CommandType?(CommandType.StoredProcedure)).SingleOrDefault<int?>() ?? 0;
                }
            }
            return ultimoNro;
        }

        /// <summary>
        /// Returns the latest series recorded for the type, branch and cash register. It gives an
        /// empty string when the type does not number income, and null when the procedure returns
        /// no row.
        /// </summary>
        public string mpRetornaUltimaSerieIngreso(string _Tipo, string _TipoDocumentoID)
        {
            string str = string.Empty;
            CNTipoDocumento cnTipoDocumento = new CNTipoDocumento(appSession);
            if (cnTipoDocumento.mpObtenerTipoDocumento(Convert.ToInt16(_TipoDocumentoID)).GeneraNumI == Localizer.ayp(-2019896526))
            {
                using (SqlConnection connection = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                {
                    // The series parameters carry no series value, only type, type ID, branch,
                    // cash register and company, so the procedure decides which series counts as
                    // latest.
                    str = connection.Query<string>(Localizer.ayp(-2019927477), new CreditNoteNumberParams<string, string, short, short, string>(Convert.ToString(_Tipo), _TipoDocumentoID, appSession.SucursalID, appSession.CajaID, appSession.EmpresaID), null, true, null, new CommandType?(CommandType.StoredProcedure)).SingleOrDefault<string>();
                }
            }
            return str;
        }

        /// <summary>
        /// Egreso counterpart of mpRetornaUltimaSerieIngreso, guarded by GeneraNumE and running the
        /// same procedure.
        /// </summary>
        public string mpRetornaUltimaSerieEgreso(string _Tipo, string _TipoDocumentoID)
        {
            string str = string.Empty;
            CNTipoDocumento cnTipoDocumento = new CNTipoDocumento(appSession);
            if (cnTipoDocumento.mpObtenerTipoDocumento(Convert.ToInt16(_TipoDocumentoID)).GeneraNumE == Localizer.ayp(-2019896526))
            {
                using (SqlConnection connection = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                {
                    str = connection.Query<string>(Localizer.ayp(-2019927477), new CreditNoteNumberParams<string, string, short, short, string>(Convert.ToString(_Tipo), _TipoDocumentoID, appSession.SucursalID, appSession.CajaID, appSession.EmpresaID), null, true, null, new CommandType?(CommandType.StoredProcedure)).SingleOrDefault<string>();
                }
            }
            return str;
        }

        /// <summary>
        /// Loads the rows for one income record; IDs of zero or below short-circuit to null without
        /// a query, so callers must check for null before using the list.
        /// </summary>
        public List<ENTGetIngreso_Result> mpBuscarIngresoXID(int _IngresoID, string _Tipo)
        {
            List<ENTGetIngreso_Result> list;
            if (_IngresoID <= 0)
            {
                return null;
            }
            using (SqlConnection connection = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                list = connection.Query<ENTGetIngreso_Result>(Localizer.ayp(-2019942601), new IncomeQueryParams<int, string, string>(_IngresoID, _Tipo, appSession.EmpresaID), null, true, null, new CommandType?(CommandType.StoredProcedure)).ToList<ENTGetIngreso_Result>();
            }
            return list;
        }

        /// <summary>
        /// Same query as mpBuscarIngresoXID but with no ID guard and never null: a missing record
        /// yields an empty list. This is the variant the cancellation methods use, since they test
        /// list.Count.
        /// </summary>
        public List<ENTGetIngreso_Result> mpBuscarIngresoIngresoDetalleXID(int _IngresoID, string _Tipo)
        {
            List<ENTGetIngreso_Result> list = new List<ENTGetIngreso_Result>();
            using (IDbConnection connection = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                list = connection.Query<ENTGetIngreso_Result>(Localizer.ayp(-2019942601), new IncomeQueryParams<int, string, string>(_IngresoID, _Tipo, appSession.EmpresaID), null, true, null, new CommandType?(CommandType.StoredProcedure)).ToList<ENTGetIngreso_Result>();
            }
            return list;
        }

        /// <summary>
        /// Cancels a collected income document and, for series with electronic invoicing through
        /// provider 1, asks SUNAT to void it and stores the answer. It returns false with a message
        /// in ErrorMsg on any rejected check or exception, and true once the transaction commits.
        /// </summary>
        public bool mpAnularIngresoCobranza(int _IngresoID, string _SerieDoc, string _NumeroDoc, short _TipoDocumentoID, int _PersonaID, string _TipoIngresoID, CNEnumeraciones.enProcesos _Proceso)
        {
            // Clearing first means the caller sees only this call's messages in ErrorMsg
            // afterwards.
            appSession.ErrorMsg.Clear();
            int nroTicket = 0;
            try
            {
                ENTGetCajaTipoDocumento_Result docCT = new ENTGetCajaTipoDocumento_Result();
                CNCaja cnCaja = new CNCaja(appSession);
                CNSistema cnSistema = new CNSistema(appSession);
                CNSucursal cnSucursal = new CNSucursal(appSession);
                // Without modify permission on the given process the method stops before any
                // lookup; any message comes from CNSistema, since none is added here.
                if (!cnSistema.mpVerificarPermiso(_Proceso, CNEnumeraciones.enModoEdicion.enModificacion))
                {
                    return false;
                }
                // A non-null result means a credit note already refers to this series and number,
                // which blocks the cancellation.
                if (new CNEgreso(appSession).mlVerificarNotaCredito(Convert.ToInt16(_TipoDocumentoID), _SerieDoc, _NumeroDoc) != null)
                {
                    appSession.ErrorMsg.Add(Localizer.ayp(-2019973639));
                    return false;
                }
                List<ENTGetIngreso_Result> list = this.mpBuscarIngresoIngresoDetalleXID(Convert.ToInt32(_IngresoID), Localizer.ayp(-2019942358));
                if (list.Count == 0)
                {
                    appSession.ErrorMsg.Add(Localizer.ayp(-2019973794));
                    return false;
                }
                // Only the first row is inspected for the record's state; a record already in the
                // looked-up state is refused.
                if (list[0].EstadoID == Localizer.ayp(-2019907200))
                {
                    appSession.ErrorMsg.Add(Localizer.ayp(-2019973773));
                    return false;
                }
                // Document types 1 and 3 are the ones later mapped to BOLETA and FACTURA; only
                // these need the cash-register series row, which carries the SUNAT company data
                // and the electronic-invoicing switches.
                if ((_TipoDocumentoID == 1) || (_TipoDocumentoID == 3))
                {
                    List<ENTGetCajaTipoDocumento_Result> seriesCaja = cnCaja.mpObtenerCajaTiposDocumentosSeries(list[0].CajaID, _TipoDocumentoID, _SerieDoc, list[0].SucursalID);
                    if (seriesCaja.Count == 0)
                    {
                        appSession.ErrorMsg.Add(Localizer.ayp(-2019935770));
                        return false;
                    }
                    docCT = seriesCaja[0];
                }
                // Database work starts only after every check has passed, so a rejected request
                // leaves no partial changes.
                using (IDbConnection connection = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                {
                    connection.Open();
                    // The using block disposes the transaction; if anything throws before Commit,
                    // disposal rolls the cancellation back and the outer catch logs the message.
                    using (IDbTransaction transaction = connection.BeginTransaction())
                    {
                        // The cancellation stored procedure runs first and inside the transaction,
                        // so the SUNAT response saved later is written together with it or not at
                        // all.
                        connection.Execute(Localizer.ayp(-2019973853), new CollectionParams<string, string, short, int, string, int, string>(_SerieDoc, _NumeroDoc, _TipoDocumentoID, _PersonaID, _TipoIngresoID, appSession.UsuarioID, appSession.EmpresaID), transaction, null, new CommandType?(CommandType.StoredProcedure));
                        // For types other than 1 and 3, docCT is still the freshly constructed
                        // object, so whether this branch runs depends on that object's default
                        // values.
                        if ((docCT.SunatFactuElectSN == Localizer.ayp(-2019912536)) && (docCT.ProveedorFacturacion == 1))
                        {
                            CNReportes cnReportes = new CNReportes(appSession);
                            if (list.Count > 0)
                            {
                                if ((list[0].TipoDocumentoID == 1) || (list[0].TipoDocumentoID == 3))
                                {
                                    ENTCaja caja = cnCaja.mpObtenerCajasXID(list[0].CajaID);
                                    // Asks the database for a ticket number for this type and
                                    // document date within the same transaction; 0 (no row) is
                                    // raised to 1 so the void request always carries a positive
                                    // number.
                                    nroTicket = connection.Query<int>(Localizer.ayp(-2019973438), new BillingQueryParams<short, DateTime, string>(_TipoDocumentoID, list[0].FechaDocumento, appSession.EmpresaID), transaction, true, null, new CommandType?(CommandType.StoredProcedure)).SingleOrDefault<int>();
                                    if (nroTicket == 0)
                                    {
                                        nroTicket = 1;
                                    }
                                    CPE.Transmitir transmitir = new CPE.Transmitir();
                                    CPE.CPE_RTA crta = new CPE.CPE_RTA();
                                    CPE.Enumeraciones.TipoDocumento documento = CPE.Enumeraciones.TipoDocumento.NINGUNO;
                                    CNTipoDocumento cnTipoDocumento = new CNTipoDocumento(appSession);
                                    cnTipoDocumento.mpObtenerTipoDocumento(list[0].TipoDocumentoID);
                                    short num2 = list[0].TipoDocumentoID;
                                    // Maps the internal type ID to the CPE document kind: 1 gives
                                    // BOLETA, 3 gives FACTURA, and anything else keeps NINGUNO.
                                    if (num2 != 1)
                                    {
                                        if (num2 == 3)
                                        {
                                            documento = CPE.Enumeraciones.TipoDocumento.FACTURA;
                                        }
                                    }
                                    else
                                    {
                                        documento = CPE.Enumeraciones.TipoDocumento.BOLETA;
                                    }
                                    decimal num4 = Convert.ToDecimal(list[0].BaseImponible);
                                    decimal num5 = Convert.ToDecimal(cnSistema.cgPorcentajeIGV);
                                    decimal num6 = Convert.ToDecimal(list[0].MontoIgv);
                                    decimal num7 = Convert.ToDecimal(list[0].MontoTotal);
                                    // SerieNumero is split at its first hyphen: for "B001-45" the
                                    // hyphen is at index 4, so the series is "B001". Without a
                                    // hyphen IndexOf returns -1 and Substring throws, which rolls
                                    // the work back and makes the method return false.
                                    string serieDocumento = list[0].SerieNumero.Substring(0, list[0].SerieNumero.IndexOf('-', 0));
                                    // Takes everything after that hyphen: length 7 minus index 4
                                    // minus 1 gives Substring(5, 2), which is "45".
                                    string numeroComprobante = list[0].SerieNumero.Substring(list[0].SerieNumero.IndexOf('-', 0) + 1, (list[0].SerieNumero.Length - list[0].SerieNumero.IndexOf('-', 0)) - 1);
                                    DateTime fechaProceso = appSession.FechaProceso;
                                    // BETA is the starting value and stays in place when the
                                    // configured process type matches none of the three looked-up
                                    // values.
                                    CPE.Enumeraciones.TipoProceso tipoProceso = CPE.Enumeraciones.TipoProceso.BETA;
                                    string cgSunatTipoProceso = cnSistema.cgSunatTipoProceso;
                                    if (cgSunatTipoProceso == Localizer.ayp(-2019935700))
                                    {
                                        tipoProceso = CPE.Enumeraciones.TipoProceso.BETA;
                                    }
                                    else if (cgSunatTipoProceso == Localizer.ayp(-2019935707))
                                    {
                                        tipoProceso = CPE.Enumeraciones.TipoProceso.PILOTO;
                                    }
                                    else if (cgSunatTipoProceso == Localizer.ayp(-2019935686))
                                    {
                                        tipoProceso = CPE.Enumeraciones.TipoProceso.PRODUCCION;
                                    }
                                    // Company identity for the SUNAT request comes from the
                                    // cash-register series row (RUC, names, location, SOL
                                    // credentials); the certificate and production paths come from
                                    // the cash register itself.
                                    DATOSEMPRESA datosempresa = new DATOSEMPRESA();
                                    datosempresa.NroDocumentoEmpresa = docCT.SunatRUC;
                                    datosempresa.TipoDocumentoEmpresa = CPE.Enumeraciones.TipoDocumentoClienteEmpresa.SUNAT_RUC;
                                    datosempresa.NombreComercialEmpresa = docCT.SunatNombreComercial;
                                    datosempresa.RazonSocialEmpresa = docCT.SunatRazonSocial;
                                    datosempresa.CodigoUbigeoEmpresa = docCT.SunatUbigeo;
                                    datosempresa.DireccionEmpresa = docCT.SunatDireccionEmpresa;
                                    datosempresa.DepartamentoEmpresa = docCT.SunatDepartamento;
                                    datosempresa.ProvinciaEmpresa = docCT.SunatProvincia;
                                    datosempresa.DistritoEmpresa = docCT.SunatDistrito;
                                    datosempresa.PaisEmpresa = CPE.Enumeraciones.CodigoPais.PE;
                                    datosempresa.ContactoEmpresa = string.Empty;
                                    datosempresa.UsuarioSOLEmpresa = docCT.SunatSolUsuario;
                                    datosempresa.PasswordSOLEmpresa = docCT.SunatSolPassword;
                                    datosempresa.PasswordFirmaDigital = docCT.SunatSolPasswordCertDig;
                                    // An empty path on the cash register falls back to a fixed
                                    // looked-up path; the same rule applies to the production path
                                    // on the next line.
                                    datosempresa.XERT_RUTA_FIRMA = string.IsNullOrEmpty(caja.SunatRutaCertificado) ? Localizer.ayp(-2019935637) : caja.SunatRutaCertificado;
                                    datosempresa.XERT_RUTA_PRODUCCION = string.IsNullOrEmpty(caja.SunatRutaProduccion) ? Localizer.ayp(-2019935630) : caja.SunatRutaProduccion;
                                    datosempresa.XERT_SUNAT_URL_PRUEBA = cnSistema.cgSunatServicioPrueba;
                                    datosempresa.XERT_SUNAT_URL_PRODUCCION = cnSistema.cgSunatServicioProduccion;
                                    DATOSDOCUMENTO ddocumento = new DATOSDOCUMENTO();
                                    ddocumento.FechaDocumento = Convert.ToDateTime(list[0].FechaDocumento);
                                    // Converting FechaAlta to a short date string and back drops
                                    // the time of day; the round trip relies on the current
                                    // culture parsing its own short date format.
                                    ddocumento.FechaEnvio = Convert.ToDateTime(Convert.ToDateTime(list[0].FechaAlta).ToShortDateString());
                                    ddocumento.Igv = Convert.ToDecimal(list[0].MontoIgv);
                                    ddocumento.MontoTotal = Convert.ToDecimal(list[0].MontoTotal);
                                    ddocumento.SerieComprobante = Convert.ToString(serieDocumento);
                                    ddocumento.NumeroComprobante = Convert.ToString(numeroComprobante);
                                    ddocumento.SubTotal = Convert.ToDecimal(list[0].BaseImponible);
                                    ddocumento.TipoMoneda = CPE.Enumeraciones.TipoMoneda.PEN;
                                    ddocumento.NroDocumentoCliente = list[0].NroDocumentoCliente;
                                    num2 = list[0].TipoDocumentoCliente;
                                    // Client document type codes 1, 2 and 6 map to DNI,
                                    // foreigner's card and RUC; any other code leaves
                                    // TipoDocumentoCliente at the DATOSDOCUMENTO default.
                                    switch (num2)
                                    {
                                        case 1:
                                            ddocumento.TipoDocumentoCliente = CPE.Enumeraciones.TipoDocumentoClienteEmpresa.DNI;
                                            break;

                                        case 2:
                                            ddocumento.TipoDocumentoCliente = CPE.Enumeraciones.TipoDocumentoClienteEmpresa.CARNET_DE_EXTRANJERIA;
                                            break;

                                        case 6:
                                            ddocumento.TipoDocumentoCliente = CPE.Enumeraciones.TipoDocumentoClienteEmpresa.SUNAT_RUC;
                                            break;
                                    }
                                    num2 = list[0].TipoDocumentoID;
                                    // Facturas use mpBajaFactura; boletas use mpBajaBoleta, which
                                    // always gets the exonerated, onerous IGV treatment. For any
                                    // other type, crta remains the empty response built above.
                                    if (num2 != 1)
                                    {
                                        if (num2 == 3)
                                        {
                                            crta = transmitir.mpBajaFactura(tipoProceso, datosempresa, ddocumento, nroTicket);
                                        }
                                    }
                                    else
                                    {
                                        crta = transmitir.mpBajaBoleta(tipoProceso, CPE.Enumeraciones.TipoAfectacionDocumentoIGV.Exonerado___Operacion_Onerosa, datosempresa, ddocumento, nroTicket);
                                    }
                                    // The void response's msj_sunat is passed as the ticket
                                    // argument of the status query and is also saved as the last
                                    // text field below, so both calls depend on what the void step
                                    // returned.
                                    CPE.CPE_RTA lRta = transmitir.mpConsultarTicket(tipoProceso, documento, datosempresa, ddocumento.FechaEnvio, crta.msj_sunat, nroTicket);
                                    // Saves the status query's code, message and hashes against
                                    // this income within the open transaction.
                                    connection.Execute(Localizer.ayp(-2019973405), new VoidParams<int, string, string, string, string, string, string>(Convert.ToInt32(_IngresoID), lRta.cod_sunat, lRta.msj_sunat, lRta.hash_cpe, lRta.hash_cdr, crta.msj_sunat, appSession.EmpresaID), transaction, null, new CommandType?(CommandType.StoredProcedure));
                                }
                            }
                        }
                        // The SUNAT calls have already been made at this point; if the commit
                        // fails, the database changes roll back but the requests already sent
                        // remain.
                        transaction.Commit();
                    }
                }
                return true;
            }
            catch (Exception exception1)
            {
                Exception exception = exception1;
                appSession.ErrorMsg.Add((exception.InnerException == null) ? exception.Message : exception.InnerException.Message);
                return false;
            }
        }

        /// <summary>
        /// Writes a SUNAT cancellation result for an income outside any transaction; msj_sunat
        /// fills both the message field and the last text field, and any exception is swallowed and
        /// returns false without adding to ErrorMsg.
        /// </summary>
        public bool mpActualizarEstadoAnulacionComprobante(int ingresoID, string cod_sunat, string msj_sunat, string hash_cpe, string hash_cdr)
        {
            try
            {
                using (IDbConnection connection = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                {
                    connection.Execute(Localizer.ayp(-2019973405), new VoidParams<int, string, string, string, string, string, string>(Convert.ToInt32(ingresoID), cod_sunat, msj_sunat, hash_cpe, hash_cdr, msj_sunat, appSession.EmpresaID), null, null, new CommandType?(CommandType.StoredProcedure));
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Marks an income as cancelled using a fixed code and message from Localizer plus the
        /// caller's hashes and ticket; failures return false with no message.
        /// </summary>
        public bool mpAnularIngresoElectronico(int _IngresoID, string lRespuestaTicket_hash_cpe, string lRespuestaTicket_hash_cdr, string NroTicketAnula)
        {
            try
            {
                using (SqlConnection connection = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                {
                    // The explicit Open and Close are not needed by Dapper, which opens a closed
                    // connection itself; the using block would also close it.
                    connection.Open();
                    connection.Execute(Localizer.ayp(-2019973405), new VoidParams<int, string, string, string, string, string, string>(Convert.ToInt32(_IngresoID), Localizer.ayp(-2019931841), Localizer.ayp(-2019973484), lRespuestaTicket_hash_cpe, lRespuestaTicket_hash_cdr, Convert.ToString(NroTicketAnula), appSession.EmpresaID), null, null, new CommandType?(CommandType.StoredProcedure));
                    connection.Close();
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Overload that stores the caller's own SUNAT code and message instead of the fixed pair,
        /// again returning false silently on error.
        /// </summary>
        public bool mpAnularIngresoElectronico(int _IngresoID, string lRespuestaTicket_cod_sunat, string lRespuestaTicket_msj_sunat, string lRespuestaTicket_hash_cpe, string lRespuestaTicket_hash_cdr, string NroTicketAnula)
        {
            try
            {
                using (SqlConnection connection = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                {
                    connection.Execute(Localizer.ayp(-2019973405), new VoidParams<int, string, string, string, string, string, string>(Convert.ToInt32(_IngresoID), lRespuestaTicket_cod_sunat, lRespuestaTicket_msj_sunat, lRespuestaTicket_hash_cpe, lRespuestaTicket_hash_cdr, Convert.ToString(NroTicketAnula), appSession.EmpresaID), null, null, new CommandType?(CommandType.StoredProcedure));
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Runs a plain-text statement keyed only by ingresoID, with no company parameter, to clear
        /// the stored cancellation data; errors go to ErrorMsg and return false.
        /// </summary>
        public bool mpLimpiarAnulacionIngresoElectronico(int ingresoID)
        {
            try
            {
                using (SqlConnection connection = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                {
                    connection.Execute(Localizer.ayp(-2019973556), new IngresoIdParams<int>(ingresoID));
                }
                return true;
            }
            catch (Exception exception1)
            {
                Exception exception = exception1;
                string item = (exception.InnerException == null) ? exception.Message : exception.InnerException.Message;
                appSession.ErrorMsg.Add(item);
                return false;
            }
        }

        /// <summary>
        /// Cancels an income identified by its ID in string form and, when its series uses
        /// electronic invoicing through provider 1, voids it at SUNAT and saves the reply, all
        /// inside one explicitly managed transaction.
        /// </summary>
        public bool mpAnularIngresoYSunat(string _NroDocLocal)
        {
            appSession.ErrorMsg.Clear();
            if (!new CNCaja(appSession).mpVerificarEstadoCaja())
            {
                appSession.ErrorMsg.Add(Localizer.ayp(-2019942051));
            }
            int num = 0;
            try
            {
                new CNSucursal(appSession);
                CNSistema cnSistema = new CNSistema(appSession);
                new CNReportes(appSession);
                ENTGetCajaTipoDocumento_Result result = new ENTGetCajaTipoDocumento_Result();
                // Convert.ToInt32 throws on non-numeric text; that exception is caught by the
                // outer handler and becomes a false result with the message logged.
                List<ENTGetIngreso_Result> list = this.mpBuscarIngresoIngresoDetalleXID(Convert.ToInt32(_NroDocLocal), Localizer.ayp(-2019973174));
                if (list.Count == 0)
                {
                    appSession.ErrorMsg.Add(Localizer.ayp(-2019973184));
                    return false;
                }
                CNCaja cnCaja = new CNCaja(appSession);
                // The cash register is loaded up front because its certificate and production
                // paths are needed later when building the SUNAT request.
                ENTCaja odocumento = cnCaja.mpObtenerCajasXID(list[0].CajaID);
                if ((list[0].TipoDocumentoID == 1) || (list[0].TipoDocumentoID == 3))
                {
                    // Unlike mpAnularIngresoCobranza, the series comes from the stored record
                    // itself (SerieDoc and TipoDocumentoID) rather than from parameters.
                    List<ENTGetCajaTipoDocumento_Result> seriesCaja = cnCaja.mpObtenerCajaTiposDocumentosSeries(list[0].CajaID, list[0].TipoDocumentoID, list[0].SerieDoc, list[0].SucursalID);
                    if (seriesCaja.Count == 0)
                    {
                        appSession.ErrorMsg.Add(Localizer.ayp(-2019935770));
                        return false;
                    }
                    result = seriesCaja[0];
                }
                using (SqlConnection connection = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                {
                    connection.Open();
                    // The transaction is not in a using block, so the inner catch must call
                    // Rollback itself before reporting the error.
                    SqlTransaction transaction = connection.BeginTransaction();
                    try
                    {
                        // The cancellation is recorded first with the current user's ID, so the
                        // SUNAT result saved later belongs to the same unit of work.
                        connection.Execute(Localizer.ayp(-2019973125), new IngresoRefParams<int, int>(Convert.ToInt32(_NroDocLocal), appSession.UsuarioID), transaction, null, new CommandType?(CommandType.StoredProcedure));
                        if (((result != null) && (result.SunatFactuElectSN == Localizer.ayp(-2019912536))) && ((list.Count > 0) && (result.ProveedorFacturacion == 1)))
                        {
                            // The document date goes through a short-date round trip to remove its
                            // time part before the ticket number is requested. Unlike
                            // mpAnularIngresoCobranza, a zero result is passed on unchanged.
                            num = connection.Query<int>(Localizer.ayp(-2019973438), new BillingQueryParams<short, DateTime, string>(list[0].TipoDocumentoID, Convert.ToDateTime(list[0].FechaDocumento.ToShortDateString()), appSession.EmpresaID), transaction, true, null, new CommandType?(CommandType.StoredProcedure)).SingleOrDefault<int>();
                            if ((list[0].TipoDocumentoID == 1) || (list[0].TipoDocumentoID == 3))
                            {
                                CPE.Transmitir transmitir = new CPE.Transmitir();
                                CPE.CPE_RTA crta = new CPE.CPE_RTA();
                                CPE.Enumeraciones.TipoDocumento documento = CPE.Enumeraciones.TipoDocumento.NINGUNO;
                                CNTipoDocumento cnTipoDocumento = new CNTipoDocumento(appSession);
                                // Here the CPE document kind is taken from the type's government
                                // code (TipoDocumentoGob) rather than from the internal ID; an
                                // unmatched code leaves NINGUNO for the status query.
                                string str = Convert.ToString(cnTipoDocumento.mpObtenerTipoDocumento(list[0].TipoDocumentoID).TipoDocumentoGob);
                                if (str == Localizer.ayp(-2019929803))
                                {
                                    documento = CPE.Enumeraciones.TipoDocumento.FACTURA;
                                }
                                else if (str == Localizer.ayp(-2019935662))
                                {
                                    documento = CPE.Enumeraciones.TipoDocumento.BOLETA;
                                }
                                Convert.ToDecimal(list[0].BaseImponible);
                                Convert.ToDecimal(cnSistema.cgPorcentajeIGV);
                                Convert.ToDecimal(list[0].MontoIgv);
                                Convert.ToDecimal(list[0].MontoTotal);
                                // Series and number come straight from the record's own fields, so
                                // no hyphen parsing is needed here.
                                string serieDocumento = list[0].SerieDoc;
                                string numeroComprobante = list[0].NumeroDoc;
                                DateTime fechaProceso = appSession.FechaProceso;
                                CPE.Enumeraciones.TipoProceso tipoProceso = CPE.Enumeraciones.TipoProceso.BETA;
                                string cgSunatTipoProceso = cnSistema.cgSunatTipoProceso;
                                if (cgSunatTipoProceso == Localizer.ayp(-2019935700))
                                {
                                    tipoProceso = CPE.Enumeraciones.TipoProceso.BETA;
                                }
                                else if (cgSunatTipoProceso == Localizer.ayp(-2019935707))
                                {
                                    tipoProceso = CPE.Enumeraciones.TipoProceso.PILOTO;
                                }
                                else if (cgSunatTipoProceso == Localizer.ayp(-2019935686))
                                {
                                    tipoProceso = CPE.Enumeraciones.TipoProceso.PRODUCCION;
                                }
                                DATOSEMPRESA datosempresa = new DATOSEMPRESA();
                                datosempresa.NroDocumentoEmpresa = result.SunatRUC;
                                datosempresa.TipoDocumentoEmpresa = CPE.Enumeraciones.TipoDocumentoClienteEmpresa.SUNAT_RUC;
                                datosempresa.NombreComercialEmpresa = result.SunatNombreComercial;
                                datosempresa.RazonSocialEmpresa = result.SunatRazonSocial;
                                datosempresa.CodigoUbigeoEmpresa = result.SunatUbigeo;
                                datosempresa.DireccionEmpresa = result.SunatDireccionEmpresa;
                                datosempresa.DepartamentoEmpresa = result.SunatDepartamento;
                                datosempresa.ProvinciaEmpresa = result.SunatProvincia;
                                datosempresa.DistritoEmpresa = result.SunatDistrito;
                                datosempresa.PaisEmpresa = CPE.Enumeraciones.CodigoPais.PE;
                                datosempresa.ContactoEmpresa = string.Empty;
                                datosempresa.UsuarioSOLEmpresa = result.SunatSolUsuario;
                                datosempresa.PasswordSOLEmpresa = result.SunatSolPassword;
                                datosempresa.PasswordFirmaDigital = result.SunatSolPasswordCertDig;
                                datosempresa.XERT_RUTA_FIRMA = string.IsNullOrEmpty(odocumento.SunatRutaCertificado) ? Localizer.ayp(-2019935637) : odocumento.SunatRutaCertificado;
                                datosempresa.XERT_RUTA_PRODUCCION = string.IsNullOrEmpty(odocumento.SunatRutaProduccion) ? Localizer.ayp(-2019935630) : odocumento.SunatRutaProduccion;
                                datosempresa.XERT_SUNAT_URL_PRUEBA = cnSistema.cgSunatServicioPrueba;
                                datosempresa.XERT_SUNAT_URL_PRODUCCION = cnSistema.cgSunatServicioProduccion;
                                DATOSDOCUMENTO ddocumento = new DATOSDOCUMENTO();
                                ddocumento.FechaDocumento = Convert.ToDateTime(list[0].FechaDocumento);
                                ddocumento.FechaEnvio = Convert.ToDateTime(Convert.ToDateTime(list[0].FechaAlta).ToShortDateString());
                                ddocumento.Igv = Convert.ToDecimal(list[0].MontoIgv);
                                ddocumento.MontoTotal = Convert.ToDecimal(list[0].MontoTotal);
                                ddocumento.SerieComprobante = Convert.ToString(serieDocumento);
                                ddocumento.NumeroComprobante = Convert.ToString(numeroComprobante);
                                ddocumento.SubTotal = Convert.ToDecimal(list[0].BaseImponible);
                                ddocumento.TipoMoneda = CPE.Enumeraciones.TipoMoneda.PEN;
                                ddocumento.NroDocumentoCliente = list[0].NroDocumentoCliente;
                                short num2 = list[0].TipoDocumentoCliente;
                                // Only codes 1 (DNI) and 6 (RUC) are mapped in this method; code 2
                                // and others keep the default client document type.
                                switch (num2)
                                {
                                    case 1:
                                        ddocumento.TipoDocumentoCliente = CPE.Enumeraciones.TipoDocumentoClienteEmpresa.DNI;
                                        break;

                                    case 6:
                                        ddocumento.TipoDocumentoCliente = CPE.Enumeraciones.TipoDocumentoClienteEmpresa.SUNAT_RUC;
                                        break;
                                }
                                num2 = list[0].TipoDocumentoID;
                                if (num2 != 1)
                                {
                                    if (num2 == 3)
                                    {
                                        crta = transmitir.mpBajaFactura(tipoProceso, datosempresa, ddocumento, num);
                                    }
                                }
                                else
                                {
                                    crta = transmitir.mpBajaBoleta(tipoProceso, CPE.Enumeraciones.TipoAfectacionDocumentoIGV.Exonerado___Operacion_Onerosa, datosempresa, ddocumento, num);
                                }
                                // As in mpAnularIngresoCobranza, the void response's message is
                                // used as the ticket argument and stored as the last field of the
                                // saved status.
                                CPE.CPE_RTA lRta = transmitir.mpConsultarTicket(tipoProceso, documento, datosempresa, ddocumento.FechaEnvio, crta.msj_sunat, num);
                                connection.Execute(Localizer.ayp(-2019973405), new VoidParams<int, string, string, string, string, string, string>(Convert.ToInt32(_NroDocLocal), lRta.cod_sunat, lRta.msj_sunat, lRta.hash_cpe, lRta.hash_cdr, crta.msj_sunat, appSession.EmpresaID), transaction, null, new CommandType?(CommandType.StoredProcedure));
                            }
                        }
                        // This last procedure runs for every cancellation, electronic or not, with
                        // a detail ID of 0, and right before the commit.
                        connection.Execute(Localizer.ayp(-2019945126), new DetailIdParams<int, int, string>(Convert.ToInt32(_NroDocLocal), 0, appSession.EmpresaID), transaction, null, new CommandType?(CommandType.StoredProcedure));
                        transaction.Commit();
                    }
                    catch (Exception exception1)
                    {
                        Exception exception = exception1;
                        // Rolls back the cancellation, the saved SUNAT status and the final
                        // procedure together; any remote void request already sent is not undone.
                        transaction.Rollback();
                        string item = (exception.InnerException == null) ? exception.Message : exception.InnerException.Message;
                        appSession.ErrorMsg.Add(item);
                        return false;
                    }
                }
                return true;
            }
            catch (Exception exception3)
            {
                Exception exception2 = exception3;
                string str3 = (exception2.InnerException == null) ? exception2.Message : exception2.InnerException.Message;
                appSession.ErrorMsg.Add(str3);
                return false;
            }
        }

        /// <summary>
        /// Checks an income header, its detail lines and the client data before saving. Most checks
        /// append to ErrorMsg and continue, so one call can report several problems; the result is
        /// true only when ErrorMsg ends empty. A duplicate document returns false at once.
        /// </summary>
        public bool mlValidarDatos(ENTIngreso _ICabe, List<ENTIngresoDetalle> lIDeta, string _CuentaOTasa, DATOSCLIENTE _DatosCliente)
        {
            appSession.ErrorMsg.Clear();
            CNSistema cnSistema = new CNSistema(appSession);
            if (!new CNCaja(appSession).mpVerificarEstadoCaja())
            {
                appSession.ErrorMsg.Add(Localizer.ayp(-2019942051));
            }
            CNEstructuraFormaPago cnFormaPago = new CNEstructuraFormaPago(appSession);
            // Loads the payment method; SingleOrDefault expects at most one row and throws if the
            // query returns more.
            ENTMedioPago documento = cnFormaPago.mpObtenerMedioPagoXID(_ICabe.MedioPagoID).SingleOrDefault<ENTMedioPago>();
            // Bank fields are required only for payment methods flagged as affecting a bank;
            // BancoID equal to the looked-up placeholder value counts as missing, the same as an
            // empty string.
            if (documento.AfectaBanco == Localizer.ayp(-2019896526))
            {
                if ((_ICabe.BancoID == Localizer.ayp(-2019931841)) || (_ICabe.BancoID == string.Empty))
                {
                    appSession.ErrorMsg.Add(Localizer.ayp(-2019941810));
                }
                if (_ICabe.CuentaBancoID == 0)
                {
                    appSession.ErrorMsg.Add(Localizer.ayp(-2019941778));
                }
                // Methods that ask for a card number also require the card type, both tested
                // through their string form.
                if (documento.PideNroTarjeta == Localizer.ayp(-2019896526))
                {
                    if (string.IsNullOrEmpty(Convert.ToString(_ICabe.TipoTarjetaID)))
                    {
                        appSession.ErrorMsg.Add(Localizer.ayp(-2019973223));
                    }
                    if (string.IsNullOrEmpty(Convert.ToString(_ICabe.NroTarjeta)))
                    {
                        appSession.ErrorMsg.Add(Localizer.ayp(-2019973195));
                    }
                }
                // Payment method 67 further requires bank, account and cheque number; these
                // messages can repeat the general bank messages above for the same fault.
                if (_ICabe.MedioPagoID == 67)
                {
                    if (_ICabe.BancoID.Trim() == string.Empty)
                    {
                        appSession.ErrorMsg.Add(Localizer.ayp(-2019941394));
                    }
                    if (_ICabe.CuentaBancoID == 0)
                    {
                        appSession.ErrorMsg.Add(Localizer.ayp(-2019941489));
                    }
                    if (_ICabe.NroCheque.Trim() == string.Empty)
                    {
                        appSession.ErrorMsg.Add(Localizer.ayp(-2019941469));
                    }
                }
                // Payment method 68 requires bank, account and a reference number (NroDocRef)
                // instead of a cheque number.
                if (_ICabe.MedioPagoID == 68)
                {
                    if ((_ICabe.BancoID.ToString() == Localizer.ayp(-2019931841)) || (_ICabe.BancoID.ToString() == string.Empty))
                    {
                        appSession.ErrorMsg.Add(Localizer.ayp(-2019941394));
                    }
                    if (_ICabe.CuentaBancoID == 0)
                    {
                        appSession.ErrorMsg.Add(Localizer.ayp(-2019941489));
                    }
                    if (_ICabe.NroDocRef.Trim() == string.Empty)
                    {
                        appSession.ErrorMsg.Add(Localizer.ayp(-2019941541));
                    }
                }
            }
            if (string.IsNullOrEmpty(_ICabe.SerieDoc))
            {
                appSession.ErrorMsg.Add(Localizer.ayp(-2019942094));
            }
            // A series equal to the looked-up placeholder value is rejected with the same message
            // as an empty series.
            if (_ICabe.SerieDoc == Localizer.ayp(-2019927372))
            {
                appSession.ErrorMsg.Add(Localizer.ayp(-2019942094));
            }
            if (string.IsNullOrEmpty(_ICabe.NumeroDoc))
            {
                appSession.ErrorMsg.Add(Localizer.ayp(-2019973267));
            }
            if (_ICabe.TipoDocumentoID == 0)
            {
                appSession.ErrorMsg.Add(Localizer.ayp(-2019973331));
            }
            if (_ICabe.MontoTotal == decimal.Zero)
            {
                appSession.ErrorMsg.Add(Localizer.ayp(-2019944461));
            }
            string serieDoc = _ICabe.SerieDoc.Trim();
            string numeroDoc = _ICabe.NumeroDoc.Trim();
            ENTGetVerificarDocumentoIngreso_Result result = null;
            using (IDbConnection connection = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                // Asks the database whether this type, series and number already exist for the
                // company; any row counts as a duplicate.
                result = connection.Query<ENTGetVerificarDocumentoIngreso_Result>(Localizer.ayp(-2019941883), new DocumentVerifyParams<short, string, string, string>(_ICabe.TipoDocumentoID, _ICabe.SerieDoc.Trim(), _ICabe.NumeroDoc.Trim(), appSession.EmpresaID), null, true, null, new CommandType?(CommandType.StoredProcedure)).SingleOrDefault<ENTGetVerificarDocumentoIngreso_Result>();
            }
            // A duplicate stops validation immediately, so the detail and electronic-invoicing
            // checks below never run and add no messages.
            if (result != null)
            {
                appSession.ErrorMsg.Add(Localizer.ayp(-2019941833));
                return false;
            }
            int num = 0;
            // Each detail line is checked on its own, so three lines with no description add the
            // same message three times.
            foreach (ENTIngresoDetalle edetalle in lIDeta)
            {
                if ((_CuentaOTasa == string.Empty) || (string.IsNullOrEmpty(edetalle.CuentaID.ToString())))
                {
                    appSession.ErrorMsg.Add(Localizer.ayp(-2019974934));
                }
                if (string.IsNullOrEmpty(edetalle.Descripcion))
                {
                    appSession.ErrorMsg.Add(Localizer.ayp(-2019975040));
                }
                num++;
            }
            // Client checks apply only when electronic invoicing is switched on system-wide and
            // the type is 1 or 3.
            if (cnSistema.cgSunatFacturacionElectronica == Localizer.ayp(-2019912536))
            {
                if ((_ICabe.TipoDocumentoID == 1) || (_ICabe.TipoDocumentoID == 3))
                {
                    if (_ICabe.PersonaID == 0)
                    {
                        appSession.ErrorMsg.Add(Localizer.ayp(-2019975004));
                    }
                    // A DNI client is only accepted on type 1; for example a DNI client on type 3
                    // adds this message.
                    if ((_DatosCliente.TipoDocumentoCliente == CPE.Enumeraciones.TipoDocumentoClienteEmpresa.DNI) && (_ICabe.TipoDocumentoID != 1))
                    {
                        appSession.ErrorMsg.Add(Localizer.ayp(-2019975080));
                    }
                    // A DNI must be exactly 8 characters and a RUC exactly 11; "1234567" as a DNI
                    // fails with length 7.
                    if ((_DatosCliente.TipoDocumentoCliente == CPE.Enumeraciones.TipoDocumentoClienteEmpresa.DNI) && (_DatosCliente.NroDocumentoCliente.Length != 8))
                    {
                        appSession.ErrorMsg.Add(Localizer.ayp(-2019937032));
                    }
                    if ((_DatosCliente.TipoDocumentoCliente == CPE.Enumeraciones.TipoDocumentoClienteEmpresa.SUNAT_RUC) && (_DatosCliente.NroDocumentoCliente.Length != 11))
                    {
                        appSession.ErrorMsg.Add(Localizer.ayp(-2019937135));
                    }
                }
            }
            return appSession.ErrorMsg.Count <= 0;
        }

        /// <summary>
        /// Saves an income with its details and, when the series is set up for provider 1
        /// electronic invoicing, transmits it to SUNAT and stores the response, all in one
        /// transaction. It returns the new ID, or 0 when validation, the series lookup or any step
        /// fails; details are in ErrorMsg.
        /// </summary>
        public int mpGrabarIngreso(ENTIngreso _Ingreso, List<ENTIngresoDetalle> _IngresoDetalle, DATOSCLIENTE _DatosCliente, string _CuentaOTasa, CPE.Enumeraciones.TipoAfectacionGeneral _TipoAfectacionIGV, short _SucursalID, string _EmpresaID)
        {
            CNSistema cnSistema = new CNSistema(appSession);
            int ingresoId = 0;
            // Validation clears ErrorMsg first, so messages from earlier calls do not count
            // against this save.
            if (!this.mlValidarDatos(_Ingreso, _IngresoDetalle, _CuentaOTasa, _DatosCliente))
            {
                return ingresoId;
            }
            CNCaja cnCaja = new CNCaja(appSession);
            ENTCaja odocumento = cnCaja.mpObtenerCajasXID(_Ingreso.CajaID);
            ENTGetCajaTipoDocumento_Result docCT = new ENTGetCajaTipoDocumento_Result();
            // The series row must exist for this cash register, type, series and branch; the error
            // message is suffixed with the session's SucursalID, not the _SucursalID argument.
            List<ENTGetCajaTipoDocumento_Result> list = cnCaja.mpObtenerCajaTiposDocumentosSeries(_Ingreso.CajaID, _Ingreso.TipoDocumentoID, _Ingreso.SerieDoc, _Ingreso.SucursalID);
            if (list.Count == 0)
            {
                appSession.ErrorMsg.Add(Localizer.ayp(-2019975130) + appSession.SucursalID.ToString());
                return 0;
            }
            docCT = list[0];
            ingresoId = 0;
            using (SqlConnection connection = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                connection.Open();
                using (SqlTransaction transaction = connection.BeginTransaction())
                {
                    try
                    {
                        // Inserts the header and reads back the new ID from the procedure's single
                        // result. Cash register, process date and user come from the session,
                        // while branch and company come from the arguments.
                        ingresoId = connection.Query<int>(Localizer.ayp(-2019935818), new IncomeInsertParams<short, string, int, short, string, string, string, short, decimal, string, string, short, string, string, byte, string, string, int, DateTime, DateTime, DateTime, string, bool?, decimal, decimal, decimal, byte, string, int, int, int, short, string>(appSession.CajaID, Convert.ToString(_Ingreso.TipoFondoID), _Ingreso.CondicionVentaID, _Ingreso.MedioPagoID, _Ingreso.NroDocRef, _Ingreso.MonedaID, _Ingreso.BancoID, _Ingreso.CuentaBancoID, _Ingreso.TipoCambio, _Ingreso.NroCheque, _Ingreso.TipoIngresoID, _Ingreso.TipoDocumentoID, _Ingreso.SerieDoc, _Ingreso.NumeroDoc, _Ingreso.TipoTarjetaID, _Ingreso.NroTarjeta, _Ingreso.TipoPersonaID, _Ingreso.PersonaID, appSession.FechaProceso, _Ingreso.FechaDocumento, _Ingreso.FechaCancelacion, Localizer.ayp(-2019926651), null, _Ingreso.BaseImponible, _Ingreso.MontoIgv, Convert.ToDecimal(_Ingreso.MontoTotal), _Ingreso.PorIgv, _Ingreso.TipoOpeElectronica, _Ingreso.ProveedorClienteID, _Ingreso.SolicitudID, appSession.UsuarioID, _SucursalID, _EmpresaID), transaction, true, null, new CommandType?(CommandType.StoredProcedure)).SingleOrDefault<int>();
                        // Dapper runs the detail procedure once per element of the projected
                        // sequence, each row tied to the new ingresoId; an empty detail list
                        // inserts nothing.
                        connection.Execute(Localizer.ayp(-2019974773), _IngresoDetalle.Select<ENTIngresoDetalle, IncomeDetailRow<int, int?, short, string, short, byte, string, short, decimal, decimal, decimal, decimal>>(detalle => new IncomeDetailRow<int, int?, short, string, short, byte, string, short, decimal, decimal, decimal, decimal>(ingresoId, detalle.PlanPagoID, detalle.TasaID, detalle.Descripcion, detalle.Cantidad, detalle.IGV, detalle.UnidadMedida, detalle.OrdenImpresion, detalle.MontoCobrado, detalle.BaseImponible, detalle.MontoIgv, detalle.MonACobrarPrecio)), transaction, null, new CommandType?(CommandType.StoredProcedure));
                        // For one looked-up income type the related request (SolicitudID) is also
                        // updated inside the same transaction.
                        if (_Ingreso.TipoIngresoID == Localizer.ayp(-2019974743))
                        {
                            connection.Execute(Localizer.ayp(-2019974721), new SolicitudParams<int, string>(_Ingreso.SolicitudID, appSession.EmpresaID), transaction, null, new CommandType?(CommandType.StoredProcedure));
                        }
                        if ((_Ingreso.TipoDocumentoID == 1) || (_Ingreso.TipoDocumentoID == 3))
                        {
                            // Transmission needs three things: the series flagged for electronic
                            // invoicing, IngresoInternoCliente equal to the looked-up value, and
                            // provider 1.
                            if (((docCT.SunatFactuElectSN == Localizer.ayp(-2019912536)) && (_Ingreso.IngresoInternoCliente == Localizer.ayp(-2019907088))) && (docCT.ProveedorFacturacion == 1))
                            {
                                CPE.Transmitir transmitir = new CPE.Transmitir();
                                decimal num2 = Convert.ToDecimal(_Ingreso.BaseImponible);
                                decimal num3 = Convert.ToDecimal(cnSistema.cgPorcentajeIGV);
                                decimal num4 = Convert.ToDecimal(_Ingreso.MontoIgv);
                                decimal cpeMontoTotal = Convert.ToDecimal(_Ingreso.MontoTotal);
                                string serieDocumento = _Ingreso.SerieDoc;
                                string numeroComprobante = _Ingreso.NumeroDoc;
                                DateTime fechaDocumento = _Ingreso.FechaDocumento;
                                CPE.Enumeraciones.TipoDocumento encabezado = CPE.Enumeraciones.TipoDocumento.NINGUNO;
                                CNTipoDocumento cnTipoDocumento = new CNTipoDocumento(appSession);
                                // The CPE header kind comes from the type's government code;
                                // FACTURA, BOLETA, credit note and debit note are recognized, and
                                // anything else leaves NINGUNO.
                                string str = Convert.ToString(cnTipoDocumento.mpObtenerTipoDocumento(Convert.ToInt16(_Ingreso.TipoDocumentoID)).TipoDocumentoGob);
                                if (str == Localizer.ayp(-2019929803))
                                {
                                    encabezado = CPE.Enumeraciones.TipoDocumento.FACTURA;
                                }
                                else if (str == Localizer.ayp(-2019935662))
                                {
                                    encabezado = CPE.Enumeraciones.TipoDocumento.BOLETA;
                                }
                                else if (str == Localizer.ayp(-2019929391))
                                {
                                    encabezado = CPE.Enumeraciones.TipoDocumento.NOTA_DE_CREDITO;
                                }
                                else if (str == Localizer.ayp(-2019929384))
                                {
                                    encabezado = CPE.Enumeraciones.TipoDocumento.NOTA_DE_DEBITO;
                                }
                                // A new DATOSCLIENTE is filled from the caller's data, but the
                                // country is always set to PE regardless of the input.
                                DATOSCLIENTE datoscliente = new DATOSCLIENTE();
                                datoscliente.NroDocumentoCliente = _DatosCliente.NroDocumentoCliente;
                                datoscliente.RazonSocialCliente = _DatosCliente.RazonSocialCliente;
                                datoscliente.TipoDocumentoCliente = _DatosCliente.TipoDocumentoCliente;
                                datoscliente.NombreCiudadCliente = _DatosCliente.NombreCiudadCliente;
                                datoscliente.PaisCliente = CPE.Enumeraciones.CodigoPais.PE;
                                datoscliente.DireccionCliente = _DatosCliente.DireccionCliente;
                                DATOSEMPRESA datosempresa = new DATOSEMPRESA();
                                datosempresa.NroDocumentoEmpresa = docCT.SunatRUC;
                                datosempresa.TipoDocumentoEmpresa = CPE.Enumeraciones.TipoDocumentoClienteEmpresa.SUNAT_RUC;
                                datosempresa.NombreComercialEmpresa = docCT.SunatNombreComercial;
                                datosempresa.RazonSocialEmpresa = docCT.SunatRazonSocial;
                                datosempresa.CodigoUbigeoEmpresa = docCT.SunatUbigeo;
                                datosempresa.DireccionEmpresa = docCT.SunatDireccionEmpresa;
                                datosempresa.DepartamentoEmpresa = docCT.SunatDepartamento;
                                datosempresa.ProvinciaEmpresa = docCT.SunatProvincia;
                                datosempresa.DistritoEmpresa = docCT.SunatDistrito;
                                datosempresa.PaisEmpresa = CPE.Enumeraciones.CodigoPais.PE;
                                datosempresa.ContactoEmpresa = string.Empty;
                                datosempresa.UsuarioSOLEmpresa = docCT.SunatSolUsuario;
                                datosempresa.PasswordSOLEmpresa = docCT.SunatSolPassword;
                                datosempresa.PasswordFirmaDigital = docCT.SunatSolPasswordCertDig;
                                datosempresa.XERT_RUTA_FIRMA = string.IsNullOrEmpty(odocumento.SunatRutaCertificado) ? Localizer.ayp(-2019935637) : odocumento.SunatRutaCertificado;
                                datosempresa.XERT_RUTA_PRODUCCION = string.IsNullOrEmpty(odocumento.SunatRutaProduccion) ? Localizer.ayp(-2019935630) : odocumento.SunatRutaProduccion;
                                datosempresa.XERT_SUNAT_URL_PRUEBA = cnSistema.cgSunatServicioPrueba;
                                datosempresa.XERT_SUNAT_URL_PRODUCCION = cnSistema.cgSunatServicioProduccion;
                                // Builds one CPE detail per saved line, with a fixed looked-up
                                // unit of measure and the rate ID as the item code.
                                List<CPE.CPE_DETALLE> list2 = new List<CPE.CPE_DETALLE>();
                                for (int i = 0; i < _IngresoDetalle.Count; i++)
                                {
                                    CPE.CPE_DETALLE cpe_detalle = new CPE.CPE_DETALLE();
                                    cpe_detalle.CODIGO = _IngresoDetalle[i].TasaID.ToString();
                                    cpe_detalle.DESCRIPCION = _IngresoDetalle[i].Descripcion.Trim();
                                    cpe_detalle.UNIDAD_MEDIDA = Localizer.ayp(-2019935722);
                                    cpe_detalle.CANTIDAD = _IngresoDetalle[i].Cantidad;
                                    cpe_detalle.PRECIO = _IngresoDetalle[i].MontoCobrado;
                                    if (_TipoAfectacionIGV == CPE.Enumeraciones.TipoAfectacionGeneral.GRAVADO)
                                    {
                                        // For taxed lines the price is stripped of IGV: with a
                                        // price of 118 and 18 percent, 118 / (0.18 + 1) = 100; two
                                        // units give IMPORTE 200.00, and PRECIO_SIN_IMPUESTO is
                                        // 100 rounded to five decimals.
                                        decimal num7 = Convert.ToDecimal(cpe_detalle.PRECIO) / ((Convert.ToDecimal(num3) / 100M) + decimal.One);
                                        cpe_detalle.IMPORTE = new decimal?(Convert.ToDecimal(Math.Round((Convert.ToDecimal(_IngresoDetalle[i].Cantidad) * num7), 2)));
                                        // Subtotal and IGV per line are taken from the stored
                                        // detail values, not recomputed from the rounded amount
                                        // above.
                                        cpe_detalle.SUB_TOTAL = _IngresoDetalle[i].BaseImponible;
                                        cpe_detalle.IGV = _IngresoDetalle[i].MontoIgv;
                                        decimal num8 = Convert.ToDecimal(cpe_detalle.SUB_TOTAL) + Convert.ToDecimal(cpe_detalle.IGV);
                                        cpe_detalle.PRECIO_SIN_IMPUESTO = new decimal?(Math.Round(num7, 5));
                                        list2.Add(cpe_detalle);
                                    }
                                    else
                                    {
                                        // Untaxed lines use MonACobrarPrecio as the price, and the
                                        // amount is quantity times price: 3 units at 10 give
                                        // IMPORTE, SUB_TOTAL and PRECIO_SIN_IMPUESTO of 30.
                                        cpe_detalle.PRECIO = _IngresoDetalle[i].MonACobrarPrecio;
                                        cpe_detalle.IMPORTE = cpe_detalle.CANTIDAD * cpe_detalle.PRECIO;
                                        cpe_detalle.SUB_TOTAL = cpe_detalle.IMPORTE;
                                        cpe_detalle.IGV = _IngresoDetalle[i].MontoIgv;
                                        cpe_detalle.PRECIO_SIN_IMPUESTO = cpe_detalle.IMPORTE;
                                        list2.Add(cpe_detalle);
                                    }
                                }
                                CPE.Enumeraciones.TipoProceso tipoProceso = CPE.Enumeraciones.TipoProceso.BETA;
                                string cgSunatTipoProceso = cnSistema.cgSunatTipoProceso;
                                if (cgSunatTipoProceso == Localizer.ayp(-2019935700))
                                {
                                    tipoProceso = CPE.Enumeraciones.TipoProceso.BETA;
                                }
                                else if (cgSunatTipoProceso == Localizer.ayp(-2019935707))
                                {
                                    tipoProceso = CPE.Enumeraciones.TipoProceso.PILOTO;
                                }
                                else if (cgSunatTipoProceso == Localizer.ayp(-2019935686))
                                {
                                    tipoProceso = CPE.Enumeraciones.TipoProceso.PRODUCCION;
                                }
                                CPE.CPE_RTA crta = new CPE.CPE_RTA();
                                // For type 1, the total is passed where type 3 passes
                                // BaseImponible. Untaxed type 1 sends zero rate and zero IGV,
                                // while type 3 always sends the configured rate and the header
                                // IGV.
                                if (_Ingreso.TipoDocumentoID == 1)
                                {
                                    if (_TipoAfectacionIGV == CPE.Enumeraciones.TipoAfectacionGeneral.GRAVADO)
                                    {
                                        crta = transmitir.mpTramsmitir(tipoProceso, _Ingreso.CondicionVentaID, CPE.Enumeraciones.TipoPeracion.VENTA_INTERNA, CPE.Enumeraciones.TipoAfectacionDocumentoIGV.Gravado___Operacion_Onerosa, cpeMontoTotal, num3, num4, decimal.Zero, decimal.Zero, cpeMontoTotal, decimal.Zero, string.Empty, null, string.Empty, string.Empty, string.Empty, serieDocumento, numeroComprobante, fechaDocumento, fechaDocumento, encabezado, CPE.Enumeraciones.TipoMoneda.PEN, string.Empty, CPE.Enumeraciones.TipoComprobanteNotaCreditoDebito.Factura, string.Empty, CPE.Enumeraciones.MotivoNotaCreditoNotaDebito.ANULACION_DE_LA_OPERACION, datoscliente, datosempresa, list2);
                                    }
                                    else
                                    {
                                        crta = transmitir.mpTramsmitir(tipoProceso, _Ingreso.CondicionVentaID, CPE.Enumeraciones.TipoPeracion.VENTA_INTERNA, CPE.Enumeraciones.TipoAfectacionDocumentoIGV.Exonerado___Operacion_Onerosa, cpeMontoTotal, decimal.Zero, decimal.Zero, decimal.Zero, decimal.Zero, cpeMontoTotal, decimal.Zero, string.Empty, null, string.Empty, string.Empty, string.Empty, serieDocumento, numeroComprobante, fechaDocumento, fechaDocumento, encabezado, CPE.Enumeraciones.TipoMoneda.PEN, string.Empty, CPE.Enumeraciones.TipoComprobanteNotaCreditoDebito.Factura, string.Empty, CPE.Enumeraciones.MotivoNotaCreditoNotaDebito.ANULACION_DE_LA_OPERACION, datoscliente, datosempresa, list2);
                                    }
                                }
                                else if (_Ingreso.TipoDocumentoID == 3)
                                {
                                    if (_TipoAfectacionIGV == CPE.Enumeraciones.TipoAfectacionGeneral.GRAVADO)
                                    {
                                        crta = transmitir.mpTramsmitir(tipoProceso, _Ingreso.CondicionVentaID, CPE.Enumeraciones.TipoPeracion.VENTA_INTERNA, CPE.Enumeraciones.TipoAfectacionDocumentoIGV.Gravado___Operacion_Onerosa, num2, num3, num4, decimal.Zero, decimal.Zero, cpeMontoTotal, decimal.Zero, string.Empty, null, string.Empty, string.Empty, string.Empty, serieDocumento, numeroComprobante, fechaDocumento, fechaDocumento, encabezado, CPE.Enumeraciones.TipoMoneda.PEN, string.Empty, CPE.Enumeraciones.TipoComprobanteNotaCreditoDebito.Factura, string.Empty, CPE.Enumeraciones.MotivoNotaCreditoNotaDebito.ANULACION_DE_LA_OPERACION, datoscliente, datosempresa, list2);
                                    }
                                    else
                                    {
                                        // Untaxed type 3 documents are sent with the free-transfer
                                        // exonerated treatment, whereas untaxed type 1 uses the
                                        // onerous one.
                                        crta = transmitir.mpTramsmitir(tipoProceso, _Ingreso.CondicionVentaID, CPE.Enumeraciones.TipoPeracion.VENTA_INTERNA, CPE.Enumeraciones.TipoAfectacionDocumentoIGV.Exonerado___Transferencia_gratuita, num2, num3, num4, decimal.Zero, decimal.Zero, cpeMontoTotal, decimal.Zero, string.Empty, null, string.Empty, string.Empty, string.Empty, serieDocumento, numeroComprobante, fechaDocumento, fechaDocumento, encabezado, CPE.Enumeraciones.TipoMoneda.PEN, string.Empty, CPE.Enumeraciones.TipoComprobanteNotaCreditoDebito.Factura, string.Empty, CPE.Enumeraciones.MotivoNotaCreditoNotaDebito.ANULACION_DE_LA_OPERACION, datoscliente, datosempresa, list2);
                                    }
                                }
                                // Saves SUNAT's code, message and hashes for the new income in the
                                // same transaction, with no URL value.
                                connection.Execute(Localizer.ayp(-2019974822), new ElectronicStatusParams<int, string, string, string, string, string, string>(ingresoId, crta.cod_sunat, crta.msj_sunat, crta.hash_cpe, crta.hash_cdr, null, appSession.EmpresaID), transaction, null, new CommandType?(CommandType.StoredProcedure));
                            }
                        }
                        // This last statement has no CommandType, so Dapper runs it as text; it
                        // always runs, electronic or not, before the commit.
                        connection.Execute(Localizer.ayp(-2019935249), new IngresoIdParams<int>(ingresoId), transaction, null, null);
                        transaction.Commit();
                        // The ID is returned only after the commit succeeds; any exception above,
                        // including one from the SUNAT call, rolls back the header and details and
                        // yields 0.
                        return Convert.ToInt32(ingresoId);
                    }
                    catch (Exception exception1)
                    {
                        Exception exception = exception1;
                        transaction.Rollback();
                        appSession.ErrorMsg.Add(exception.InnerException == null ? exception.Message : exception.InnerException.Message);
                        return 0;
                    }
                }
            }
        }

        /// <summary>
        /// Records a transmission result, including an XML URL, for an existing income. Unlike the
        /// other update methods there is no try block, so database errors propagate to the caller.
        /// </summary>
        public void mpActualizarEstadoEnvioFacturacionElectronica(int ingresoID, string cod_sunat, string msj_sunat, string hash_cpe, string hash_cdr, string url_xml)
        {
            using (IDbConnection connection = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                connection.Execute(Localizer.ayp(-2019935693), new ElectronicStatusParams<int, string, string, string, string, string, string>(ingresoID, cod_sunat, msj_sunat, hash_cpe, hash_cdr, url_xml, appSession.EmpresaID), null, null, new CommandType?(CommandType.StoredProcedure));
            }
        }
    }
}
