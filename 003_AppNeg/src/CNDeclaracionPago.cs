/*
 * Handles payment declarations (deposit vouchers) against a database connection chosen from the
 * session's EmpresaID. It lists declarations through pConsultaDeclaracionPago, keeps only the
 * pending ones, and fills in bank and payment-method descriptions. It also changes a declaration's
 * cash box, validates a new declaration, and saves it with its detail rows in one transaction. All
 * methods share the session's ErrorMsg list, and the save reuses the appResult object created in
 * the constructor. mpGrabarDeclaracionPago always runs mlValidarDatos first and writes nothing
 * when validation adds any message.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dapper;
using PeldeZa;
using System.Data;
using System.Data.SqlClient;

namespace AppNeg
{
    /// <summary>
    /// Logica de las Declaraciones de pago
    /// </summary>
    public class CNDeclaracionPago
    {
        /// <summary>
        /// Supplies EmpresaID, which selects the connection string and is passed to the procedures,
        /// plus UsuarioID and the ErrorMsg list that the methods below clear and fill.
        /// </summary>
        private AppSession _appSession;
        /// <summary>
        /// The object returned by mpGrabarDeclaracionPago. It is not recreated per call, so Msg
        /// entries from an earlier save on this instance are still present in later results.
        /// </summary>
        private AppResult _appResult;

        public CNDeclaracionPago(AppSession sessionApp)
        {
            // Both are assigned through the public properties, which callers can later replace.
            appSession = sessionApp;
            appResult = new AppResult();
        }


        /// <summary>
        ///     Clase atributo de la session del usuario
        /// </summary>
        public AppSession appSession
        {
            set { _appSession = value; }
            get { return _appSession; }
        }

        public AppResult appResult
        {
            get { return _appResult; }
            set { _appResult = value; }
        }

        /// <summary>
        /// Listado de declaraciones de pago desde el Panel Financiero
        /// </summary>
        /// <param name="declaracionPagoID"></param>
        /// <param name="alumnoID"></param>
        /// <param name="cajaID"></param>
        /// <param name="tramiteID"></param>
        /// <returns></returns>
        public  List<ENTGetDeclaracionPago_Result> mlObtenerDeclaracionPago(int declaracionPagoID, int alumnoID, short cajaID, int tramiteID)
        {
            var listar = new List<ENTGetDeclaracionPago_Result>();
            // The connection is opened by Dapper for the query and closed when the using block
            // disposes it.
            using (SqlConnection conexionDataBase = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                // The pending-list methods below pass 0 for the filters they do not use; how a 0
                // filter is treated is decided by the stored procedure.
                var queryParameters = new
                {
                    DeclaracionPagoID = declaracionPagoID,
                    AlumnoID = alumnoID,
                    CajaID = cajaID,
                    TramiteID = tramiteID,
                    EmpresaID = appSession.EmpresaID

                };
                // The result is materialized with ToList before the connection is disposed; no
                // rows gives an empty list, not null.
                listar = conexionDataBase.Query<ENTGetDeclaracionPago_Result>("pConsultaDeclaracionPago", queryParameters, commandType: CommandType.StoredProcedure).ToList();
            }
            return listar;
        }


        /// <summary>
        /// Modificar caja de una declaracion de pago
        /// </summary>
        /// <param name="declaracionPagoID"></param>
        /// <param name="cajaID"></param>
        /// <returns></returns>
        public  bool mpModificarCajaDeclaracionPago(int declaracionPagoID,short cajaID)
        {
            try
            {
                using (SqlConnection conexionDataBase = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                {
                    // True is returned whenever no exception is thrown, whether or not any row was
                    // actually changed.
                    conexionDataBase.Execute("pModificarCajaDeclaracionPago",new { CajaID=cajaID, EmpresaID=appSession.EmpresaID, DeclaracionPagoID= declaracionPagoID });
                }
                return true;
            }
            catch(Exception ex)
            {
                // The inner exception's message is preferred when present. ErrorMsg is not cleared
                // first, so this appends to any earlier messages.
                appSession.ErrorMsg.Add(ex.InnerException == null ? ex.Message : ex.InnerException.Message);
                return false;
            }
        }




        /// <summary>
        /// Listado de declaraciones de pago pendientes de confirmacion por Caja
        /// </summary>
        /// <returns></returns>
        public List<ENTGetDeclaracionPago_Result> mpObtenerDeclaracionPagoPendienteXCajaID(short cajaID)
        {            
            CNTablaGenerica blTablaGrales = new CNTablaGenerica(this.appSession);
            CNSistema blSistema = new CNSistema(this.appSession);
            HardData dtformulario = new HardData();
            // Both lookup lists are loaded once, before the loop, instead of once per declaration.
            var listaMetodosPago = blSistema.mpCargarMetodosPagoWeb();
            var listaBancos = dtformulario.mpObtenerBancos();
            // Filters the query only by cash box; the pending-state filter is applied in memory on
            // the next line.
            List<ENTGetDeclaracionPago_Result> listar = mlObtenerDeclaracionPago(0, 0, cajaID, 0);
            listar = listar.Where(pendiente => (pendiente.EstadoOperacionID == (int)Enumerados.enumAdmDeclaracionesPago.OperacionPendiente)).ToList();
            foreach (var item in listar)
            {
                // Matches by text, comparing CampoID with BancoID.ToString(): BancoID 3 matches
                // "3" but not "03". SingleOrDefault throws if two banks share the same CampoID.
                var rsBanco = listaBancos.Where(banco => (banco.CampoID == item.BancoID.ToString())).SingleOrDefault();
                // When no bank matches, DescriBanco keeps whatever value the query returned.
                if (rsBanco != null)
                {
                    item.DescriBanco = rsBanco.Descripcion;
                }
                // SingleOrDefault throws if two methods share a MetodoPagoID. With no match,
                // DescriMetodoPago is left unchanged.
                var rsMetodo= listaMetodosPago.Where(metodo => (metodo.MetodoPagoID == item.MetodoPagoID)).SingleOrDefault();
                if (rsMetodo != null)
                {
                    item.DescriMetodoPago = rsMetodo.NombreMetodoPago;
                }
            }
            return listar;
        }


        /// <summary>
        /// Listado de declaraciones de pago pendientes de confirmacion por tramite
        /// </summary>
        /// <returns></returns>
        public List<ENTGetDeclaracionPago_Result> mpObtenerDeclaracionPagoPendienteXTramite(int tramiteID)
        {
            CNTablaGenerica blTablaGrales = new CNTablaGenerica(this.appSession);
            CNSistema blSistema = new CNSistema(this.appSession);
            HardData dtformulario = new HardData();
            var listaMetodosPago = blSistema.mpCargarMetodosPagoWeb();
            var listaBancos = dtformulario.mpObtenerBancos();
            // Same flow as the cash-box version, but the query is filtered only by tramiteID.
            List<ENTGetDeclaracionPago_Result> listar = mlObtenerDeclaracionPago(0, 0, 0, tramiteID);
            listar = listar.Where(pendiente => (pendiente.EstadoOperacionID == (int)Enumerados.enumAdmDeclaracionesPago.OperacionPendiente)).ToList();
            foreach (var item in listar)
            {
                // Same text comparison of CampoID against BancoID.ToString() as in the cash-box
                // version.
                var rsBanco = listaBancos.Where(banco => (banco.CampoID == item.BancoID.ToString())).SingleOrDefault();
                if (rsBanco != null)
                {
                    item.DescriBanco = rsBanco.Descripcion;
                }
                var rsMetodo = listaMetodosPago.Where(metodo => (metodo.MetodoPagoID == item.MetodoPagoID)).SingleOrDefault();
                if (rsMetodo != null)
                {
                    item.DescriMetodoPago = rsMetodo.NombreMetodoPago;
                }
            }
            return listar;
        }



        /// <summary>
        /// Valida todos los datos obligatorios y que cumplan alguna regla de negocio
        /// </summary>
        /// <param name="declaracionPago"></param>
        /// <returns></returns>
        public  bool mlValidarDatos(ENTDeclaracionPago declaracionPago)
        {
            // Clearing first makes the returned bool depend only on this declaration. It also
            // discards messages left by earlier calls on the same session.
            appSession.ErrorMsg.Clear();

            if (declaracionPago.BancoID == 0)
            {
                appSession.ErrorMsg.Add("Debe seleccionar el banco donde se ha efectuado el depósito.");
            }
            if (declaracionPago.CuentaBancariaID == 0)
            {
                appSession.ErrorMsg.Add("Debe seleccionar la cuenta bancairia donde se ha efectuado el depósito.");
            }
            if (declaracionPago.MetodoPagoID == 0)
            {
                appSession.ErrorMsg.Add("Debe seleccionar el método de pago que se ha realizado.");
            }
            // The declaration type picks one extra rule. "VoucherDepositoTramite" requires a
            // TramiteID. "VoucherDepositoPlanPago" rejects a reported amount above the amount due:
            // 150 against 120 adds an error, while 120 against 120 passes. Any other type gets
            // neither check.
            if ( declaracionPago.TipoDeclaracionID=="VoucherDepositoTramite")
            {
                if (declaracionPago.TramiteID==0)
                {
                    appSession.ErrorMsg.Add("Debe seleccionar un documento pendiente de pago.");
                }
            }
            else if (declaracionPago.TipoDeclaracionID == "VoucherDepositoPlanPago")
            {
                if (declaracionPago.MontoReportado > declaracionPago.MontoAPagar)
                {
                    appSession.ErrorMsg.Add("El monto a pagar no puede ser menor que el monto reportado");
                }
            }
            // Rejects zero and negative amounts for every declaration type.
            if (declaracionPago.MontoReportado <= 0)
            {
                appSession.ErrorMsg.Add("Ingrese un monto a pagar mayor que 0.");
            }
            if (string.IsNullOrEmpty(declaracionPago.NroOperacion))
            {
                appSession.ErrorMsg.Add("Debe ingresar el número de operación que figura en su voucher de pago.");
            }
            if (declaracionPago.MetodoPagoID==0)
            {
                appSession.ErrorMsg.Add("Debe seleccionar el método de pago que se ha realizado.");
            }

            // The duplicate check runs even when earlier rules already failed, so an empty
            // NroOperacion is still sent to the database.
            using (SqlConnection conexionDataBase = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                string miqueryBanco = "pValidarNroOperacionVoucher";
                var queryParametersBanco = new
                {                   
                    BTAB_ID = declaracionPago.BancoID,
                    NroVoucher = declaracionPago.NroOperacion                   
                };
                // Any returned row means a payment with the same bank and voucher number already
                // exists. Only the first row's student name and date appear in the message.
                var listaOperaciones = conexionDataBase.Query<RespuestaValidacionDeclaracionPago>(miqueryBanco, queryParametersBanco).ToList();
                if (listaOperaciones.Count > 0)
                {
                    appSession.ErrorMsg.Add("No se permite procesar su voucher, ya existe registrado un pago con los mismos datos, solicitado por " + listaOperaciones[0].NombreCompletoAlumno + " el día " + listaOperaciones[0].FechaOperacion.ToShortDateString());
                }
            }

            // The result is true only when none of the checks above added a message.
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
        /// Registro y confirmacion de la DEclaracion de Pago para los Planes de Pago Afectados
        /// </summary>
        /// <param name="declaracionPago"></param>
        public  AppResult mpGrabarDeclaracionPago(ENTDeclaracionPago declaracionPago)
        {
            // When validation fails, execution skips to the end with an Error status, and the
            // reasons are only in appSession.ErrorMsg, not in appResult.Msg.
            if (mlValidarDatos(declaracionPago) == true)
            {
                // Used below to build insert SQL text from a table name, a column list and rows of
                // preformatted values.
                SqlBuilder sqlclase = new SqlBuilder();
                using (SqlConnection conexionDataBase = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                {
                    // BeginTransaction needs an already open connection, unlike the implicit open
                    // used by plain Dapper queries.
                    conexionDataBase.Open();
                    using (SqlTransaction transaction = conexionDataBase.BeginTransaction())
                    {
                        try
                        {
                            string sqlAlumnoPagoInsert = "pInsertarAlumnoPago";
                            var queryParameters = new
                            {
                                AlumnoID = declaracionPago.AlumnoID,
                                UtilizadoPara = declaracionPago.TipoDeclaracionID,
                                TramiteID = declaracionPago.TramiteID,
                                PlanPagoID = declaracionPago.PlanPagoID,
                                EventoID = declaracionPago.EventoID,
                                BancoID = declaracionPago.BancoID,
                                CuentaBancariaID = declaracionPago.CuentaBancariaID,
                                MetodoPagoID = declaracionPago.MetodoPagoID,
                                FechaOperacion = declaracionPago.FechaOperacion,
                                NroVoucher = declaracionPago.NroOperacion,
                                MontoPagado = declaracionPago.MontoReportado,
                                CajaID = declaracionPago.CajaID,
                                UsuarioID = appSession.UsuarioID,
                                SucursalID = declaracionPago.SucursalID,
                                EmpresaID = appSession.EmpresaID

                            };
                            // The procedure is expected to return the new header ID as a single
                            // integer. With no returned row, SingleOrDefault yields 0, which then
                            // becomes the AlumnoPagoID of every detail row.
                            int AlumnoPagoID = conexionDataBase.Query<int>(sqlAlumnoPagoInsert, queryParameters,
                                transaction: transaction, commandType: CommandType.StoredProcedure).SingleOrDefault();




                            // The column order must match the value order built for each row in
                            // the loop below.
                            List<string> itemsAlumnoPagoDetalle = new List<string>();
                            itemsAlumnoPagoDetalle.Add("AlumnoPagoID");
                            itemsAlumnoPagoDetalle.Add("PlanPagoID");
                            itemsAlumnoPagoDetalle.Add("DescripcionPago");
                            itemsAlumnoPagoDetalle.Add("MontoPago");

                            List<string[]> arrayAlumnoPagoDetalle = new List<string[]>();
                            foreach (var item in declaracionPago.ENTDeclaracionPagoDetalle)
                            {
                                // Values are ready-made SQL literals. The description is trimmed,
                                // wrapped in quotes and has its quotes doubled, so O'Neil becomes
                                // 'O''Neil'. The amount uses the invariant culture, so 12.5
                                // becomes "12.5", never "12,5".
                                var valoresAlumnoPagoDetalle = new List<string> { AlumnoPagoID.ToString(), item.PlanPagoID.ToString(),
                                    "'" + item.DescripcionPago.ToString().Trim().Replace("'", "''") + "'",
                                    Convert.ToString(item.Monto, System.Globalization.CultureInfo.InvariantCulture) }.ToArray();
                                arrayAlumnoPagoDetalle.Add(valoresAlumnoPagoDetalle);
                            }


                            // With no detail rows, no detail insert is sent and only the header is
                            // saved. A null detail list instead throws in the loop above, which
                            // leads to the rollback.
                            if (declaracionPago.ENTDeclaracionPagoDetalle.Count > 0)
                            {
                                string queryAlumnoPagoDetalle = sqlclase.mpArmarCadenaInsertSQL("AlumnoPagoDetalle", itemsAlumnoPagoDetalle, arrayAlumnoPagoDetalle);
                                // The whole generated insert text is passed as a single parameter
                                // and runs inside the same transaction as the header insert.
                                conexionDataBase.Execute("pInsertarAlumnoPagoDetalle", new { sql = queryAlumnoPagoDetalle }, transaction: transaction, commandType: CommandType.StoredProcedure);
                            }

                            // StatusCode is set to OK only after Commit returns; an exception
                            // before that goes to the rollback path.
                            appResult.IDResult = AlumnoPagoID;
                            transaction.Commit();
                            appResult.StatusCode = AppResult.enStatusCode.OK;
                            return appResult;    

                        }
                        catch (Exception ex)
                        {
                            // The rollback undoes the header and any detail rows. The message is
                            // recorded in both the session errors and appResult.Msg.
                            transaction.Rollback();
                            string msgError = ex.InnerException == null ? ex.Message : ex.InnerException.Message;
                            appSession.ErrorMsg.Add(msgError);
                            appResult.Msg.Add(msgError);
                            appResult.StatusCode= AppResult.enStatusCode.Error;
                            return appResult;   
                        }


                    } //transaction
                }
            }

            // Reached only when validation failed; no connection was opened on this path.
            appResult.StatusCode= AppResult.enStatusCode.Error;
            return appResult;
        }
    } //class
}
