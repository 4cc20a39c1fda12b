/*
 * Records, looks up, edits and annuls expense records (Egreso headers and their detail lines) for
 * the company, caja, branch and user held in one session. Methods that touch the database each
 * open their own SqlConnection from appSession.EmpresaID and call stored procedures through
 * Dapper. Multi-step writes run inside one transaction that is committed after the last step and
 * rolled back in the catch. Most failures are reported by adding text to appSession.ErrorMsg and
 * returning false, 0 or null, and the two mlValidarDatos overloads clear that list before they
 * check anything. Electronic credit notes reverse the original sale, insert the note, build
 * client, company and line data for the Transmitir component, and store the returned code and
 * hashes on the new expense, all in the same transaction.
 */
using System;
using System.Data;
using System.Linq;
using System.Collections.Generic;

using System.Data.SqlClient;

using Dapper;

using PeldeZa;
using AppNeg;
using CPE;

using System.Windows.Forms;
using static CPE.Enumeraciones;
using TipoDocumento = CPE.Enumeraciones.TipoDocumento;




namespace AppNeg
{
    /// <summary>
    /// Keeps no state besides the session. Each call creates its connections and its helper classes
    /// (CNCaja, CNSistema, CNIngreso, CNTipoDocumento and others) from that same session object, so
    /// every helper reads the same company, caja and user ids and writes to the same ErrorMsg list.
    /// </summary>
    public class CNEgreso
    {
        #region Variables de la Clase

        /// <summary>
        /// Supplies EmpresaID, which picks the connection string for every query, as well as
        /// CajaID, SucursalID, UsuarioID and FechaProceso for the rows written. Its ErrorMsg list
        /// is the error channel that callers read after a false or 0 result.
        /// </summary>
        private AppSession _AppSession;

        public AppSession appSession
        {
            get => _AppSession;
            set => _AppSession = value;
        }

        #endregion

        /// <summary>
        /// Stores the given session. Nothing else is kept between calls, so every method depends
        /// only on its arguments and on the current contents of the session.
        /// </summary>
        public CNEgreso(AppSession sessionApp)
        {
            appSession = sessionApp;
        }

        /// <summary>
        /// Deletes through SP_DeleteRendicion, keyed only by solicitudID, with no transaction. True
        /// only means that the call did not throw. It does not mean that any row existed. ErrorMsg
        /// is not cleared first, so a failure appends its message to whatever the list already
        /// holds.
        /// </summary>
        public bool mpEliminarRendicion(int solicitudID)
        {
            try
            {
                // Dapper opens a closed connection for a single Execute and closes it again
                // afterwards, and the using block disposes it on both the success path and the
                // error path.
                using (IDbConnection _cnnEgo = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                {
                    var parameters = new { SolicitudID = solicitudID };
                    _cnnEgo.Execute("SP_DeleteRendicion", parameters, commandType: CommandType.StoredProcedure);
                }
                return true;
            }
            catch (Exception ex)
            {
                // When the exception has an inner exception, that inner message is stored in place
                // of the outer one.
                appSession.ErrorMsg.Add((ex.InnerException == null) ? ex.Message : ex.InnerException.Message);
                return false;
            }
        }

        /// <summary>
        /// Gets the last number used in a credit-note series and never returns 0 on success. A
        /// result of 0, or no row, becomes 1, so a procedure result of 57 returns 57 while an empty
        /// history returns 1. Any exception returns 0 and adds nothing to ErrorMsg, so callers must
        /// treat 0 as a failed lookup, not as a number.
        /// </summary>
        public int mpRetornaUltimoNroNotaCreditoElectronica(string _TipoDocumentoIDOriginal, string _Serie)
        {
            /*
             para no recursar al numero correlativo tomaremos en cuenta la consulta a la cabecera donde
             consultar cual fue el ultimo numero de la Serie Anterior     
             */

            int retorno = 0;
            try
            {
                // Original types "1" and "2" send no TipoDocRef. Every other value also sends
                // TipoDocRef "13" to the same procedure, and reads the result as a plain int
                // instead of an int?.
                if (_TipoDocumentoIDOriginal == "2" || _TipoDocumentoIDOriginal == "1")
                {
                    using (IDbConnection _cnnMigra = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                    {
                        var parameters = new { TipoDocumentoIDOriginal = _TipoDocumentoIDOriginal, SucursalID = appSession.SucursalID, CajaID = appSession.CajaID, Serie = _Serie, EmpresaID = appSession.EmpresaID };
                        // The ?? 0 turns a null result into 0, which the check below then raises
                        // to 1.
                        retorno = _cnnMigra.QuerySingleOrDefault<int?>("SP_CN_RetornaUltimoNumeroDocumentoAnteriorNotaCreditoElectronica", parameters, commandType: CommandType.StoredProcedure) ?? 0;
                    }
                }
                else
                {
                    using (IDbConnection _cnnMigra = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                    {
                        var parameters = new { TipoDocRef = "13", TipoDocumentoIDOriginal = _TipoDocumentoIDOriginal, SucursalID = appSession.SucursalID, CajaID = appSession.CajaID, Serie = _Serie, EmpresaID = appSession.EmpresaID };

                        retorno = _cnnMigra.QuerySingleOrDefault<int>("SP_CN_RetornaUltimoNumeroDocumentoAnteriorNotaCreditoElectronica", parameters, commandType: CommandType.StoredProcedure);
                    }
                 }
                // Runs only after a query that did not throw, so the catch below still yields 0
                // and a failed lookup is never mistaken for the number 1.
                if (retorno == 0) retorno = 1;
                /*Definimos la variable para que emita un numero incremental privado para no competir con la isql que me trae los ultimos 
                 movimientos de la cabecera y condicionando si el ultimo numero es cero dejarlo que emita numero 1 
                 */
            }
            catch 
            {
                retorno = 0;
            }
            return retorno;
        }

        /// <summary>
        /// Returns the last series for credit or debit notes under the session's branch, caja and
        /// company. QuerySingleOrDefault&lt;string&gt; gives null when the procedure returns no
        /// row, so callers can receive null on success and string.Empty after any exception.
        /// Neither case adds anything to ErrorMsg.
        /// </summary>
        public string mpRetornaUltimaSerieNotaCreditoElectronica(string _TipoDocumentoIDOriginal)
        {
            string texto = string.Empty;
            try
            {
                // Uses the same branching as mpRetornaUltimoNroNotaCreditoElectronica: only types
                // other than "1" and "2" add TipoDocRef "13". The series lookup sends no Serie
                // parameter, because the series is the value it returns.
                if (_TipoDocumentoIDOriginal == "2" || _TipoDocumentoIDOriginal == "1")
                {
                    using (IDbConnection _cnnMigra = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                    {
                        var parameters = new { TipoDocumentoIDOriginal = _TipoDocumentoIDOriginal, SucursalID = appSession.SucursalID, CajaID = appSession.CajaID, EmpresaID = appSession.EmpresaID };
                        texto = _cnnMigra.QuerySingleOrDefault<string>("SP_CN_RetornaUltimaSerieDocumentoNotaCreditoNotaDebitoElectronica", parameters, commandType: CommandType.StoredProcedure);
                    }
                }
                else
                {
                    using (IDbConnection _cnnMigra = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                    {
                        var parameters = new { TipoDocRef = "13", TipoDocumentoIDOriginal = _TipoDocumentoIDOriginal, SucursalID = appSession.SucursalID, CajaID = appSession.CajaID, EmpresaID = appSession.EmpresaID };
                        texto = _cnnMigra.QuerySingleOrDefault<string>("SP_CN_RetornaUltimaSerieDocumentoNotaCreditoNotaDebitoElectronica", parameters, commandType: CommandType.StoredProcedure);
                    }
                }
            }
            catch (Exception ex)
            {
                var lErrr = ex.Message;
                texto = string.Empty;
            }

            return texto;
        }

        #region Metodos Generales de la Clase Egresos
        /// <summary>
        /// Issues a credit note for a purchase expense after three guards, checked in order: a
        /// positive cajaID, an assigned caja, and no note already recorded for egresoID. The
        /// existence check and the write share one connection but no transaction, so they run as
        /// separate statements. Returns false with one message in ErrorMsg, or true once
        /// SP_EmitirNotaCredito has run without throwing.
        /// </summary>
        public bool mpEmitirNotaCreditoCompra(int egresoID, short tipoDocumentoID, string serieDoc, string numeroDoc, short cajaID, short sucursalID, DateTime fechaDocumento)
        {
            IDbConnection _cnnEgo;
            int lUsuarioID = appSession.UsuarioID;
            // Cleared first, so after a false result ErrorMsg holds only the message from this
            // call.
            appSession.ErrorMsg.Clear();

            // cajaID comes from the caller and is checked before any query runs. A value of 0 or
            // below stops the method here.
            if (cajaID <= 0)
            {
                appSession.ErrorMsg.Add("El Sistema no ha podido detectar el N° de la Caja");
                return false;
            }

            CNCaja lClsCaja = new CNCaja(appSession);
            // mpVerificarEstadoCaja takes no argument, so it cannot see the cajaID passed to this
            // method. It judges the caja from whatever CNCaja reads for this session.
            if (!lClsCaja.mpVerificarEstadoCaja())
            {
                appSession.ErrorMsg.Add("Caja no asignada, para realizar Operacion No puede continuar con el proceso...!!!");
                return false;
            }
            try
            {
                using (_cnnEgo = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                {
                    var parmVer = new { EgresoID = egresoID };

                    // The existence check runs as a stored procedure. Any
                    // positive count blocks a second note for the same expense.
                    int existNCE = _cnnEgo.QuerySingleOrDefault<int>("SP_VerificarExistenciaNotadeCreditoEmitida", parmVer, commandType: CommandType.StoredProcedure);
                    if (existNCE > 0)
                    {
                        appSession.ErrorMsg.Add("Este Ingreso ya cuenta con una Nota de Credito..!!");
                        return false;
                    }

                    // UsuarioID is the value captured from the session at the start of the method.
                    // Series, number and document type are passed as given, with no checks of
                    // their own in this method.
                    var parameters = new { CajaID = cajaID, SerieDoc = serieDoc, NumeroDoc = numeroDoc, FechaProceso = fechaDocumento, FechaDocumento = appSession.FechaProceso, UsuarioID = lUsuarioID, EgresoID = egresoID, TipoDocumentoID = tipoDocumentoID, SucursalID = sucursalID };
                    _cnnEgo.Execute("SP_EmitirNotaCredito", parameters, commandType: CommandType.StoredProcedure);
                }
                return true;
            }
            catch (Exception ex)
            {
                // Uses the inner exception's message when there is one. Exceptions thrown inside
                // the using block land here, after the connection has been disposed.
                string lErrMsg = (ex.InnerException == null) ? ex.Message : ex.InnerException.Message;
                appSession.ErrorMsg.Add(lErrMsg);
                return false;
            }
        }

        /// <summary>
        /// Loads the expense header rows for egresoID. When the first row references a sale, every
        /// returned row gets its client type, number, name and address overwritten with those of
        /// the first row of that sale. Nothing is caught, so connection and procedure errors reach
        /// the caller. An unknown egresoID returns an empty list, not null.
        /// </summary>
        public List<ENTGetEgreso_Result> mpBuscarEgresoXID(int egresoID)
        {//Recuperar el Egreso Cabecera
            List<ENTGetEgreso_Result> listEgre = new List<ENTGetEgreso_Result>();
            using (IDbConnection _cnnEgre = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                var parameters = new { EgresoID = egresoID, EmpresaID = appSession.EmpresaID };
                listEgre = _cnnEgre.Query<ENTGetEgreso_Result>("SP_GetEgreso", parameters, commandType: CommandType.StoredProcedure).ToList();
            }

            // The Count test comes first, so listEgre[0] is never read on an empty list.
            // Convert.ToInt32 turns a null reference into 0, so an expense with no referenced sale
            // skips the second query.
            if (listEgre.Count > 0 && Convert.ToInt32(listEgre[0].IngresoIDDocRef) > 0)
            {
                List <ENTGetIngreso_Result> listIngr= new List<ENTGetIngreso_Result>();

                using (IDbConnection _cnnIngr = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                {
                    // The sale is looked up by the converted IngresoIDDocRef of the first row,
                    // with an empty SolicitudID and the session's company.
                    var parameters = new { IngresoID = Convert.ToInt32(listEgre[0].IngresoIDDocRef), SolicitudID = string.Empty, EmpresaID = appSession.EmpresaID };
                    listIngr = _cnnIngr.Query<ENTGetIngreso_Result>("SP_GetIngreso", parameters, commandType: CommandType.StoredProcedure).ToList();
                }
                
                // If the sale is not found, the rows keep whatever client fields SP_GetEgreso
                // returned. Every row, not only the first, takes the sale's client data.
                if (listIngr.Count > 0)
                {
                    foreach (ENTGetEgreso_Result row in listEgre)
                    {
                        row.TipoDocumentoCliente = Convert.ToString(listIngr[0].TipoDocumentoCliente);
                        row.NroDocumentoCliente = Convert.ToString(listIngr[0].NroDocumentoCliente);
                        row.NombreCliente = Convert.ToString(listIngr[0].NombreCliente);
                        row.DireccionCliente = Convert.ToString(listIngr[0].DireccionCliente);
                    }
                }
            }

            return listEgre;
        }

        /// <summary>
        /// Finds expenses by supplier or client id plus series and number within the session's
        /// company. Returns every row SP_GetEgresoXDocumento yields, possibly none. Nothing is
        /// caught here, so connection and procedure errors reach the caller.
        /// </summary>
        public List<ENTGetEgresoXDocumento_Result> mpBuscarEgresoEgresoXDocumento(int proveedorClienteID,string serie, int numero)
        {
            List<ENTGetEgresoXDocumento_Result> listEgre = new List<ENTGetEgresoXDocumento_Result>();
            using (IDbConnection _cnnEgre = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                var parameters = new { ProveedorClienteID = proveedorClienteID, SerieDoc = serie, NumeroDoc = numero, EmpresaID = appSession.EmpresaID };
                listEgre = _cnnEgre.Query<ENTGetEgresoXDocumento_Result>("SP_GetEgresoXDocumento", parameters, commandType: CommandType.StoredProcedure).ToList();
            }
            return listEgre;
        }

        #region "Validar Nota Credito"
        /// <summary>
        /// Looks up an existing credit note by document type and by series and number joined with a
        /// dash: series F001 and number 45 are sent as "F001-45", with no padding. Only the first
        /// row is copied, field by field, into a fresh ENTEgreso. The result is null when no row
        /// comes back, when CodMsgSunat is null or when EgresoID is 0.
        /// </summary>
        public ENTEgreso mlVerificarNotaCredito(short _TipoDocumentoID, string _SerieDoc, string _NumeroDoc)
        {
            string SerieNumeroDoc = _SerieDoc + "-" + _NumeroDoc;

            ENTEgreso lEntEgreso = new ENTEgreso();
            List<ENTEgreso> lENTEgresoL = new List<ENTEgreso>();
            
            using (IDbConnection _cnnEgre = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                var parameters = new { EmpresaID = appSession.EmpresaID, TipoDocumentoID = _TipoDocumentoID, SerieNumeroDoc = SerieNumeroDoc };
                lENTEgresoL = _cnnEgre.Query<ENTEgreso>("SP_CN_VerificarExistenciaNotaCreditoXDocumento", parameters).ToList();
            }
            // The Convert calls map a null boxed value to 0 or false, and would throw
            // OverflowException if a source value does not fit the target type. Nothing is caught
            // in this method.
            if (lENTEgresoL.Count > 0)
            {
                lEntEgreso.BancoID = lENTEgresoL[0].BancoID;
                lEntEgreso.BaseImponible = Convert.ToDecimal(lENTEgresoL[0].BaseImponible);
                lEntEgreso.CajaID =Convert.ToInt16(lENTEgresoL[0].CajaID);
                lEntEgreso.CodMsgSunat = lENTEgresoL[0].CodMsgSunat;
                lEntEgreso.ConCreID = lENTEgresoL[0].ConCreID;
                lEntEgreso.CuentaBancoID =Convert.ToInt16(lENTEgresoL[0].CuentaBancoID);
                lEntEgreso.DocExonIgv = Convert.ToBoolean(lENTEgresoL[0].DocExonIgv);
                lEntEgreso.EgresoID = lENTEgresoL[0].EgresoID;
                lEntEgreso.Electronico = Convert.ToBoolean(lENTEgresoL[0].Electronico);
                lEntEgreso.EmpresaID = lENTEgresoL[0].EmpresaID;
                lEntEgreso.EstadoID = lENTEgresoL[0].EstadoID;
                lEntEgreso.FechaCancelacion = lENTEgresoL[0].FechaCancelacion;
                lEntEgreso.FechaDocumento = lENTEgresoL[0].FechaDocumento;
                lEntEgreso.FechaProceso = lENTEgresoL[0].FechaProceso;
                lEntEgreso.HashCDR = lENTEgresoL[0].HashCDR;
                lEntEgreso.HashCPE = lENTEgresoL[0].HashCPE;
                lEntEgreso.IDCabe =Convert.ToInt32(lENTEgresoL[0].IDCabe);
                lEntEgreso.IncluyeIgv = Convert.ToBoolean(lENTEgresoL[0].IncluyeIgv);
                lEntEgreso.IngresoIDDocRef = Convert.ToInt32(lENTEgresoL[0].IngresoIDDocRef);
                lEntEgreso.InicialEmpresa = lENTEgresoL[0].InicialEmpresa;
                lEntEgreso.MedioPagoID = Convert.ToInt16(lENTEgresoL[0].MedioPagoID);
                lEntEgreso.MonedaID = lENTEgresoL[0].MonedaID;
                lEntEgreso.MontoIgv = Convert.ToDecimal(lENTEgresoL[0].MontoIgv);
                lEntEgreso.MontoTotal = Convert.ToDecimal(lENTEgresoL[0].MontoTotal);
                lEntEgreso.NroCheque = lENTEgresoL[0].NroCheque;
                lEntEgreso.NroDocRef = lENTEgresoL[0].NroDocRef;
                lEntEgreso.NroFactura = lENTEgresoL[0].NroFactura;
                lEntEgreso.NumeroDoc = lENTEgresoL[0].NumeroDoc;
                lEntEgreso.PersonaID = Convert.ToInt32(lENTEgresoL[0].PersonaID);
                lEntEgreso.SerieDoc = lENTEgresoL[0].SerieDoc;
                lEntEgreso.SerieNumero = lENTEgresoL[0].SerieNumero;
                lEntEgreso.SolicitudID =Convert.ToInt32(lENTEgresoL[0].SolicitudID);
                lEntEgreso.SucursalID = Convert.ToInt16(lENTEgresoL[0].SucursalID);
                lEntEgreso.TipoCambio = Convert.ToDecimal(lENTEgresoL[0].TipoCambio);
                lEntEgreso.TipoDocRefID = Convert.ToInt16(lENTEgresoL[0].TipoDocRefID);
                lEntEgreso.TipoDocumentoID = Convert.ToInt16(lENTEgresoL[0].TipoDocumentoID);
                lEntEgreso.TipoEgresoID =lENTEgresoL[0].TipoEgresoID;
                lEntEgreso.TipoFondoID = lENTEgresoL[0].TipoFondoID;
                lEntEgreso.TipoNCID = Convert.ToByte(lENTEgresoL[0].TipoNCID);
                lEntEgreso.TipoPersonaID = lENTEgresoL[0].TipoPersonaID;
                lEntEgreso.TotalExonerado = Convert.ToDecimal(lENTEgresoL[0].TotalExonerado);
            }

            // Both checks also apply when no row came back, because lEntEgreso then still holds
            // the values that a new ENTEgreso starts with.
            if (lEntEgreso.CodMsgSunat == null) return null;
            if (lEntEgreso.EgresoID == 0) return null;

            return lEntEgreso;
        }

        /// <summary>
        /// Looks up a credit note by series and number alone. Type 13 is fixed in the parameters
        /// and the company id is sent as ERPConnection. Unlike the other overload, this one returns
        /// null only when EgresoID is 0, whatever CodMsgSunat holds.
        /// </summary>
        public ENTEgreso mlVerificarNotaCredito(string serieDoc, string numeroDoc)
        {
            ENTEgreso lEntEgreso = new ENTEgreso();
            ENTEgreso lENTEgreso = new ENTEgreso();
            using (IDbConnection _cnnEgre = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                var parameters = new { ERPConnection = appSession.EmpresaID, TipoDoc = 13, NumSerieDoc = serieDoc , NumDoc = numeroDoc};
                // SingleOrDefault gives null when there is no row and throws
                // InvalidOperationException if the procedure returns more than one. This method
                // does not catch that exception.
                lENTEgreso = _cnnEgre.Query<ENTEgreso>("SP_CN_VerificarExistenciaNotaCreditoXNumeroDoc", parameters).SingleOrDefault();
            }
            // Uses the same field-by-field copy as the other overload. The method returns this
            // copy, not the object that Dapper built.
            if (lENTEgreso != null)
            {
                lEntEgreso.BancoID = lENTEgreso.BancoID;
                lEntEgreso.BaseImponible = Convert.ToDecimal(lENTEgreso.BaseImponible);
                lEntEgreso.CajaID = Convert.ToInt16(lENTEgreso.CajaID);
                lEntEgreso.CodMsgSunat = lENTEgreso.CodMsgSunat;
                lEntEgreso.ConCreID = lENTEgreso.ConCreID;
                lEntEgreso.CuentaBancoID = Convert.ToInt16(lENTEgreso.CuentaBancoID);
                lEntEgreso.DocExonIgv = Convert.ToBoolean(lENTEgreso.DocExonIgv);
                lEntEgreso.EgresoID = lENTEgreso.EgresoID;
                lEntEgreso.Electronico = Convert.ToBoolean(lENTEgreso.Electronico);
                lEntEgreso.EmpresaID = lENTEgreso.EmpresaID;
                lEntEgreso.EstadoID = lENTEgreso.EstadoID;
                lEntEgreso.FechaCancelacion = lENTEgreso.FechaCancelacion;
                lEntEgreso.FechaDocumento = lENTEgreso.FechaDocumento;
                lEntEgreso.FechaProceso = lENTEgreso.FechaProceso;
                lEntEgreso.HashCDR = lENTEgreso.HashCDR;
                lEntEgreso.HashCPE = lENTEgreso.HashCPE;
                lEntEgreso.IDCabe = Convert.ToInt32(lENTEgreso.IDCabe);
                lEntEgreso.IncluyeIgv = Convert.ToBoolean(lENTEgreso.IncluyeIgv);
                lEntEgreso.IngresoIDDocRef = Convert.ToInt32(lENTEgreso.IngresoIDDocRef);
                lEntEgreso.InicialEmpresa = lENTEgreso.InicialEmpresa;
                lEntEgreso.MedioPagoID = Convert.ToInt16(lENTEgreso.MedioPagoID);
                lEntEgreso.MonedaID = lENTEgreso.MonedaID;
                lEntEgreso.MontoIgv = Convert.ToDecimal(lENTEgreso.MontoIgv);
                lEntEgreso.MontoTotal = Convert.ToDecimal(lENTEgreso.MontoTotal);
                lEntEgreso.NroCheque = lENTEgreso.NroCheque;
                lEntEgreso.NroDocRef = lENTEgreso.NroDocRef;
                lEntEgreso.NroFactura = lENTEgreso.NroFactura;
                lEntEgreso.NumeroDoc = lENTEgreso.NumeroDoc;
                lEntEgreso.PersonaID = Convert.ToInt32(lENTEgreso.PersonaID);
                lEntEgreso.SerieDoc = lENTEgreso.SerieDoc;
                lEntEgreso.SerieNumero = lENTEgreso.SerieNumero;
                lEntEgreso.SolicitudID = Convert.ToInt32(lENTEgreso.SolicitudID);
                lEntEgreso.SucursalID = Convert.ToInt16(lENTEgreso.SucursalID);
                lEntEgreso.TipoCambio = Convert.ToDecimal(lENTEgreso.TipoCambio);
                lEntEgreso.TipoDocRefID = Convert.ToInt16(lENTEgreso.TipoDocRefID);
                lEntEgreso.TipoDocumentoID = Convert.ToInt16(lENTEgreso.TipoDocumentoID);
                lEntEgreso.TipoEgresoID = lENTEgreso.TipoEgresoID;
                lEntEgreso.TipoFondoID = lENTEgreso.TipoFondoID;
                lEntEgreso.TipoNCID = Convert.ToByte(lENTEgreso.TipoNCID);
                lEntEgreso.TipoPersonaID = lENTEgreso.TipoPersonaID;
                lEntEgreso.TotalExonerado = Convert.ToDecimal(lENTEgreso.TotalExonerado);
            }
            // Also covers the no-row case, where the new ENTEgreso keeps the EgresoID it starts
            // with.
            if (lEntEgreso.EgresoID == 0) return null;

            return lEntEgreso;
        }

        #endregion
        #endregion

        #region Metodos de Mantenimeinto de Egreso Cabecera
        /// <summary>
        /// Sets the supplier of an existing expense, recording the session's user and company.
        /// ErrorMsg is not cleared first, so new messages are appended to any earlier ones.
        /// </summary>
        public bool mpActualizarProveedorEgreso(int _EgresoID, int _ProveedorID)
        {
            try
            {

                // Only the value 0 is rejected before connecting. Any other id, negative ones
                // included, is passed to the procedure.
                if (_ProveedorID == 0)
                {
                    appSession.ErrorMsg.Add("Ingrese el Código del Proveedor!!!");
                    return false;
                }

                using (IDbConnection _cnnEgre = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                {
                    var parameters = new { EgresoID = _EgresoID, ProveedorID = _ProveedorID, UsuarioID = appSession.UsuarioID, EmpresaID = appSession.EmpresaID };
                    _cnnEgre.Execute("SP_UpdateEgresoProveedor", parameters, commandType: CommandType.StoredProcedure);
                }
                return true;
            }
            catch (Exception ex)
            {
                appSession.ErrorMsg.Add((ex.InnerException == null) ? ex.Message : ex.InnerException.Message);
                return false;
            }
        }
        #endregion

        #region "Métodos para Egreso Detalle"
        /// <summary>
        /// Checks detail rows before they are saved. Each row needs a non-empty Descripcion and the
        /// list must not be empty. When SP_GetIngresoUtilizadoAnular reports a positive value for
        /// the first row's EgresoID, that row's series, number and person must also not already
        /// exist according to SP_GetExistenciaIngresoDuplicado. ErrorMsg is cleared on entry, and
        /// the result is false whenever it ends non-empty.
        /// </summary>
        public bool mlValidarDatos(List<ENTEgresoDetalle> lEDeta)
        {
            appSession.ErrorMsg.Clear();
            int i = 0;
            foreach (var item in lEDeta)
            {
                // Only null or "" are reported, so whitespace-only text passes. Row numbers start
                // at 1: with three rows and the second one blank, one message naming Fila 2 is
                // added.
                if (item.Descripcion == null || item.Descripcion == string.Empty)
                {
                    appSession.ErrorMsg.Add("La DESCRIPCION no ha sido Ingresado en la Fila " + (i + 1));
                }
                i++;
            }
            // The empty check comes after the loop but before lEDeta[0] is read, so an empty list
            // returns false without touching the database.
            if (lEDeta.Count == 0)
            {
                appSession.ErrorMsg.Add("No existe DETALLE DEL EGRESO...!!!");
                return false;
            }
            // The values for the duplicate check come from the first row only. The EgresoID,
            // series, number and person of later rows are not compared.
            var lEgresoID = Convert.ToInt32(lEDeta[0].EgresoID);
            var lSerieDoc = lEDeta[0].SerieDoc;
            var lNumeroDoc = lEDeta[0].NumeroDoc;
            var lProveedorClienteID = lEDeta[0].ProveedorClienteID;

            using (IDbConnection _cnnIngreDeta = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                var parameters = new { EgresoID = lEgresoID };
                // FirstOrDefault gives 0 when no row comes back, so a missing result skips the
                // duplicate check.
                if (_cnnIngreDeta.Query<int>("SP_GetIngresoUtilizadoAnular", parameters).FirstOrDefault() > 0)
                {
                    var parameters1 = new { SerieDoc = lSerieDoc, NumeroDoc = lNumeroDoc, PersonaID = lProveedorClienteID };
                    // A positive count adds the duplicate message without returning early. The
                    // method still reaches the final count test, together with any description
                    // errors collected above.
                    if (_cnnIngreDeta.Query<int>("SP_GetExistenciaIngresoDuplicado", parameters1).FirstOrDefault() > 0)
                    {
                        appSession.ErrorMsg.Add("El Numero de Serie y el Numero del Documento de la Cabecera; actualmente ya existen.\nDEBE VERIFICAR QUE HAYA INGRESADO CORRECTAMENTE LOS DATOS...!!!");
                    }
                }
            }

            if (appSession.ErrorMsg.Count > 0)
            {
                return false;
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// Updates the descriptions of existing detail rows, in upper case, once mlValidarDatos has
        /// passed. Passing a list to Execute makes Dapper run SP_UpdateDescripcionEgresoDetalle
        /// once for each element. Validation failures return false with their messages already in
        /// ErrorMsg.
        /// </summary>
        public bool mpActualizarDescripcionEgresoDetalle(List<ENTEgresoDetalle> _ListaEgresoDetalle)
        {
            try
            {
                if (mlValidarDatos(_ListaEgresoDetalle))
                {
                    using (IDbConnection _cnnIngreDeta = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                    {
                        // Validation has already rejected null or empty descriptions, so ToUpper
                        // never meets a null here. It applies the casing rules of the current
                        // culture.
                        var parameters = _ListaEgresoDetalle.Select(c => new { EgresoDetalleID = c.EgresoDetalleID, Descripcion = c.Descripcion.ToUpper(), EmpresaID = appSession.EmpresaID }).ToList();
                        _cnnIngreDeta.Execute("SP_UpdateDescripcionEgresoDetalle", parameters, commandType: CommandType.StoredProcedure);
                    }
                    return true;
                }
                else
                {
                    return false;
                }

            }
            catch (Exception ex)
            {
                appSession.ErrorMsg.Add((ex.InnerException == null) ? ex.Message : ex.InnerException.Message);
                return false;
            }
        }
        #endregion

        #region "EMISION ELECTRONICA DE NOTAS DE CREDITO"
        /// <summary>
        /// Records a credit note against a sale and, when configured, transmits it electronically.
        /// Returns the new EgresoID, or 0 on failure. The caja, the header and lines, CajaID and an
        /// issuer for the note's series are checked first. One transaction then reverses the sale
        /// according to the motive, inserts the note header and lines, and stores the transmission
        /// result. Any exception inside it, a rejected transmission included, undoes all of those
        /// steps together.
        /// </summary>
        public int mpNotaDeCreditoEmisionElectronica(TipoAfectacionGeneral _TipoAfectacionIGV, int _IngresoID, ENTEgreso _ECabe, List<ENTEgresoDetalle> lEDeta,DATOSCLIENTE _DatosCliente,ENTIngreso _Ingreso, List<ENTIngresoDetalle> _IngresoDetalle, MotivoNotaCreditoNotaDebito motivoNotaCredito, short _SucursalID, string _EmpresaID)
        {
            CNSistema lSistema = new CNSistema(appSession);
            CNTipoDocumento lObjTipoDocu = new CNTipoDocumento(appSession);
            ENTGetCajaTipoDocumento_Result lTipoDoc = new ENTGetCajaTipoDocumento_Result();
            CNCaja lCaja = new CNCaja(appSession);
            // Runs before mlValidarDatos, which clears ErrorMsg first and then repeats this same
            // caja check.
            if (!lCaja.mpVerificarEstadoCaja())
            {
                appSession.ErrorMsg.Add("Caja no asignada, para realizar Operacion No puede continuar con el proceso...!!!");
                return 0;
            }

            try
            {
                Int32 InegresoID = 0;

                // The header overload checks bank, series, number, type, person and total, and
                // requires an account and an amount on each line. Any failure returns 0 with the
                // messages left in ErrorMsg.
                if (!mlValidarDatos(_ECabe, lEDeta))
                {
                    return 0;
                }
                // Thrown instead of returned, so the outer catch records the message and the
                // method returns 0.
                if (_ECabe.CajaID == 0)
                {
                    throw new Exception("No se ha podido detectar el Número de la Caja");
                }

                // The issuer rows are looked up by the note's series. Only the first row is used,
                // both for the configuration flags and as the company data sent with the note.
                var lObjProve = lCaja.mpObtenerDatosProveedorElectronicoXSerieDoc(_ECabe.SerieDoc);
                if (lObjProve.Count == 0)
                {
                    appSession.ErrorMsg.Add("El Emisor Electronico No Tiene Asignado Ningun Documento para emitir Electronico..!!");
                    return 0;
                }
                // A first row without a SunatFactuElectSN value is treated the same as having no
                // row at all.
                if (lObjProve[0].SunatFactuElectSN == null)
                {
                    appSession.ErrorMsg.Add("El Emisor Electronico No Tiene Asignado Ningun Documento para emitir Electronico..!!");
                    return 0;
                }
                lTipoDoc = lObjProve[0];

                using (IDbConnection _cnnEgo = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                {
                    // Open is called explicitly because BeginTransaction needs an open connection.
                    // Every statement below passes this transaction, so all of them commit or roll
                    // back together.
                    _cnnEgo.Open();
                    var transaction = _cnnEgo.BeginTransaction();
                    try
                    {
                        // Each motive reverses the original sale differently before the note is
                        // written. Per-item return reverses the whole sale by IngresoID. Total
                        // return passes each plan line's own collected amount. Every other motive
                        // passes, for each plan line, the note's amount on that sale line.
                        if (motivoNotaCredito == MotivoNotaCreditoNotaDebito.DevolucionPorItem)
                        {
                            _ECabe.TipoNCID = 6;//DE ACUERDO AL CATALOGO SUNAT

                            // Reverses the whole sale in one call keyed by IngresoID.
                            // _IngresoDetalle is not read on this path except later, to build the
                            // electronic lines.
                            _cnnEgo.Execute("SP_ReveresoIngresoVenta", new {IngresoID = _IngresoID,UsuarioID = appSession.UsuarioID }, transaction, commandType: CommandType.StoredProcedure);

                        }
                        else if (motivoNotaCredito == MotivoNotaCreditoNotaDebito.DevolucionTotal)
                        {
                            _ECabe.TipoNCID = 7;//DE ACUERDO AL CATALOGO SUNAT
                            //AQUI LA PARTE DE DEVOLVER EL PRODUCTO A VENTA

                            foreach (var item in _IngresoDetalle)
                            {
                                // Sends each sale line's own MontoCobrado, so the full collected
                                // amount of every plan line is reversed whatever the note's
                                // amounts are.
                                _cnnEgo.Execute("SP_ReveresoIngresoVentaDevolucionTotal", new { PlanPagoID = item.PlanPagoID,MontoCobrado = item.MontoCobrado, UsuarioID = appSession.UsuarioID }, transaction, commandType: CommandType.StoredProcedure);
                            }
                        }
                        else
                        {
                            _ECabe.TipoNCID = 5;//DE ACUERDO AL CATALOGO SUNAT
                            // A sale line that no note line references is still called, with
                            // MontoCobrado 0, because Sum over no rows gives 0. For example, note
                            // lines of 40.00 and 10.00 on the same sale line send 50.00 for that
                            // line's PlanPagoID.
                            foreach (var item in _IngresoDetalle)
                            {
                                // Each plan line receives the sum of the note lines that
                                // reference its sale line, not the note's full MontoTotal.
                                _cnnEgo.Execute("SP_ReveresoIngresoVentaDevolucionTotal", new { PlanPagoID = item.PlanPagoID, MontoCobrado = lEDeta.Where(d => d.IngresoDetalleID == item.IngresoDetalleID).Sum(d => d.MontoPagado), UsuarioID = appSession.UsuarioID }, transaction, commandType: CommandType.StoredProcedure);
                            }

                        }

                        // Grabar Egreso Cabecera
                        var lcajaID = _ECabe.CajaID;
                        // The procedure receives the fund and currency ids as text.
                        var fondoID = Convert.ToString(_ECabe.TipoFondoID);
                        var monedaID = Convert.ToString(_ECabe.MonedaID); 
                        
                        // The header takes the sale's id as IngresoIDDocRef, the TipoNCID set by
                        // the motive branch above, the session's FechaProceso as the process date,
                        // state "A", and the branch and company passed as arguments instead of
                        // those of the session.
                        var parmCabe = new { CajaID = lcajaID, TipoFondoID = fondoID, MedioPagoID = _ECabe.MedioPagoID
                            , IngresoIDDocRef = _IngresoID, TipoDocRefID = _ECabe.TipoDocRefID, NroDocRef = _ECabe.NroDocRef, MonedaID = monedaID, BancoID = _ECabe.BancoID
                            , CuentaBancoID = _ECabe.CuentaBancoID, ConCreID = _ECabe.ConCreID, TipoCambio = _ECabe.TipoCambio, NroCheque = _ECabe.NroCheque, TipoEgresoID = _ECabe.TipoEgresoID
                            , TipoDocumentoID = _ECabe.TipoDocumentoID, TipoNCID = _ECabe.TipoNCID, SerieDoc = _ECabe.SerieDoc, NumeroDoc = _ECabe.NumeroDoc, TipoPersonaID = _ECabe.TipoPersonaID, PersonaID = _ECabe.PersonaID
                            , FechaProceso = appSession.FechaProceso, FechaDocumento = _ECabe.FechaDocumento, FechaCancelacion = _ECabe.FechaCancelacion, EstadoID = "A"
                            , IncluyeIgv = _ECabe.IncluyeIgv, DocExonIgv = _ECabe.DocExonIgv, BaseImponible = _ECabe.BaseImponible, MontoIgv = _ECabe.MontoIgv, MontoTotal = Convert.ToDecimal(_ECabe.MontoTotal), TotalExonerado = Convert.ToDecimal(_ECabe.TotalExonerado)
                            , SolicitudID = _ECabe.SolicitudID, UsuarioID = appSession.UsuarioID, SucursalID = _SucursalID, EmpresaID = _EmpresaID
                        };
                        // Reads the id that the procedure selects. No row gives 0 and more than
                        // one row throws. Every later statement is keyed on this id.
                        var inegresoIDIns = _cnnEgo.QuerySingleOrDefault<int>("SP_InsertEgreso", parmCabe, transaction, commandType: CommandType.StoredProcedure);
                       
                        var parmActu = new { EgresoID = inegresoIDIns };
                        // Called after the header insert so that the procedure can recompute the
                        // stored total for the new EgresoID. It runs with
                        // CommandType.StoredProcedure.
                        _cnnEgo.Execute("SP_ActualizarMonTotalEgresoElectronico", parmActu, transaction, commandType: CommandType.StoredProcedure);

                        // Grabar Egreso Detalle
                        foreach (var row in lEDeta)
                        {
                            // Each note line is linked to the new header and keeps its
                            // IngresoDetalleID, the key that the reversal sums above matched
                            // against the sale lines.
                            var parmDetalle = new
                                {
                                    EgresoID = inegresoIDIns,
                                    PlanPagoID = row.PlanPagoID,
                                    ConceptoID = row.ConceptoID,
                                    CuentaID = row.CuentaID,
                                    NroCuota = row.NroCuota,
                                    Descripcion = row.Descripcion,
                                    Cantidad = row.Cantidad,
                                    ExonIgv = row.ExonIgv,
                                    MontoExonerado = row.MontoExonerado,
                                    BaseImponible = row.BaseImponible,
                                    MontoIgv = row.MontoIgv,
                                    MonAPagarPrecio = row.MonAPagarPrecio,
                                    MontoPagado = row.MontoPagado,
                                    IngresoDetalleID = row.IngresoDetalleID,

                                    SucursalID = appSession.SucursalID,
                                    EmpresaID = appSession.EmpresaID
                                };
                            
                            int inegresoDetalleIDIns = 0;
                            inegresoDetalleIDIns = _cnnEgo.QuerySingleOrDefault<int>("SP_InsertEgresoDetalle", parmDetalle, transaction, commandType: CommandType.StoredProcedure);

                            // Only the AnulacionDeOperacion motive also marks each referenced sale
                            // line as annulled, passing that line's PorDscto. This runs once for
                            // every note line, inside the transaction.
                            if (motivoNotaCredito == MotivoNotaCreditoNotaDebito.AnulacionDeOperacion)
                            {
                                _cnnEgo.Execute("SP_ActualizarIngresoDetalleAnulado", new { DetalleIngresoID = row.IngresoDetalleID, PorDscto = row.PorDscto }, transaction, commandType: CommandType.StoredProcedure);
                            }
                        }

                        #region FACTURACION ELECTRONICA

                        // Transmits only when the issuer row says "S", the original sale is
                        // electronic and the issuer's ProveedorFacturacion is 1. Otherwise the
                        // note is committed with no transmission and no call to
                        // SP_ACTUALIZARCODMSGSUNAT.
                        if (lObjProve[0].SunatFactuElectSN == "S" && _Ingreso.Electronico == true && lObjProve[0].ProveedorFacturacion == 1)
                        {
                            // The caja row of the note supplies the certificate path and the
                            // output folder path used further down.
                            ENTCaja ECaja = lCaja.mpObtenerCajasXID(_ECabe.CajaID);
                            Transmitir lTransmitirNCE = new Transmitir();

                            // The document totals come from the original sale, not from the note
                            // header. The transmitted note therefore carries the sale's base, tax
                            // and total, and the sale's series and number as its reference.
                            var _BaseImponible = Convert.ToDecimal(_Ingreso.BaseImponible);
                            var lporcentaje_igv = Convert.ToDecimal(lSistema.cgPorcentajeIGV);
                            var _MontoIgv      = Convert.ToDecimal(_Ingreso.MontoIgv);
                            var _MontoTo        = Convert.ToDecimal(_Ingreso.MontoTotal);
                            var seriedocref    = _Ingreso.SerieDoc;
                            var numerodocref   = _Ingreso.NumeroDoc;
                            var seriedoc       = _ECabe.SerieDoc;
                            var numerodoc      = _ECabe.NumeroDoc;
                            // The session's FechaProceso is passed in both date positions of the
                            // transmit call.
                            var fechadoc       = appSession.FechaProceso;
                            TipoDocumento Tip_Doc = TipoDocumento.NCE;
                            var tipoNotaCreditoDebito = TipoComprobanteNotaCreditoDebito.SINDEFINIR;

                            // The sale's government document code selects the referenced type,
                            // factura or boleta. Any other code leaves tipoNotaCreditoDebito at
                            // SINDEFINIR and sets Tip_Doc to NINGUNO.
                            var lTipoDocumentoGob = Convert.ToString(lObjTipoDocu.mpObtenerTipoDocumento(_Ingreso.TipoDocumentoID).TipoDocumentoGob);
                            if (lTipoDocumentoGob == AppGNR.Tmp.App.NumeroDocumento.CPFactura) { tipoNotaCreditoDebito = TipoComprobanteNotaCreditoDebito.FACTURA; }
                            else if (lTipoDocumentoGob == AppGNR.Tmp.App.NumeroDocumento.CPBleta) { tipoNotaCreditoDebito = TipoComprobanteNotaCreditoDebito.BOLETA_VENTA; }
                            else { Tip_Doc = TipoDocumento.NINGUNO; }

                            // A new DATOSCLIENTE is filled from the caller's client data, with the
                            // country fixed to NONE.
                            DATOSCLIENTE Cliente1 = new DATOSCLIENTE();
                            Cliente1.NroDocumentoCliente = _DatosCliente.NroDocumentoCliente;
                            Cliente1.RazonSocialCliente = _DatosCliente.RazonSocialCliente;
                            Cliente1.TipoDocumentoCliente = _DatosCliente.TipoDocumentoCliente;
                            Cliente1.NombreCiudadCliente = _DatosCliente.NombreCiudadCliente;
                            Cliente1.PaisCliente = CodigoPais.NONE;
                            Cliente1.DireccionCliente = _DatosCliente.DireccionCliente;
                            Cliente1.DepartamentoCliente = _DatosCliente.DepartamentoCliente;
                            Cliente1.ProvinciaCliente = _DatosCliente.ProvinciaCliente;
                            Cliente1.DistritoCliente = _DatosCliente.DistritoCliente;

                            //LOS DATOS DE LA EMPRESA LOS RECUPERAMOS DE LA CAJA QUE SE ASIGNA EN EL COMPONENTE CAJA
                            DATOSEMPRESA Empresa1 = new DATOSEMPRESA();
                            // Company identity, SOL user and password, and the certificate
                            // password all come from the issuer row found for the note's series.
                            Empresa1.NroDocumentoEmpresa = lTipoDoc.SunatRUC;
                            Empresa1.TipoDocumentoEmpresa = TipoDocumentoClienteEmpresa.NRO_RUC;
                            Empresa1.NombreComercialEmpresa = lTipoDoc.SunatNombreComercial;
                            Empresa1.RazonSocialEmpresa = lTipoDoc.SunatRazonSocial;
                            Empresa1.CodigoUbigeoEmpresa =lTipoDoc.SunatUbigeo;
                            Empresa1.DireccionEmpresa = lTipoDoc.SunatDireccionEmpresa;
                            Empresa1.DepartamentoEmpresa = lTipoDoc.SunatDepartamento;
                            Empresa1.ProvinciaEmpresa = lTipoDoc.SunatProvincia;
                            Empresa1.DistritoEmpresa = lTipoDoc.SunatDistrito;
                            Empresa1.PaisEmpresa = CodigoPais.NONE;
                            Empresa1.ContactoEmpresa = string.Empty;
                            Empresa1.UsuarioSOLEmpresa = lTipoDoc.SunatSolUsuario;
                            Empresa1.PasswordSOLEmpresa = lTipoDoc.SunatSolPassword;

                            Empresa1.PasswordFirmaDigital = lTipoDoc.SunatSolPasswordCertDig;
                            // Each path falls back to a fixed local path when the caja's value is
                            // null or empty. The two service URLs come from system settings.
                            Empresa1.XERT_RUTA_FIRMA = string.IsNullOrEmpty(ECaja.SunatRutaCertificado) ? "C:/CertificadoExportVentas/certificado.pfx" : ECaja.SunatRutaCertificado;  
                            Empresa1.XERT_RUTA_PRODUCCION = string.IsNullOrEmpty(ECaja.SunatRutaProduccion) ? "C:/XMLFacturacionElectronica_Produccion/" : ECaja.SunatRutaProduccion; 
                            Empresa1.XERT_SUNAT_URL_PRUEBA = lSistema.cgSunatServicioPrueba; 
                            Empresa1.XERT_SUNAT_URL_PRODUCCION = lSistema.cgSunatServicioProduccion; 

                            List<CPE_DETALLE> lDetalles = new List<CPE_DETALLE>();
                            // Builds one transmitted line per sale detail entry, not per note line
                            // in lEDeta. Each uses the unit code NIU and the sale line's TasaID as
                            // the item code.
                            for (int i = 0; i < _IngresoDetalle.Count; i++)
                            {
                                CPE_DETALLE lItem = new CPE_DETALLE();
                                //EL PRODUCTO QUE LLEVARA ES UN CODIGO DE REFERENCIA, ES DECIR EL CODIGO DEL SERVICIO O BIEN DE QUIEN TIENE LOS PAGOS POR CUOTAS ANTERIOR A ESTA ANULACION
                                lItem.CODIGO = _IngresoDetalle[i].TasaID.ToString();
                                // Trim throws if a sale line has a null Descripcion. The exception
                                // is caught by the transaction's catch, which rolls back the whole
                                // note.
                                lItem.DESCRIPCION = _IngresoDetalle[i].Descripcion.Trim();
                                lItem.UNIDAD_MEDIDA = "NIU";
                                lItem.CANTIDAD = _IngresoDetalle[i].Cantidad;
                                lItem.PRECIO = _IngresoDetalle[i].MonACobrarPrecio;

                                // Gravado prices include the tax, so the unit price without tax is
                                // PRECIO divided by (rate / 100 + 1). With a rate of 10 and a
                                // PRECIO of 110, the divisor is 1.10 and the price without tax is
                                // 100, so 2 units give an IMPORTE of 200.00.
                                if (_TipoAfectacionIGV == TipoAfectacionGeneral.Gravado)
                                {
                                    lItem.PRECIO_TIPO_CODIGO = "01";
                                    lItem.COD_TIPO_OPERACION = "1001";
                                    //Comprobante Grabado Electronico
                                    var lMontoTotalConIGV = Convert.ToDecimal(lItem.PRECIO);
                                    var lDivisor = Convert.ToDecimal(lporcentaje_igv) / 100 + 1;
                                    var lPrecioSinIGV = lMontoTotalConIGV / lDivisor;
                                    // Math.Round on a decimal rounds midpoints to even by default,
                                    // so 2.345 becomes 2.34. SUB_TOTAL and IGV are taken as stored
                                    // on the sale line, not recomputed from IMPORTE.
                                    lItem.IMPORTE = Convert.ToDecimal(Math.Round(Convert.ToDecimal(_IngresoDetalle[i].Cantidad) * lPrecioSinIGV, 2));
                                    lItem.SUB_TOTAL = _IngresoDetalle[i].BaseImponible;
                                    lItem.IGV = _IngresoDetalle[i].MontoIgv;
                                    // Keeps five decimals for the unit price without tax: 100 /
                                    // 1.10 style divisions that do not come out exact are cut to 5
                                    // places, while IMPORTE is cut to 2.
                                    lItem.PRECIO_SIN_IMPUESTO = Math.Round(lPrecioSinIGV, 5);
                                    lDetalles.Add(lItem);
                                }
                                else
                                {
                                    //Comprobante Inafecto
                                    lItem.IMPORTE = Convert.ToDecimal(Math.Round(Convert.ToDecimal(lItem.CANTIDAD) * Convert.ToDecimal(lItem.PRECIO), 2));
                                    // Every type other than Gravado, Exonerado included, uses the
                                    // price as it is. IMPORTE is quantity times PRECIO rounded to
                                    // two places, so 3 × 12.50 gives 37.50. That same value
                                    // becomes SUB_TOTAL, while IGV keeps the sale line's stored
                                    // amount.
                                    lItem.SUB_TOTAL = lItem.IMPORTE;
                                    lItem.IGV = Convert.ToDecimal(_IngresoDetalle[i].MontoIgv);
                                    lItem.PRECIO_SIN_IMPUESTO = lItem.PRECIO;
                                    lDetalles.Add(lItem);
                                }
                            }


                            // A cgSunatTipoProceso of "1" selects production and "2" selects
                            // homologation. Any other value, null included, selects the test
                            // environment.
                            TipoProceso lTipoProceso = TipoProceso.Pruebas;
                            switch (lSistema.cgSunatTipoProceso)
                            {
                                case "1":
                                    lTipoProceso = TipoProceso.Produccion;
                                    break;
                                case "2":
                                    lTipoProceso = TipoProceso.Homologacion;
                                    break;
                                default:
                                    lTipoProceso = TipoProceso.Pruebas;
                                    break;
                            }

                            // Only series and number are set on this DATOSDOCUMENTO, because it
                            // serves solely for the check below.
                            DATOSDOCUMENTO lDatosdocu = new DATOSDOCUMENTO();
                                lDatosdocu.SerieComprobante = _ECabe.SerieDoc;
                                lDatosdocu.NumeroComprobante = _ECabe.NumeroDoc;

                            // When the check returns true for this type, series and number, the
                            // note is not sent again. The new expense is marked with code "0" and
                            // empty hashes, and the transaction is committed.
                            if (lTransmitirNCE.mpConsultaDocumentoEnvioExitoso(Empresa1, _ECabe.TipoDocumentoID, lDatosdocu))
                            {
                                #region DOCUMENTO EXISTE EN SUNAT
                                //actualizar los datos de la facturacion electronica

                                var lparamsC = new
                                {
                                    EgresoID = Convert.ToInt32(inegresoIDIns),
                                    cod_sunat = "0",
                                    hash_cpe = string.Empty,
                                    hash_cdr = string.Empty,
                                    _EmpresaID = appSession.EmpresaID,
                                };
                                _cnnEgo.Execute("SP_ACTUALIZARCODMSGSUNAT", lparamsC, transaction, commandType: CommandType.StoredProcedure);

                                // This commit and early return happen while still inside the
                                // transaction's try block, so the InegresoID assignment after the
                                // later commit is skipped on this path.
                                transaction.Commit();

                                return inegresoIDIns;
                                #endregion
                            }

                            // One mpTramsmitir call runs, chosen by the tax type. Exonerado passes
                            // the sale total in the position where its Factura variant passes the
                            // base. Inafecto and Gravado also pass the sale's tax, and Gravado
                            // passes the rate as well. The reference is sent as series-number, for
                            // example "B001-12".
                            CPE_RTA lRespuestaNCE = new CPE_RTA();
                            switch (_TipoAfectacionIGV)
                            {
                                case TipoAfectacionGeneral.Exonerado:
                                    // An Exonerado note whose sale is neither a boleta nor a
                                    // factura makes no call, and so leaves the new CPE_RTA as it
                                    // is.
                                    if (tipoNotaCreditoDebito == TipoComprobanteNotaCreditoDebito.BOLETA_VENTA)
                                    {
                                          lRespuestaNCE = lTransmitirNCE.mpTramsmitir(lTipoProceso, 1, TipoPeracion.VENTA_INTERNA, TipoAfectacionDocumentoIGV.EXONERADO, _MontoTo, 0, 0, 0,0, _MontoTo, 0, string.Empty, null, string.Empty, string.Empty, string.Empty, seriedoc, numerodoc, fechadoc, fechadoc, Tip_Doc, TipoMoneda.HNL, string.Empty,
                                                   tipoNotaCreditoDebito, (seriedocref + "-" + numerodocref) , motivoNotaCredito, Cliente1, Empresa1, lDetalles);
                                    }
                                    else if (tipoNotaCreditoDebito == TipoComprobanteNotaCreditoDebito.FACTURA)
                                    {
                                        lRespuestaNCE = lTransmitirNCE.mpTramsmitir(lTipoProceso, 1, TipoPeracion.VENTA_INTERNA, TipoAfectacionDocumentoIGV.EXONERADO, _BaseImponible, 0,0, 0, 0, _MontoTo, 0, string.Empty, null, string.Empty, string.Empty, string.Empty, seriedoc, numerodoc, fechadoc, fechadoc, Tip_Doc, TipoMoneda.HNL, string.Empty,
                                                   tipoNotaCreditoDebito, (seriedocref + "-" + numerodocref),  motivoNotaCredito,Cliente1, Empresa1, lDetalles);
                                    }
                                    break;
                                case TipoAfectacionGeneral.Inafecto:
                                    lRespuestaNCE = lTransmitirNCE.mpTramsmitir(lTipoProceso, 1, TipoPeracion.VENTA_INTERNA, TipoAfectacionDocumentoIGV.INAFECTO, _BaseImponible, 0, _MontoIgv, 0, 0, _MontoTo, 0, string.Empty, null, string.Empty, string.Empty, string.Empty, seriedoc, numerodoc, fechadoc, fechadoc, Tip_Doc, TipoMoneda.HNL, string.Empty,
                                                   tipoNotaCreditoDebito, (seriedocref + "-" + numerodocref), motivoNotaCredito, Cliente1, Empresa1, lDetalles);
                                    break;
                                case TipoAfectacionGeneral.Gravado:
                                    lRespuestaNCE = lTransmitirNCE.mpTramsmitir(lTipoProceso, 1, TipoPeracion.VENTA_INTERNA,             TipoAfectacionDocumentoIGV.GRAVADO, _BaseImponible, lporcentaje_igv, _MontoIgv, 0,0, _MontoTo, 0, string.Empty, null, string.Empty,          string.Empty, string.Empty, seriedoc, numerodoc, fechadoc, fechadoc, Tip_Doc, TipoMoneda.HNL, string.Empty,
                                                   tipoNotaCreditoDebito, (seriedocref + "-" + numerodocref), motivoNotaCredito, Cliente1, Empresa1, lDetalles);
                                    break;
                                // NINGUNO makes no call, so the check below sees the cod_sunat
                                // that a new CPE_RTA holds.
                                case TipoAfectacionGeneral.NINGUNO:
                                    break;
                            }

                            //consumir envio a sunat:
                            if (lRespuestaNCE.cod_sunat != "0")
                            {
                                // Any code other than "0" ends the transmission here. The inner
                                // catch records this text together with the response message and
                                // rolls back everything, the sale reversal included.
                                throw new Exception("La factura Electrónica no pudo ser transmitida a SUNAT." + Environment.NewLine + lRespuestaNCE.msj_sunat);
                            }
                            else
                            {  
                                //actualizar los datos de la facturacion electronica

                                var lptameterc = new
                                {
                                    EgresoID = Convert.ToInt32(inegresoIDIns),
                                    cod_sunat = lRespuestaNCE.cod_sunat,
                                    hash_cpe = lRespuestaNCE.hash_cpe,
                                    hash_cdr = lRespuestaNCE.hash_cdr,
                                    _EmpresaID = appSession.EmpresaID,
                                };
                                // On success the code and both hashes are stored on the new
                                // expense inside the same transaction, so they commit together
                                // with the note.
                                _cnnEgo.Execute("SP_ACTUALIZARCODMSGSUNAT", lptameterc, transaction, commandType: CommandType.StoredProcedure);
                            }
                        }
                        #endregion

                        transaction.Commit();
                        
                        // Set only after Commit returns, so a failed commit still makes the method
                        // return 0.
                        InegresoID = inegresoIDIns;
                    }
                    catch (Exception ex)
                    {
                        // The inner exception's message is used when there is one. The rollback
                        // then undoes every statement of this call, and InegresoID stays 0.
                        if (ex.InnerException != null)
                        {
                            appSession.ErrorMsg.Add((ex.InnerException == null) ? ex.Message : ex.InnerException.Message);
                        }
                        else
                        {
                            appSession.ErrorMsg.Add(ex.Message);
                        }
                        transaction.Rollback();
                    }
                }
                // Returns the committed id, or 0 after a rollback.
                return InegresoID;
            }
            catch (Exception ex)
            {
                // Reached for failures outside the transaction, such as the CajaID exception
                // thrown above or an error while opening the connection.
                if (ex.InnerException != null)
                {
                    appSession.ErrorMsg.Add((ex.InnerException == null) ? ex.Message : ex.InnerException.Message);
                }
                else
                {
                    appSession.ErrorMsg.Add(ex.Message);
                }
                return 0;
            }
            
        }

        /// <summary>
        /// Writes a response code and the two hashes for an existing expense through
        /// SP_ACTUALIZARCODMSGSUNAT, without a transaction. Exceptions reach the caller.
        /// </summary>
        public void mpActualizarEstadoEnvioFacturacionElectronica(int egresoID, string cod_sunat, string msj_sunat,string hash_cpe, string hash_cdr, string url_xml)
        {
            using (IDbConnection _cnnEgo = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                var lparams = new { EgresoID = Convert.ToInt32(egresoID), cod_sunat = cod_sunat, hash_cpe = hash_cpe, hash_cdr = hash_cdr, _EmpresaID = appSession.EmpresaID };
                _cnnEgo.Execute("SP_ACTUALIZARCODMSGSUNAT", lparams, commandType: CommandType.StoredProcedure);
               _cnnEgo.Execute("SP_ACTUALIZARCODMSGSUNAT", lparams, commandType: CommandType.StoredProcedure);
            }
        }

        #region ANULACION DE DOCUMENTOS - ANULACION DE NOTAS DE CREDITO
        /// <summary>
        /// Annuls an expense, and for type 13 the electronic credit note it represents, in one
        /// transaction. The caja must be assigned and the type must not be 23, and each guard
        /// clears ErrorMsg before adding its message. The expense and its referenced sale are
        /// loaded first. For a note, the company data come from the sale series' issuer row, the
        /// note is withdrawn through Transmitir, and the ticket result is stored. True means the
        /// transaction committed.
        /// </summary>
        public bool mpAnularEgresoXID(int _NroDocLocal,int solicitudID, string tipoEgreso, int proveedorID, short tipoDocumentoID, string serieNumero, int lCantidadAnulacionesHoy)
        {
            CNCaja lCaja = new CNCaja(appSession);
            if (!lCaja.mpVerificarEstadoCaja())
            {
                appSession.ErrorMsg.Clear();
                appSession.ErrorMsg.Add("Caja no asignada, para realizar Operacion No puede continuar con el proceso...!!!");
                return false;
            }
                if (tipoDocumentoID == 23)
                {
                    appSession.ErrorMsg.Clear();
                    appSession.ErrorMsg.Add("Este documento no puede ser anulado...\nRevise Porfavor...!!!");
                    return false;
                }
                CNTipoDocumento ClsTipoDocu = new CNTipoDocumento(appSession);
                // A second CNEgreso on the same session is used for the lookup. It runs the same
                // code against the same session as calling this instance would.
                CNEgreso lClsNEgo = new CNEgreso(appSession);
                CNIngreso lClsNIng = new CNIngreso(appSession);
                CNSistema lSistema = new CNSistema(appSession);
                var llistaENTEgreso = lClsNEgo.mpBuscarEgresoXID(_NroDocLocal);

                ENTGetCajaTipoDocumento_Result lTipoDoc = new ENTGetCajaTipoDocumento_Result();
                if (llistaENTEgreso.Count > 0)
                {
                    ENTCaja RECI = new ENTCaja();
                    // The sale is looked up by the expense's IngresoIDDocRef. Without a referenced
                    // sale, RECI stays a new ENTCaja and the certificate paths below fall back to
                    // their defaults.
                    List<ENTGetIngreso_Result> llistaENTIngreso = lClsNIng.mpBuscarIngresoXID(llistaENTEgreso[0].IngresoIDDocRef, string.Empty);
                    // mpBuscarIngresoXID may return an empty list. The caja lookup here runs only
                    // when a referenced sale exists; the note path below assumes one.
                    if (llistaENTIngreso != null && llistaENTIngreso.Count > 0)
                    {
                        RECI = lCaja.mpObtenerCajasXID(llistaENTIngreso[0].CajaID);
                    }
                    // For a note, the issuer row is chosen by the sale's caja, document type,
                    // series and branch, not by the note's own series.
                    if (tipoDocumentoID == 13)//QUIERE DECIR QUE ESTOY ANULANDO UNA NOTA DE CREDITO ELECTRONICA                    
                    {
                        //RECUPERAR EL TIPO DE DOCUMENTO Y LA SERIE QUE SE USO EN EL MOMENTO DE LA EMISION DE LA NOTA DE CREDITO ELECTRONICA
                        var lTipoDocume = lCaja.mpObtenerCajaTiposDocumentosSeries(llistaENTIngreso[0].CajaID, llistaENTIngreso[0].TipoDocumentoID, llistaENTIngreso[0].SerieDoc, llistaENTIngreso[0].SucursalID);
                        if (lTipoDocume.Count == 0)
                        {
                            // Shows a Windows Forms warning on this path and returns false without
                            // adding anything to ErrorMsg.
                            MessageBox.Show("El Emisor Electronico No Tiene Asignado Ningun Documento para emitir Electronico..!!", "IMPORTANTE...!!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return false;
                        }
                        else
                        {
                            lTipoDoc = lTipoDocume[0];
                        }
                    }

                    // Open is called before BeginTransaction because a transaction needs an open
                    // connection.
                    using (IDbConnection _cnnEgo = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                    {
                        _cnnEgo.Open();
                        var transaction = _cnnEgo.BeginTransaction();
                        try
                        {
                            var lPesparamsC = new { NroDocLocal = Convert.ToInt32(_NroDocLocal), UsuarioAnu = appSession.UsuarioID };
                            // Annuls the expense first, whatever its type. The electronic
                            // withdrawal and the plan update that follow use the same transaction,
                            // so a failure in either one undoes this step too.
                            _cnnEgo.Execute("SP_AnularEgreso", lPesparamsC, transaction, commandType: CommandType.StoredProcedure);
                        
                            #region NOTA DE CREDITO ELECTRONICA
                            //Ahora Anulamos la Nota de Credito Electronica si viene de un documento Electronico 
                            if (tipoDocumentoID == 13)//QUIERE DECIR QUE ESTOY ANULANDO UNA NOTA DE CREDITO ELECTRONICA   
                            {
                                Transmitir lAnularNCE = new Transmitir();
                                CPE_RTA lRespuestaAnulacion = new CPE_RTA();
                                TipoDocumento lTipoDocume = TipoDocumento.NINGUNO;

                                //VERIFICAR QUE TIPO DE DOCUMENTO SE TANSMITIO SUNAT CON ESTA NOTA DE CREDITO
                                var lTipoDocu = ClsTipoDocu.mpObtenerTipoDocumento(llistaENTEgreso[0].TipoDocumentoID);
                                var lTipoDocumentoID = llistaENTEgreso[0].TipoDocumentoID;

                                // Maps the expense's own type: 3 to BOLETA, 1 to FACTURA, 13 to
                                // NCE. Any other value leaves NINGUNO, which also keeps the
                                // client-type fallback below from running.
                                switch (lTipoDocumentoID)
                                {
                                    case 3:
                                        lTipoDocume = TipoDocumento.BOLETA;
                                        break;
                                    case 1:
                                        lTipoDocume = TipoDocumento.FACTURA;
                                        break;
                                    case 13:
                                        lTipoDocume = TipoDocumento.NCE;
                                        break;
                                 }               

                                var seriedoc = llistaENTEgreso[0].SerieDoc;
                                var numerodoc = llistaENTEgreso[0].NumeroDoc.ToString();
                                var lTipoProce = lSistema.cgSunatTipoProceso;
                                TipoProceso lTipoProceso = TipoProceso.Pruebas;

                                // Uses the same mapping as the emission path: "1" selects
                                // production, "2" homologation, and anything else the test
                                // environment.
                                switch (lTipoProce)
                                {
                                    case "1":
                                        lTipoProceso = TipoProceso.Produccion;
                                        break;
                                    case "2":
                                        lTipoProceso = TipoProceso.Homologacion;
                                        break;
                                    default:
                                        lTipoProceso = TipoProceso.Pruebas;
                                        break;
                                }
                                DATOSEMPRESA lEmpresa = new DATOSEMPRESA();

                                lEmpresa.NroDocumentoEmpresa = lTipoDoc.SunatRUC;
                                lEmpresa.TipoDocumentoEmpresa = TipoDocumentoClienteEmpresa.NRO_RUC;
                                lEmpresa.NombreComercialEmpresa = lTipoDoc.SunatNombreComercial;
                                lEmpresa.RazonSocialEmpresa = lTipoDoc.SunatRazonSocial;
                                lEmpresa.CodigoUbigeoEmpresa = lTipoDoc.SunatUbigeo;
                                lEmpresa.DireccionEmpresa = lTipoDoc.SunatDireccionEmpresa;
                                lEmpresa.DepartamentoEmpresa = lTipoDoc.SunatDepartamento;
                                lEmpresa.ProvinciaEmpresa = lTipoDoc.SunatProvincia;
                                lEmpresa.DistritoEmpresa = lTipoDoc.SunatDistrito;
                                lEmpresa.PaisEmpresa = CodigoPais.NONE;
                                lEmpresa.ContactoEmpresa = string.Empty;
                                lEmpresa.UsuarioSOLEmpresa = lTipoDoc.SunatSolUsuario;
                                lEmpresa.PasswordSOLEmpresa = lTipoDoc.SunatSolPassword;

                                lEmpresa.PasswordFirmaDigital = lTipoDoc.SunatSolPasswordCertDig;
                                // As in emission, empty caja paths fall back to fixed local paths.
                                // Here the caja is the one the sale was recorded in.
                                lEmpresa.XERT_RUTA_FIRMA = string.IsNullOrEmpty(RECI.SunatRutaCertificado) ? "C:/CertificadoExportVentas/certificado.pfx" : RECI.SunatRutaCertificado;
                                lEmpresa.XERT_RUTA_PRODUCCION = string.IsNullOrEmpty(RECI.SunatRutaProduccion) ? "C:/XMLFacturacionElectronica_Produccion/" : RECI.SunatRutaProduccion;
                                lEmpresa.XERT_SUNAT_URL_PRUEBA = lSistema.cgSunatServicioPrueba;
                                lEmpresa.XERT_SUNAT_URL_PRODUCCION = lSistema.cgSunatServicioProduccion;

                                DATOSDOCUMENTO lDatosdocu = new DATOSDOCUMENTO();
                                // The dates come from the expense. FechaEnvio keeps only the date
                                // part of FechaAlta: ToShortDateString formats it and
                                // Convert.ToDateTime parses it back, both under the current
                                // culture.
                                lDatosdocu.FechaDocumento = Convert.ToDateTime(llistaENTEgreso[0].FechaDocumento);
                                lDatosdocu.FechaEnvio = Convert.ToDateTime(Convert.ToDateTime(llistaENTEgreso[0].FechaAlta).ToShortDateString());
                                // Tax, total and subtotal come from the sale, while the series and
                                // number are the note's own.
                                lDatosdocu.Igv = Convert.ToDecimal(llistaENTIngreso[0].MontoIgv);
                                lDatosdocu.MontoTotal = Convert.ToDecimal(llistaENTIngreso[0].MontoTotal);
                                lDatosdocu.SerieComprobante = Convert.ToString(seriedoc);
                                lDatosdocu.NumeroComprobante = Convert.ToString(numerodoc);
                                lDatosdocu.SubTotal = Convert.ToDecimal(llistaENTIngreso[0].BaseImponible);
                                lDatosdocu.TipoMoneda = TipoMoneda.HNL;
                                // The client number is the one mpBuscarEgresoXID copied from the
                                // sale onto the expense row.
                                lDatosdocu.NroDocumentoCliente = llistaENTEgreso[0].NroDocumentoCliente;
                                //VERIFICAR EL TIPO DE DOCUMENTO C DEL CLIENTE
                                switch (llistaENTIngreso[0].TipoDocumentoCliente)
                                {
                                    // Sale client codes 1, 2, 6 and 7 map to DNI, PA_CODIGO,
                                    // NRO_RUC and CEDULA_RESIDENTE. Any other code leaves
                                    // TipoDocumentoCliente as a new DATOSDOCUMENTO has it.
                                    case 1:
                                        lDatosdocu.TipoDocumentoCliente = TipoDocumentoClienteEmpresa.DNI;
                                        break;
                                    case 2:
                                        lDatosdocu.TipoDocumentoCliente = TipoDocumentoClienteEmpresa.PA_CODIGO;
                                        break;
                                    case 6:
                                        lDatosdocu.TipoDocumentoCliente = TipoDocumentoClienteEmpresa.NRO_RUC;
                                        break;
                                    case 7:
                                        lDatosdocu.TipoDocumentoCliente = TipoDocumentoClienteEmpresa.CEDULA_RESIDENTE;
                                        break;
                                }
                                //esto es cuando no me traigo el tipo de documento
                                if (llistaENTEgreso[0].TipoDocumentoCliente == null && lTipoDocume == TipoDocumento.BOLETA)
                                {
                                    // Applies when the expense row has no client type and the
                                    // expense is a boleta. The type is forced to NRO_RUC,
                                    // overriding the switch above. A missing client number ends
                                    // the method here with false and a message, before any
                                    // withdrawal call.
                                    lDatosdocu.TipoDocumentoCliente = TipoDocumentoClienteEmpresa.NRO_RUC;
                                    if (lDatosdocu.NroDocumentoCliente == null) { 
                                        appSession.ErrorMsg.Add("No Se ha detectado un número de documento del cliente..!!");
                                        return false;
                                    }
                                }

                                // Only GRAVADO and EXONERADO trigger a withdrawal. In both, a sale
                                // of type 3 uses the boleta call and any other type the factura
                                // call. Any other value leaves lRespuestaAnulacion as a new
                                // CPE_RTA, whose msj_sunat still goes to the ticket query.
                                switch (llistaENTIngreso[0].TipoOpeElectronica)
                                {
                                    case "GRAVADO":                                        
                                        if(llistaENTIngreso[0].TipoDocumentoID == 3)//comprobante de venta es boleta
                                        {
                                            lRespuestaAnulacion = lAnularNCE.mpBajaNotaCreditoBoleta(lTipoProceso, TipoAfectacionDocumentoIGV.GRAVADO, lEmpresa, lDatosdocu, lCantidadAnulacionesHoy, llistaENTIngreso[0].TipoDocumentoID);
                                        }
                                        else
                                        {
                                            lRespuestaAnulacion = lAnularNCE.mpBajaNotaCreditoFactura(lTipoProceso, lEmpresa, lDatosdocu, lCantidadAnulacionesHoy, llistaENTIngreso[0].TipoDocumentoID);
                                        }                                                 
                                        break;
                                    case "EXONERADO":
                                        if (llistaENTIngreso[0].TipoDocumentoID == 3)//comprobante de venta es boleta
                                        {
                                            lRespuestaAnulacion = lAnularNCE.mpBajaNotaCreditoBoleta(lTipoProceso, TipoAfectacionDocumentoIGV.EXONERADO,  lEmpresa, lDatosdocu, lCantidadAnulacionesHoy, llistaENTIngreso[0].TipoDocumentoID);
                                        }
                                        else
                                        {
                                            lRespuestaAnulacion = lAnularNCE.mpBajaNotaCreditoFactura(lTipoProceso, lEmpresa, lDatosdocu, lCantidadAnulacionesHoy, llistaENTIngreso[0].TipoDocumentoID);
                                        }                                           
                                        break;
                                }

                                //SEGUN LOS DATOS DE SUNAT VERIFICAR EL ESTADO DE LA ANULACION DEL DOCUMENTO
                                var lResultado = lAnularNCE.mpConsultarTicket(lTipoProceso, lTipoDocume, lEmpresa, lDatosdocu.FechaEnvio, lRespuestaAnulacion.msj_sunat, lCantidadAnulacionesHoy);

                                //actualizar los datos de la Anulacion electronica

                                var lptametercii = new { EgresoID = Convert.ToInt32(llistaENTEgreso[0].EgresoID), cod_sunat = lResultado.cod_sunat, msj_sunat = lResultado.msj_sunat, hash_cpe = lResultado.hash_cpe, hash_cdr = lResultado.hash_cdr, msj_anulacion = lRespuestaAnulacion.msj_sunat,_EmpresaID = appSession.EmpresaID };
                                // Stores the ticket query's code, message and hashes together with
                                // the withdrawal response message. The ticket query above receives
                                // that same response message, along with the send date and
                                // lCantidadAnulacionesHoy.
                                _cnnEgo.Execute("SP_ACTANULARCODMSGSUNAT",lptametercii, transaction, commandType: CommandType.StoredProcedure);
                                
                            }
                            #endregion

                            // The payment plan's document fields are reset only when a request id
                            // is given, passing NroDocLocalIngreso 0 and this expense's id.
                            if(solicitudID > 0)
                            {
                                var lptameters = new { NroDocLocalIngreso = 0, NroDocLocal = Convert.ToInt32(_NroDocLocal), EmpresaID = appSession.EmpresaID };
                                _cnnEgo.Execute("SP_UpdatePlanPagoDatosActualizar_Anulacion", lptameters, transaction, commandType: CommandType.StoredProcedure);
                            }
                         
                            // Commits the annulment, the stored withdrawal result and the plan
                            // update together.
                            transaction.Commit();

                            return true;
                        }
                        catch (Exception ex)
                        {
                            // Any failure, including an exception from the Transmitir calls, lands
                            // here. The whole annulment is rolled back and the method returns
                            // false.
                            if (ex.InnerException != null)
                            {
                                appSession.ErrorMsg.Add((ex.InnerException == null) ? ex.Message : ex.InnerException.Message);
                            }
                            else
                            {
                                appSession.ErrorMsg.Add(ex.Message);
                            }
                            transaction.Rollback();
                            return false;
                            
                        }
                    }

                }
                else //No encontro la Informcacion del Egreso
                {
                    // ErrorMsg is not cleared on this path, so earlier messages remain ahead of
                    // this one.
                    appSession.ErrorMsg.Add("No existe el Ingreso que ha seleccionado anular, Revise Porfavor..!!!");
                }
                return false;
        }
        #endregion

        #endregion


        #region "Ingreso Egreso Masivo"
        /// <summary>
        /// Checks an expense header and its lines before saving. It clears ErrorMsg and then
        /// collects every problem it finds. Only the caja check returns at once. The rest record a
        /// message and continue, so one call can report several errors.
        /// </summary>
        public bool mlValidarDatos(ENTEgreso _ECabe, List<ENTEgresoDetalle> lEDeta)
        {
            appSession.ErrorMsg.Clear();

            CNCaja lCaja = new CNCaja(appSession);
            if (!lCaja.mpVerificarEstadoCaja())
            {
                appSession.ErrorMsg.Add("Caja no asignada, para realizar Operacion No puede continuar con el proceso...!!!");
                return false;
            }

            CNEstructuraFormaPago lCET = new CNEstructuraFormaPago(appSession);
            // SingleOrDefault throws if more than one payment method matches the id.
            var lcajatipodocus = lCET.mpObtenerMedioPagoXID(_ECabe.MedioPagoID).SingleOrDefault();

            // A bank and an account are required only when the payment method's AfectaBanco is
            // "S". An account id of 0 counts as missing.
            if (lcajatipodocus.AfectaBanco =="S") { 
                if (_ECabe.BancoID == string.Empty) appSession.ErrorMsg.Add("No ha ingresado el BANCO USADO PARA ESTA OPERACION.. ¡¡¡");

                if (_ECabe.CuentaBancoID == 0) appSession.ErrorMsg.Add("No ha ingresado la CUENTA BANCO USADO PARA ESTA OPERACION.. ¡¡¡");
            }
            

            // string.IsNullOrEmpty treats null and "" alike, so a series of either kind is
            // reported.
            if (string.IsNullOrEmpty(_ECabe.SerieDoc)) appSession.ErrorMsg.Add("No ha ingresado la SERIE del Documento.. ¡¡¡");
            // A non-numeric NumeroDoc makes Convert.ToInt32 throw a FormatException, which this
            // method does not catch. "0007" passes as 7, while "0" and "-3" are rejected.
            if (string.IsNullOrEmpty(_ECabe.NumeroDoc)) appSession.ErrorMsg.Add("No ha ingresado el NUMERO del Documento.. ¡¡¡");
            else if (Convert.ToInt32(_ECabe.NumeroDoc) <= 0)appSession.ErrorMsg.Add("El NUMERO del Documento no puede ser menor o igual a 0 ceros");
          
            if (_ECabe.TipoDocumentoID == 0) appSession.ErrorMsg.Add("No ha seleccionado el TIPO de Documento.. ¡¡¡");
            // A LIQUI expense needs a SolicitudID other than 0.
            if (_ECabe.TipoEgresoID == "LIQUI" && _ECabe.SolicitudID == 0) appSession.ErrorMsg.Add("El Egreso es una Liquidacion de Gastos, debe seleccionar el ID Solicitud.. ¡¡¡");
            // EMGAS, LIQUI and EMFAC are the only types allowed without a PersonaID.
            if (_ECabe.TipoEgresoID != "EMGAS" && _ECabe.TipoEgresoID != "LIQUI" && _ECabe.TipoEgresoID != "EMFAC" && _ECabe.PersonaID == 0) appSession.ErrorMsg.Add("No ha ingresado la PERSONA a realizar el Egreso.. ¡¡¡");
          
            // Only a total of exactly 0 is rejected.
            if (_ECabe.MontoTotal == 0) appSession.ErrorMsg.Add("No ha ingresado el Monto Total del Pago, a realizar.. ¡¡¡");

            // Each line adds its own messages, so two lines missing an account add the same text
            // twice. An empty line list adds nothing and does not fail by itself.
            foreach (var item in lEDeta)
            {
                if(item.CuentaID == 0)
                {
                    appSession.ErrorMsg.Add("La CUENTA no ha sido Ingresado.");
                }
                if(item.MontoPagado == 0)
                {
                    appSession.ErrorMsg.Add("El MONTO a pagar no ha sido Ingresado.");
                }
            }

            // The result depends only on whether any message was collected, so a message added by
            // the caja check or by any line fails the whole validation.
            if (appSession.ErrorMsg.Count > 0)
            {
                return false;
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// Saves a new expense and its lines in one transaction and returns the new id. Returns 0
        /// when validation fails or an insert throws. The header has no referenced sale and no
        /// credit-note type. Each line carries the new id, a null IngresoDetalleID, and the
        /// session's branch and company.
        /// </summary>
        public int mpGrabarEgreso(ENTEgreso _ECabe, List<ENTEgresoDetalle> lEDeta,string _EmpresaID)
        {
            Int32 EgresoID = 0;

            // Validation failures leave their messages in ErrorMsg and return before any
            // connection is opened.
            if (!mlValidarDatos(_ECabe, lEDeta)) return EgresoID;

            using (IDbConnection _cnnEgo = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                // Open comes before BeginTransaction because a transaction needs an open
                // connection.
                _cnnEgo.Open();
                var transaction = _cnnEgo.BeginTransaction();
                try
                {
                    // Grabar Egreso Cabecera
                    var parmCabe = new { CajaID = appSession.CajaID, TipoFondoID = Convert.ToString(_ECabe.TipoFondoID), MedioPagoID = _ECabe.MedioPagoID
                        ,   IngresoIDDocRef = (int?)null, TipoDocRefID = _ECabe.TipoDocRefID, NroDocRef = _ECabe.NroDocRef, MonedaID = Convert.ToString(_ECabe.MonedaID), BancoID = _ECabe.BancoID
                        ,  CuentaBancoID = _ECabe.CuentaBancoID, ConCreID = _ECabe.ConCreID, TipoCambio = _ECabe.TipoCambio, NroCheque = _ECabe.NroCheque, TipoEgresoID = _ECabe.TipoEgresoID
                        ,  TipoDocumentoID = _ECabe.TipoDocumentoID, TipoNCID = (byte?)null, SerieDoc = _ECabe.SerieDoc, NumeroDoc = _ECabe.NumeroDoc, TipoPersonaID = _ECabe.TipoPersonaID, PersonaID = _ECabe.PersonaID
                        ,  FechaProceso = _ECabe.FechaProceso, FechaDocumento = _ECabe.FechaDocumento, FechaCancelacion = _ECabe.FechaCancelacion, EstadoID = "A"
                        ,  IncluyeIgv = _ECabe.IncluyeIgv, DocExonIgv = _ECabe.DocExonIgv, BaseImponible = _ECabe.BaseImponible, MontoIgv = _ECabe.MontoIgv, MontoTotal = Convert.ToDecimal(_ECabe.MontoTotal), TotalExonerado = Convert.ToDecimal(_ECabe.TotalExonerado)
                        ,  SolicitudID = _ECabe.SolicitudID, UsuarioID = appSession.UsuarioID, SucursalID = _ECabe.SucursalID, EmpresaID = _EmpresaID };

                    // The header uses the session's CajaID, not the one on _ECabe. The id is read
                    // from the single row the procedure selects, and more than one row throws.
                    var inegresoIDIns = _cnnEgo.Query<int>("SP_InsertEgreso", parmCabe, transaction, commandType: CommandType.StoredProcedure).SingleOrDefault();
                    
                    // Grabar Egreso Detalle
                    var lINDI = lEDeta.Select(c => new {EgresoID = Convert.ToInt32(inegresoIDIns), PlanPagoID = c.PlanPagoID, ConceptoID = c.ConceptoID, CuentaID = c.CuentaID
                            ,  NroCuota = c.NroCuota, Descripcion = c.Descripcion
                            ,  Cantidad = c.Cantidad, ExonIgv = c.ExonIgv, MontoExonerado = c.MontoExonerado, BaseImponible = c.BaseImponible, MontoIgv = c.MontoIgv
                            ,  MonAPagarPrecio = c.MonAPagarPrecio, MontoPagado = c.MontoPagado, IngresoDetalleID = (int?)null 
                            ,  SucursalID = appSession.SucursalID, EmpresaID = appSession.EmpresaID}).ToList();


                    // Dapper runs the procedure once for each element of lINDI, all inside the
                    // transaction.
                    _cnnEgo.Execute("SP_InsertEgresoDetalle", lINDI, transaction, commandType: CommandType.StoredProcedure);

                    //Actualizamos el Plan de Gastos donde indicamnos que este ya tiene los numeros de documento
                    if(!string.IsNullOrEmpty(Convert.ToString(_ECabe.SolicitudID)))
                    { 
                        // Convert.ToString gives an empty string only for a null SolicitudID. Any
                        // other value, 0 included, runs this update in the same transaction.
                        var ldataadicional = new {SolicitudID = _ECabe.SolicitudID, EmpresaID = appSession.EmpresaID};
                        _cnnEgo.Execute("SP_UpdateMasivoPlanGastosProvee", ldataadicional, transaction, commandType: CommandType.StoredProcedure);
                    }

                    // The id is stored before Commit, and the commit then makes the header, the
                    // lines and the plan update permanent together.
                    EgresoID = Convert.ToInt32(inegresoIDIns);
                    transaction.Commit();
                }
                catch (Exception ex)
                {
                    // On failure the message goes to ErrorMsg and the transaction is rolled back.
                    if (ex.InnerException != null)
                    {
                        appSession.ErrorMsg.Add((ex.InnerException == null) ? ex.Message : ex.InnerException.Message);
                    }
                    else
                    {
                        appSession.ErrorMsg.Add(ex.Message);
                    }
                    transaction.Rollback();
                }
            }
            return EgresoID;
        }
        #endregion

        #region "Egreso Detalle"
        /// <summary>
        /// Replaces all the detail lines of an existing expense inside one transaction. The rows
        /// are validated with the list overload, the existing lines of the first row's EgresoID are
        /// deleted, and every given row is then inserted. Returns false after a rollback, so the
        /// old lines stay in place when anything fails.
        /// </summary>
        public bool mpGrabarEgresoDetalle(List<ENTEgresoDetalle> lEDeta, short _SucursalID, string _EmpresaID)
        {
            try
            {
                // The list overload also clears ErrorMsg and may query for duplicate documents.
                if (!mlValidarDatos(lEDeta))   return false;
               
                // Reading lEDeta[0] cannot fail here, because validation has already rejected an
                // empty list.
                int _EgresoID = Convert.ToInt32(lEDeta[0].EgresoID);

                using (IDbConnection _cnnEgre = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                {
                    _cnnEgre.Open();
                    var transaction = _cnnEgre.BeginTransaction();

                    try
                    {

                        var parameters = new { EgresoID = Convert.ToInt32(_EgresoID) };
                        // The delete runs as a stored procedure and must
                        // come before the inserts so that the rows are not duplicated.
                        _cnnEgre.Execute("SP_DeleteEgresoDetalleXEgresoID", parameters, transaction, commandType: CommandType.StoredProcedure);

                        // Each inserted row keeps its own EgresoID and a null IngresoDetalleID.
                        // Dapper inserts one row per list element.
                        var lparams = lEDeta.Select(c => new
                        {
                            EgresoID = Convert.ToInt32(c.EgresoID),
                            PlanPagoID = c.PlanPagoID,
                            ConceptoID= c.ConceptoID,
                            CuentaID = c.CuentaID,
                            NroCuota = c.NroCuota,
                            Descripcion = c.Descripcion,
                            Cantidad = c.Cantidad,
                            ExonIgv = c.ExonIgv,
                            MontoExonerado = c.MontoExonerado,
                            BaseImponible = c.BaseImponible,
                            MontoIgv = c.MontoIgv,
                            MonAPagarPrecio = c.MonAPagarPrecio,
                            MontoPagado = c.MontoPagado,
                            IngresoDetalleID = (int?)null,
                            SucursalID = appSession.SucursalID,
                            EmpresaID = appSession.EmpresaID
                        }).ToList();                      
                        
                        _cnnEgre.Execute("SP_InsertEgresoDetalle", lparams, transaction, commandType: CommandType.StoredProcedure);

                        transaction.Commit();
                    }
                    catch (Exception ex)
                    {
                        // On failure the message goes to ErrorMsg, the transaction is rolled back
                        // and the delete is undone with it.
                        if (ex.InnerException != null)
                        {
                            appSession.ErrorMsg.Add((ex.InnerException == null) ? ex.Message : ex.InnerException.Message);
                        }
                        else
                        {
                            appSession.ErrorMsg.Add(ex.Message);
                        }
                        transaction.Rollback();
                        return false;
                    }

                }

                // True only after both the delete and the inserts have committed.
                return true;

            }
            catch (Exception ex)
            {
                // Catches errors outside the transaction, such as a failure while validating or
                // while opening the connection.
                appSession.ErrorMsg.Add((ex.InnerException == null) ? ex.Message : ex.InnerException.Message);
                return false;
            }
        }

        #region "GRABAR EGRESO RENDICION DESDE EL PLAN DE GASTOS"
        /// <summary>
        /// Posts an expense report from a spending plan in one transaction. It records one receipt
        /// of type 16 for the whole amount, one EMFAC expense per distinct source document with its
        /// lines, and then updates the plan. Returns false with a message on any failure, a zero
        /// CajaID included.
        /// </summary>
        public bool mpGrabarEgresoRendicion(List<ENTGetEgresosDetallados_Result> lEDeta,ENTIngreso datosIngreso, short _SucursalID, string _EmpresaID)
        {
            try
            {
               appSession.ErrorMsg.Clear();
               
               
               // Thrown so that the outer catch turns it into a message and a false result.
               if (appSession.CajaID == 0)
               {
                  throw new Exception("No se ha podido detectar el Número de la Caja");
               }

                //Verificamos caja tipo de documento
                CNIngreso lIngr = new CNIngreso(appSession);
                // Overwrites whatever type the caller set on datosIngreso, before the series
                // lookup below reads it.
                datosIngreso.TipoDocumentoID = 16;//RECIBO POR RENDICION
               
                var userSerieNum = lIngr.mpRetornarSerieYNroDocumento(Convert.ToString(datosIngreso.TipoDocumentoID).Trim(),CNEnumeraciones.enIngresoEgreso.Ingreso);
               // With no result, the caller's SerieDoc and NumeroDoc are kept. A null NroDocumento
               // becomes an empty number.
               if(userSerieNum != null)
               {
                    datosIngreso.SerieDoc = Convert.ToString(userSerieNum.SerieDocumento).Trim();
                    datosIngreso.NumeroDoc = Convert.ToString(userSerieNum.NroDocumento == null ? string.Empty :userSerieNum.NroDocumento).Trim();
               }

                using (IDbConnection _cnnIngre = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                {
                    _cnnIngre.Open();
                    var transaction = _cnnIngre.BeginTransaction();
                    try
                    {
                        // Bank, cheque, tax and cost-centre fields are sent as null, ChequeraID as
                        // 0, and all three dates as the session's FechaProceso.
                        var lparm = new
                        {
                            CajaID = appSession.CajaID,
                            TipoFondoID = datosIngreso.TipoFondoID,
                            MedioPagoID = datosIngreso.MedioPagoID,
                            NroDocRef = datosIngreso.NroDocRef,
                            MonedaID = datosIngreso.MonedaID,
                            BancoID = (string)null,
                            CuentaBancoID = (int?)null,
                            TipoCambio = (decimal?)null,
                            ConCreID = (string)null,
                            TipoIngresoID = datosIngreso.TipoIngresoID,
                            TipoDocumentoID = datosIngreso.TipoDocumentoID,
                            SerieDoc = datosIngreso.SerieDoc,
                            NumeroDoc = datosIngreso.NumeroDoc,
                            ChequeraID = 0,
                            TipoPersonaID = (string)null,
                            NroCheque = string.Empty,
                            PersonaID = datosIngreso.PersonaID,
                            FechaProceso = appSession.FechaProceso,
                            FechaDocumento = appSession.FechaProceso,
                            FechaCancelacion = appSession.FechaProceso,
                            EstadoID = "A",
                            IncluyeIgv = (bool?)null,
                            BaseImponible = (decimal?)null,
                            MontoIgv = (decimal?)null,
                            MontoTotal = datosIngreso.MontoTotal,
                            CentroCostoID = (byte?)null,
                            Observaciones = (string)null,
                            IngresoIDDocRef = (int?)null,
                            SolicitudID = datosIngreso.SolicitudID,
                            UsuarioID = appSession.UsuarioID,
                            SucursalID = appSession.SucursalID,
                            EmpresaID = appSession.EmpresaID
                        };

                        #region INSERTAR INGRESO CABECERA
                        // The receipt header goes through SP_InsertEgreso, and the id it returns
                        // becomes the IngresoID of the single detail row below.
                        var lhererrr = _cnnIngre.Query<int>("SP_InsertEgreso", lparm, transaction, commandType: CommandType.StoredProcedure).SingleOrDefault();
                        // The detail row takes its account and description from
                        // datosIngreso.ENTIngresoDetalle[0] and the full MontoTotal for both
                        // amounts. An empty detail list throws here, which rolls back the whole
                        // posting.
                        var Datosdetalle = new
                        {
                            IngresoID = lhererrr,
                            PlanPagoID = 0,
                            NroCuota = 0,
                            ConceptoID = string.Empty,
                            CuentaID = datosIngreso.ENTIngresoDetalle[0].CuentaID,
                            ProveedorClienteID = 0,
                            Descripcion = datosIngreso.ENTIngresoDetalle[0].Descripcion,
                            Cantidad = (short?)null,
                            PorDscto = (decimal?)null,
                            MontoIgv = (decimal?)null,
                            MontoCobrado = datosIngreso.MontoTotal,
                            MontoACobrarPrecio = datosIngreso.MontoTotal
                        };

                        _cnnIngre.Execute("SP_InsertIngresoDetalle", Datosdetalle, transaction, commandType: CommandType.StoredProcedure);
                        #endregion

                        #region INSERTAR EGRESOS CABECERAS E INSERTAR EGRESOS DETALLES
                        // Groups the rows by referenced expense, type, series and number, and
                        // keeps the first row of each group as the template for its header. Three
                        // rows where two share F001-10 produce two headers.
                        var datosmontototal = lEDeta.GroupBy(ip=> new {ip.EgresoIDDocRef,ip.TipoDocumentoID,ip.SerieDoc,ip.NumeroDoc}).Select(ip => ip.FirstOrDefault()).ToList();
                        foreach (var parpt in datosmontototal)
                        {
                            // The sum over the template row's group is taken before the header is
                            // built. For example, rows of 30.00 and 20.00 with the same key
                            // produce one header of 50.00. The items of lEDeta keep their own
                            // per-row amounts.
                            var lMontoGrupo = Convert.ToDecimal(lEDeta.Where(ip => ip.EgresoIDDocRef == parpt.EgresoIDDocRef && ip.TipoDocumentoID == parpt.TipoDocumentoID && ip.SerieDoc == parpt.SerieDoc && ip.NumeroDoc == parpt.NumeroDoc).Sum(ip=> ip.MontoTotal));
                            // Every header field except the total, such as BaseImponible,
                            // MontoIgv, person, payment method and dates, comes from the template
                            // row only.
                            var ltameterss = new
                            {
                                CajaID = appSession.CajaID,
                                TipoFondoID = Convert.ToString(parpt.TipoFondoID),
                                MedioPagoID = parpt.MedioPagoID,
                                IngresoIDDocRef = (int?)null,
                                TipoDocRefID = (short?)null,
                                NroDocRef = (string)null,
                                MonedaID = Convert.ToString(parpt.MonedaID),
                                BancoID = (string)null,
                                CuentaBancoID = (short?)null,
                                ConCreID = (short?)null,
                                TipoCambio = (decimal?)null,
                                NroCheque = (string)null,
                                TipoEgresoID = "EMFAC",
                                TipoDocumentoID = parpt.TipoDocumentoID,
                                TipoNCID = (byte?)null,
                                SerieDoc = parpt.SerieDoc,
                                NumeroDoc = parpt.NumeroDoc,
                                TipoPersonaID = "PROV",
                                PersonaID = parpt.PersonaID,
                                FechaProceso = appSession.FechaProceso,
                                FechaDocumento = parpt.FechaDocumento,
                                FechaCancelacion = parpt.FechaDocumento,
                                EstadoID = "A" ,
                                IncluyeIgv = parpt.IncluyeIgv,
                                DocExonIgv = parpt.DocExonIgv,
                                BaseImponible = parpt.BaseImponible,
                                MontoIgv = parpt.MontoIgv,
                                MontoTotal = lMontoGrupo,
                                TotalExonerado = (decimal?)null,
                                SolicitudID = parpt.SolicitudID,
                                UsuarioID= appSession.UsuarioID,
                                SucursalID = _SucursalID,
                                EmpresaID = _EmpresaID
                            };

                            // Reads the new header's id, which links the group's lines inserted
                            // next.
                            var lhererrrr = _cnnIngre.Query<int>("SP_InsertEgreso", ltameterss, transaction, commandType: CommandType.StoredProcedure).SingleOrDefault();

                            // The lines are the group's rows again, matched on the same four keys.
                            // Each is linked to the new header, with MontoPagado set from its own
                            // MontoTotal.
                            var ltameter = lEDeta.Where(ip => ip.EgresoIDDocRef == parpt.EgresoIDDocRef && ip.TipoDocumentoID == parpt.TipoDocumentoID && ip.SerieDoc == parpt.SerieDoc && ip.NumeroDoc == parpt.NumeroDoc).ToList().Select(row1 =>
                               new
                               {
                                   EgresoID = Convert.ToInt32(lhererrrr),
                                   PlanPagoID = row1.PlanPagoID,
                                   ConceptoID = row1.ConceptoID,
                                   CuentaID = row1.CuentaID,
                                   NroCuota = row1.NroCuota,
                                   Descripcion = row1.Descripcion,
                                   Cantidad = row1.Cantidad,
                                   ExonIgv = row1.ExonIgv,
                                   MontoExonerado = row1.MontoExonerado,
                                   BaseImponible = row1.BaseImponible,
                                   MontoIgv = row1.MontoIgv,
                                   MonAPagarPrecio = row1.MonAPagarPrecio,
                                   MontoPagado = row1.MontoTotal,
                                   IngresoDetalleID = (int?)null,
                                   SucursalID = appSession.SucursalID,
                                   EmpresaID = appSession.EmpresaID
                               }).ToList();

                            // Dapper inserts one line per element of ltameter, inside the same
                            // transaction as the header.
                            _cnnIngre.Execute("SP_InsertEgresoDetalle", ltameter, transaction, commandType: CommandType.StoredProcedure);
                        }
                        #endregion

                        #region ACTUALIZAR PLAN DE GASTOS
                        // Runs after all groups are written, keyed by the request id on
                        // datosIngreso, still inside the transaction.
                        var parmUpdateEstadoPlanGasto = new { SolicitudID = datosIngreso.SolicitudID, EmpresaID = appSession.EmpresaID };
                        _cnnIngre.Execute("SP_UpdateEstadoPlandeGastos", parmUpdateEstadoPlanGasto, transaction, commandType: CommandType.StoredProcedure);
                        #endregion

                        // Commits the receipt, every expense group and the plan update together.
                        transaction.Commit();
                    }
                    catch (Exception ex)
                    {
                        // Any failure, including the index on an empty receipt detail, records its
                        // message and rolls back everything written so far.
                        if (ex.InnerException != null)
                        {
                            appSession.ErrorMsg.Add((ex.InnerException == null) ? ex.Message : ex.InnerException.Message);
                        }
                        else
                        {
                            appSession.ErrorMsg.Add(ex.Message);
                        }
                        transaction.Rollback();
                        return false;
                    }
                }

               return true;
            }
            catch (Exception ex)
            {
                // Reached for the CajaID exception, a failure in the series lookup, or an error
                // while opening the connection.
                string lErrMsg = (ex.InnerException == null) ? ex.Message : ex.InnerException.Message;
                appSession.ErrorMsg.Add(lErrMsg);
                return false;
            }
        }
        #endregion
#endregion
    }
}
