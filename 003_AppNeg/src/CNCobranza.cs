/*
 * Reads a student's pending installment plans and records cash-desk collections, either for
 * student charges or for point-of-sale sales. The read methods call stored procedures over a
 * connection string chosen from appSession.EmpresaID and copy each row into ENTPlanPagoAlumno,
 * narrowing several ids with Convert. Each save method first checks that the cash desk is open and
 * then runs its own validator. The validator clears appSession.ErrorMsg and refills it. Only when
 * that list ends empty does the save open one transaction that inserts the header, the detail rows
 * and, when electronic invoicing applies to a FACTURA or BOLETA, the transmission response. After
 * a zero result, callers read appSession.ErrorMsg to learn why nothing was saved.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using Dapper;
using PeldeZa;

namespace AppNeg
{
    /// <summary>
    /// Business logic for collections. The only per-instance state is the shared AppSession. Every
    /// method reads EmpresaID from the session, both to build the connection string and as a
    /// stored-procedure parameter. The validators and save methods write user-facing messages into
    /// the same appSession.ErrorMsg list, so every flow run on one session shares a single message
    /// list.
    /// </summary>
    public class CNCobranza
    {
        private SqlBuilder _cnSQL = new SqlBuilder();
        /// <summary>
        /// Backing field for appSession. The reader methods use it to pick the company database.
        /// The save methods also take CajaID, UsuarioID, SucursalID and FechaProceso from it.
        /// </summary>
        private AppSession _appSession;
        /// <summary>
        /// The session is a precondition for every method. Nothing here checks appSession for null,
        /// and the first database call in each method dereferences appSession.EmpresaID.
        /// </summary>
        public CNCobranza(AppSession sessionApp)
        {
            // The assignment goes through the property rather than the field, so any later change
            // to the property body also applies here.
            appSession = sessionApp;
        }
        #region propiedades

        /// <summary>
        /// The public setter lets a caller swap the session after construction. Later calls then
        /// use the new EmpresaID, CajaID, UsuarioID and ErrorMsg, including the list the validators
        /// clear.
        /// </summary>
        public AppSession appSession { get => _appSession; set => _appSession = value; }

        #endregion

        /// <summary>
        /// Runs GetPagosPendientesAlumno for one student in the session's company and maps each row
        /// to ENTPlanPagoAlumno in the order the procedure returns them. All rows are buffered into
        /// listaObj, and the connection is disposed before mapping starts. An empty result gives an
        /// empty list, not null. This variant copies DeclaracionPagoID but leaves SucursalID and
        /// PagoDeclarado at their defaults.
        /// </summary>
        public List<ENTPlanPagoAlumno> mpObtenerPlanPagoAlumno(int _AlumnoID)
        {
            ENTPlanPagoAlumno objp;
            var listaObj = new List<ENTGetPagosPendientesAlumno_Result>();
            var listaRetorno = new List<ENTPlanPagoAlumno>();
            using (var conn = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                conn.Open();
                var parameters = new { AlumnoID = _AlumnoID, EmpresaID = appSession.EmpresaID };
                // ToList materialises every row while the connection is still open. The foreach
                // below therefore works only on memory and needs no open connection.
                listaObj.AddRange(conn.Query<ENTGetPagosPendientesAlumno_Result>("GetPagosPendientesAlumno", parameters, commandType: CommandType.StoredProcedure).ToList());
            }
            foreach (var item in listaObj)
            {
                objp = new ENTPlanPagoAlumno();
                objp.PlanPagoID = item.PlanPagoID;
                objp.MatriculaID = item.MatriculaID;
                objp.TasaID = item.TasaID;
                // Convert.ToInt16 and Convert.ToByte narrow the source ids. A CarreraID above
                // 32767, or a TurnoID, MonedaID or MesID above 255, throws OverflowException, and
                // the whole list is lost for that call. For example, TurnoID 300 fails while 3
                // maps to (byte)3.
                objp.CarreraID = Convert.ToInt16(item.CarreraID);
                objp.TurnoID = Convert.ToByte(item.TurnoID);
                objp.DescripcionTipoPago = item.DescripcionTipoPago;
                objp.DescripcionPago = item.DescripcionPago;
                objp.TipoPagoID = item.TipoPagoID;
                objp.AlumnoID = item.AlumnoID;
                objp.NroCuota = item.NroCuota;
                objp.FechaVencimiento = item.FechaVencimiento;
                objp.MontoCuota = item.MontoCuota;
                objp.SaldoCuota = item.SaldoCuota;
                objp.EstadoID = item.EstadoID;
                // This reader copies the declaration id straight from the row. The web variant
                // below instead derives a boolean PagoDeclarado by matching pending declarations.
                objp.DeclaracionPagoID = item.DeclaracionPagoID;
                objp.MonedaID = Convert.ToByte(item.MonedaID);
                objp.MesID = Convert.ToByte(item.MesID);
                objp.NombreMes = item.NombreMes;
                listaRetorno.Add(objp);
            }
            return listaRetorno;
        }
        /// <summary>
        /// Builds the same plan list as mpObtenerPlanPagoAlumno, adds SucursalID and a
        /// PagoDeclarado flag, and omits DeclaracionPagoID. First it loads the student's
        /// declarations for the given cash desk and keeps those still in PendienteCaja. Then it
        /// loads the pending installments and marks each one whose PlanPagoID appears among those
        /// declarations. Open is never called, so Dapper opens and closes the shared connection
        /// around each Query.
        /// </summary>
        public List<ENTPlanPagoAlumno> mpObtenerPlanPagoAlumnoWeb(int alumnoID, short cajaID)
        {

            ENTPlanPagoAlumno PlanPago;
            var listPagosPendientesXAlumno = new List<ENTGetPagosPendientesAlumno_Result>();
            var declaraciones = new List<ENTGetDeclaracionPago_Result>();

            var listaRetorno = new List<ENTPlanPagoAlumno>();

            using (var conn = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                // Zero is passed for DeclaracionPagoID and MedioPagoID, while AlumnoID and CajaID
                // narrow the search. Whatever rows come back are filtered by state in memory on
                // the next line, not by the procedure.
                var parameters = new { DeclaracionPagoID = 0, AlumnoID = alumnoID, CajaID = cajaID, MedioPagoID = 0, EmpresaID = appSession.EmpresaID };
                declaraciones.AddRange(conn.Query<ENTGetDeclaracionPago_Result>("GetDeclaracionPago", parameters, commandType: CommandType.StoredProcedure).ToList());
                // Only declarations in PendienteCaja can mark an installment. A declaration for
                // the same PlanPagoID in any other state leaves PagoDeclarado false.
                declaraciones = declaraciones.Where(d => d.EstadoDeclaracionPagoID == (int)CNEnumeraciones.enEstadoDeclaracionPago.PendienteCaja).ToList();

                var parametersPendientes = new { AlumnoID = alumnoID, EmpresaID = appSession.EmpresaID };
                listPagosPendientesXAlumno.AddRange(conn.Query<ENTGetPagosPendientesAlumno_Result>("GetPagosPendientesAlumno", parametersPendientes, commandType: CommandType.StoredProcedure).ToList());
                foreach (var item in listPagosPendientesXAlumno)
                {

                    PlanPago = new ENTPlanPagoAlumno();
                    PlanPago.PlanPagoID = item.PlanPagoID;
                    PlanPago.MatriculaID = item.MatriculaID;
                    PlanPago.TasaID = item.TasaID;
                    PlanPago.CarreraID = Convert.ToInt16(item.CarreraID);
                    PlanPago.TurnoID = Convert.ToByte(item.TurnoID);
                    PlanPago.DescripcionTipoPago = item.DescripcionTipoPago;
                    PlanPago.DescripcionPago = item.DescripcionPago;
                    PlanPago.TipoPagoID = item.TipoPagoID;
                    PlanPago.AlumnoID = item.AlumnoID;
                    PlanPago.NroCuota = item.NroCuota;
                    PlanPago.FechaVencimiento = item.FechaVencimiento;
                    PlanPago.MontoCuota = item.MontoCuota;
                    PlanPago.SaldoCuota = item.SaldoCuota;
                    PlanPago.EstadoID = item.EstadoID;
                    PlanPago.MonedaID = Convert.ToByte(item.MonedaID);
                    PlanPago.MesID = Convert.ToByte(item.MesID);
                    PlanPago.NombreMes = item.NombreMes;
                    PlanPago.SucursalID = item.SucursalID;
                    // This is a linear scan of the filtered declarations for each installment. For
                    // example, with pending declarations for PlanPagoID 15, 15 and 22, installment
                    // 15 gets true, installment 22 gets true, and installment 30 gets false.
                    // Duplicate declarations do not change the flag.
                    if (declaraciones.Where(d => d.PlanPagoID == item.PlanPagoID).ToList().Count > 0)
                    {
                        PlanPago.PagoDeclarado = true;
                    }
                    else
                    {
                        PlanPago.PagoDeclarado = false;
                    }

                    listaRetorno.Add(PlanPago);
                }
            }
            return listaRetorno;
        }

        /// <summary>
        /// Lists pending installments from GetPagosPendientesAlumnoMatrRetiradas. It iterates
        /// Dapper's result directly inside the using block, and since Dapper buffers by default,
        /// all rows are read before the loop starts. Unlike the other two readers, it fills
        /// DescripcionPeriodo from NombrePeriodo. It leaves MesID, NombreMes, DeclaracionPagoID,
        /// SucursalID and PagoDeclarado at their defaults.
        /// </summary>
        public List<ENTPlanPagoAlumno> mpObtenerPlanPagoAlumnoMatriculasRetiradas(int alumnoID)
        {
            ENTPlanPagoAlumno PlanPago;


            var listaRetorno = new List<ENTPlanPagoAlumno>();

            using (var conn = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {

                var parametersPendientes = new { AlumnoID = alumnoID, EmpresaID = appSession.EmpresaID };
                foreach (var item in conn.Query<ENTGetPagosPendientesAlumnoMatrRet_Result>("GetPagosPendientesAlumnoMatrRetiradas", parametersPendientes, commandType: CommandType.StoredProcedure))
                {

                    PlanPago = new ENTPlanPagoAlumno();
                    PlanPago.PlanPagoID = item.PlanPagoID;
                    PlanPago.MatriculaID = item.MatriculaID;
                    PlanPago.DescripcionPeriodo = item.NombrePeriodo;
                    PlanPago.TasaID = item.TasaID;
                    // The same narrowing rules as the other readers apply: out-of-range CarreraID,
                    // TurnoID or MonedaID values throw OverflowException and abort the whole call.
                    PlanPago.CarreraID = Convert.ToInt16(item.CarreraID);
                    PlanPago.TurnoID = Convert.ToByte(item.TurnoID);
                    PlanPago.DescripcionTipoPago = item.DescripcionTipoPago;
                    PlanPago.DescripcionPago = item.DescripcionPago;
                    PlanPago.TipoPagoID = item.TipoPagoID;
                    PlanPago.AlumnoID = item.AlumnoID;
                    PlanPago.NroCuota = item.NroCuota;
                    PlanPago.FechaVencimiento = item.FechaVencimiento;
                    PlanPago.MontoCuota = item.MontoCuota;
                    PlanPago.SaldoCuota = item.SaldoCuota;
                    PlanPago.EstadoID = item.EstadoID;
                    PlanPago.MonedaID = Convert.ToByte(item.MonedaID);

                    listaRetorno.Add(PlanPago);
                }
            }
            return listaRetorno;
        }
        /// <summary>
        /// Returns a user-facing message when the reference number has already been used on an
        /// income for the same bank, and an empty string in every other case. Callers can therefore
        /// treat an empty result as "no conflict found". The same lookup is repeated inline inside
        /// mlValidarDatos, which omits the payment-method and person lines.
        /// </summary>
        public string mlValidarNroDocumentoReferencia(string nroDocRef, short bancoID)
        {

            List<ENTGetIngresoNroDocRef_Result> ListaObj = new List<ENTGetIngresoNroDocRef_Result>();
            // Only an exactly empty string returns before any database work. A value made only of
            // spaces fails this test, is trimmed to empty below, and is still sent to the
            // procedure.
            if (nroDocRef == string.Empty)
            {
                return string.Empty;
            }

            using (var conn = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                var parameters = new { NroDocRef = nroDocRef.Trim(), EmpresaID = appSession.EmpresaID };
                ListaObj = conn.Query<ENTGetIngresoNroDocRef_Result>("GetIngresoNroDocRef", parameters, commandType: CommandType.StoredProcedure).ToList();
            }
            // Only the first returned row is examined. If the procedure returns several uses of
            // the number, the result depends on which bank happens to come first in its ordering.
            if (ListaObj.Count > 0)
            {
                // Both bank ids go through Convert.ToInt16, so the comparison is numeric rather
                // than textual. A match on the number but not the bank returns an empty string,
                // meaning the number counts as free for this bank.
                if (Convert.ToInt16(ListaObj[0].BancoID) == Convert.ToInt16(bancoID))
                {
                    string strNombrePersona = string.Empty;
                    string strMedioPago = string.Empty;
                    CNTablaGenerica _TG = new CNTablaGenerica(appSession);
                    // The description of the payment method comes from the generic table keyed
                    // "ctaMedioPagoActivoPago". Its ValorActivo is matched against
                    // TipoCajaTipoDocID rendered as a plain integer string. For example, id 7
                    // becomes "7", so a stored "07" would not match. When nothing matches, the
                    // "Medio de Pago" line is left blank.
                    List<ENTTablaGenerica> _listTG = _TG.mpDevolverDescripcionValorTGBD("ctaMedioPagoActivoPago");
                    _listTG = _listTG.Where(mp => mp.ValorActivo == Convert.ToString(Convert.ToInt16(ListaObj[0].TipoCajaTipoDocID))).ToList();
                    if (_listTG.Count > 0)
                    {
                        strMedioPago = _listTG[0].Descripcion;
                    }
                    // The student's name is added only for rows whose TipoIngresoID is "I". If the
                    // student lookup returns null, the message simply ends without a name line.
                    if (ListaObj[0].TipoIngresoID == "I")//Solo por ingreso
                    {
                        CNAlumno cnAlumno = new CNAlumno(appSession);
                        ENTAlumno alumno = cnAlumno.mpObtenerAlumnoPorID(Convert.ToInt32(ListaObj[0].PersonaID));
                        if (alumno != null)
                        {
                            strNombrePersona = "Alumno: " + alumno.NombresCompletosAlumno;
                        }
                    }
                    // The message is built one field per line, joined with Environment.NewLine. A
                    // row with SerieDoc B001 and NumeroDoc 123 prints as "Nro Doc: B001-123",
                    // followed by the optional "Alumno: ..." line.
                    return $"El nro. de documento de referencia ya ha sido utilizado en el documento: {Environment.NewLine}Medio de Pago: {strMedioPago}{Environment.NewLine}Fecha de Proceso: {ListaObj[0].FechaProceso.Value.ToShortDateString()}{Environment.NewLine}Tipo doc: {ListaObj[0].DescriTipoDoc}{Environment.NewLine}Nro Doc: {ListaObj[0].SerieDoc}-{ListaObj[0].NumeroDoc.ToString()}{Environment.NewLine}{strNombrePersona}";
                }
                else
                {
                    return string.Empty;
                }
            }
            else
            {
                return string.Empty;
            }
        }
        /// <summary>
        /// Validates a student collection before it is saved and returns true only when
        /// appSession.ErrorMsg ends empty. Checks do not stop at the first failure, so one call can
        /// report several problems at once; only the detail loop and the declaration loop break
        /// early. Some rules depend on system flags read through CNSistema: cgManejaCajas,
        /// cgVerificarDuplicidadNroDocRef and cgSunatFacturacionElectronica.
        /// </summary>
        public bool mlValidarDatos(ENTIngreso _C, IList<ENTIngresoDetalle> _D, CPE.DATOSCLIENTE _DatosCliente)
        {
            CNSistema cnSistema = new CNSistema(appSession);
            // Clearing first means that any message already in the session before validation is
            // discarded. The save method adds its own cash-desk message only on an early return,
            // before this runs, so that message is kept.
            appSession.ErrorMsg.Clear();
            ENTIngreso Ingr = _C;
            // The cash desk's state is checked here only when the system manages cash desks, that
            // is, when the flag equals "S". Any other value skips the check entirely.
            if (cnSistema.cgManejaCajas == CNEnumeraciones.enIndicativos.S.ToString())
            {
                CNCaja _CNCaja = new CNCaja(appSession);
                if (!_CNCaja.mpVerificarEstadoCaja())
                {
                    appSession.ErrorMsg.Add("La caja ya se encuentra cerrada.");
                }
            }

            if (Ingr.TipoDocumentoID == 0)
            {
                appSession.ErrorMsg.Add("Debe de seleccionar un convenio/tipo documento a grabar.");
            }

            if (Ingr.SerieDoc == null || Ingr.SerieDoc == string.Empty)
            {
                appSession.ErrorMsg.Add("Debe de ingresar una serie del documento.");
            }
            // A series of exactly "005" is rejected for every document type. This is an exact
            // string match, so "5" or "0005" passes this test.
            if (Ingr.SerieDoc == "005")
            {
                appSession.ErrorMsg.Add("El sistema no esta habilitado para realizar facturas.");
            }

            if (Ingr.NumeroDoc == null || Ingr.NumeroDoc == string.Empty)
            {
                appSession.ErrorMsg.Add("Debe de ingresar el nro. del documento.");
            }

            CNEstructuraFormaPago cnFormaPago = new CNEstructuraFormaPago(appSession);
            // The bank requirements depend on the payment method's AfectaBanco flag.
            // SingleOrDefault throws InvalidOperationException if the lookup returns more than one
            // row. Here BancoID is compared only to string.Empty, so a BancoID of "0" passes this
            // block; it is caught only by the MedioPagoID 3 rule below.
            var medioPago = cnFormaPago.mpObtenerMedioPagoXID(Ingr.MedioPagoID).SingleOrDefault();
            if (medioPago.AfectaBanco == CNEnumeraciones.enIndicativos.S.ToString())
            {
                if (Ingr.BancoID == string.Empty)
                {
                    appSession.ErrorMsg.Add("Debe de seleccionar el Banco.");
                }
                if (Ingr.CuentaBancoID == 0)
                {
                    appSession.ErrorMsg.Add("Debe de seleccionar una cuenta de banco.");
                }
            }

            ENTGetVerificarDocumentoIngreso_Result iQueryVerificarDocumento;
            using (var conn = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                var parameters = new { TipoDocumentoID = Ingr.TipoDocumentoID, SerieDoc = Ingr.SerieDoc, NumeroDoc = Ingr.NumeroDoc, EmpresaID = appSession.EmpresaID };
                // Any existing income with the same document type, series and number adds the
                // duplicate message. Because SingleOrDefault is used, two or more matching rows
                // throw instead of adding a message.
                iQueryVerificarDocumento = conn.Query<ENTGetVerificarDocumentoIngreso_Result>("GetVerificarDocumentoIngreso", parameters, commandType: CommandType.StoredProcedure).SingleOrDefault();
            }
            if (iQueryVerificarDocumento != null)
            {
                appSession.ErrorMsg.Add("Ya se grabó un documento con el mismo tipo de documento, serie y numero.");
            }

            // MedioPagoID 67 adds its own bank, account and cheque checks on top of the
            // AfectaBanco block. For example, an empty bank on a method with AfectaBanco "S" and
            // id 67 produces two separate bank messages.
            if (Ingr.MedioPagoID == 67)
            {
                if (Ingr.BancoID.Trim() == string.Empty)
                {
                    appSession.ErrorMsg.Add("Debe de indicar el banco.");
                }
                if (Ingr.CuentaBancoID == 0)
                {
                    appSession.ErrorMsg.Add("Debe de indicar la cuenta del banco.");
                }
                if (Ingr.NroCheque.Trim() == string.Empty)
                {
                    appSession.ErrorMsg.Add("Debe de indicar el numero del cheque.");
                }
            }

            // MedioPagoID 3 requires a bank that is neither empty nor "0", a bank account and a
            // reference number. The duplicate-reference lookup runs only when the reference is
            // non-blank and the system flag cgVerificarDuplicidadNroDocRef is "S".
            if (Ingr.MedioPagoID == 3)
            {
                if (Ingr.BancoID.ToString() == "0" || Ingr.BancoID.ToString() == string.Empty)
                {
                    appSession.ErrorMsg.Add("Debe de indicar el banco.");
                }
                if (Ingr.CuentaBancoID == 0)
                {
                    appSession.ErrorMsg.Add("Debe de indicar la cuenta del banco.");
                }
                if (Ingr.NroDocRef.Trim() == string.Empty)
                {
                    appSession.ErrorMsg.Add("Debe de indicar el numero de deposito/transferencia");
                }
                else
                {
                    if (cnSistema.cgVerificarDuplicidadNroDocRef == CNEnumeraciones.enIndicativos.S.ToString())
                    {
                        List<ENTGetIngresoNroDocRef_Result> ListaObj = new List<ENTGetIngresoNroDocRef_Result>();
                        using (var conn = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                        {
                            var parameters = new { NroDocRef = Ingr.NroDocRef.Trim(), EmpresaID = appSession.EmpresaID };
                            ListaObj = conn.Query<ENTGetIngresoNroDocRef_Result>("GetIngresoNroDocRef", parameters, commandType: CommandType.StoredProcedure).ToList();
                        }
                        if (ListaObj.Count > 0)
                        {
                            // This mirrors mlValidarNroDocumentoReferencia. Only the first
                            // returned row is compared, the bank ids are compared numerically, and
                            // a hit on another bank raises no error. The message built here lacks
                            // the payment-method and person lines.
                            if (Convert.ToInt16(ListaObj[0].BancoID) == Convert.ToInt16(Ingr.BancoID))
                            {
                                appSession.ErrorMsg.Add("El nro. de documento de referencia ya ha sido utilizado en el documento: " + Environment.NewLine + "Fecha de Proceso: " + ListaObj[0].FechaProceso.Value.ToShortDateString() + Environment.NewLine + "Tipo doc: " + ListaObj[0].DescriTipoDoc + Environment.NewLine + "Nro Doc: " + ListaObj[0].SerieDoc + "-" + ListaObj[0].NumeroDoc.ToString());
                            }
                        }
                    }


                }
            }

            // Only an exact zero total is rejected. Negative totals reach the later checks
            // unchanged.
            if (Ingr.MontoTotal == 0)
            {
                appSession.ErrorMsg.Add("El documento no tiene monto.");
            }

            // An empty detail list gets this message. The loop below then does nothing, and the
            // declaration check finds no ids.
            if (_D.Count < 1)
            {
                appSession.ErrorMsg.Add("El documento debe de tener por lo menos un registro en el detalle de la venta.");
            }

            // The first detail whose currency differs from the document ends the loop, so the
            // items after it are not checked for zero or over-balance. For example, with three
            // items where item 2 has a different currency, item 1 is fully checked, item 2 reports
            // the currency message, and item 3 is skipped. Currency is compared as text: MonedaID
            // 1 becomes "1", so a MonedaTasaID of "01" counts as different.
            for (int i = 0; i < _D.Count; i++)
            {
                ENTIngresoDetalle IngrDetalle = _D[i];

                if (IngrDetalle.MonedaTasaID != Convert.ToString(Ingr.MonedaID).Trim())
                {
                    appSession.ErrorMsg.Add("La tasa " + IngrDetalle.Descripcion + " tiene una moneda diferente a la del documento, verifique.");
                    break;
                }
                if (IngrDetalle.MontoCobrado == 0)
                {
                    appSession.ErrorMsg.Add("El item " + Convert.ToString(i + 1) + " no tiene un monto");
                }

                // Collecting more than the remaining balance is rejected, while collecting exactly
                // the balance passes. For example, MontoCobrado 150 against MontoAPagarCobranza
                // 120 on the second item reports item 2; the number is i + 1, so it is 1-based.
                if (IngrDetalle.MontoCobrado > IngrDetalle.MontoAPagarCobranza)
                {
                    appSession.ErrorMsg.Add("El monto a cobrar es mayor que el saldo del servicio en los detalle del item:" + Convert.ToString(i + 1));
                }
            }

            // Zero and negative ids are ignored, and duplicates collapse to one lookup each. For
            // example, detail ids 5, 5, 0 and 8 give the list [5, 8].
            List<int> ListaDeclPago = _D.Where(d => d.DeclaracionPagoID > 0).Select(d => d.DeclaracionPagoID).Distinct().ToList();
            if (ListaDeclPago.Count > 0)
            {
                using (var conn = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                {

                    // Each referenced declaration has to exist and still be pending at the cash
                    // desk. Any other state flags it as invalid.
                    foreach (int declPagoID in ListaDeclPago)
                    {
                        // Each lookup passes the document's PersonaID as AlumnoID and the
                        // document's CajaID. A declaration recorded under another student or cash
                        // desk would therefore come back empty and be reported. The loop breaks
                        // after the first bad declaration, so only one message is added however
                        // many fail.
                        var parameters = new { DeclaracionPagoID = declPagoID, AlumnoID = Ingr.PersonaID, CajaID = Ingr.CajaID, MedioPagoID = 0, EmpresaID = appSession.EmpresaID };
                        var declPago = conn.Query<ENTGetDeclaracionPago_Result>("GetDeclaracionPago", parameters, commandType: CommandType.StoredProcedure).ToList();
                        if (declPago.Count == 0 || declPago.Any(d => d.EstadoDeclaracionPagoID != (int)CNEnumeraciones.enEstadoDeclaracionPago.PendienteCaja))
                        {
                            appSession.ErrorMsg.Add("Una de declaraciones de pago se ha tuvo un error por favor verifique");
                            break;
                        }
                    }
                }
            }

            // These rules apply only when electronic invoicing is enabled. The date floor is the
            // server date minus five days, computed with AddDays, which keeps the time of day. For
            // example, if the server returns the 10th at 14:00, the floor is the 5th at 14:00, and
            // a document dated the 5th at midnight is rejected.
            if (cnSistema.cgSunatFacturacionElectronica == CNEnumeraciones.enIndicativos.S.ToString())
            {
                DateTime dateHoy = cnSistema.mpObtenerFechaServer();
                if (Ingr.FechaDocumento < dateHoy.AddDays(-5))
                {
                    appSession.ErrorMsg.Add($"La fecha del documento no puede ser menos de 5 dias contados a partir de la fecha actual {dateHoy.AddDays(-5).ToString()}.");
                }
                // For document type 1, the series must start with "F" and have more than three
                // characters. "F001" passes, while "F01" fails the length rule and "B001" fails
                // the prefix rule. Both messages can appear together.
                if (Ingr.TipoDocumentoID == 1)
                {
                    if (!Ingr.SerieDoc.StartsWith("F"))
                    {
                        appSession.ErrorMsg.Add("La serie tiene que empezar con F");
                    }
                    if (Ingr.SerieDoc.Length <= 3)
                    {
                        appSession.ErrorMsg.Add("La serie debe tener más de 3 caracteres");
                    }
                }
                // This is the same pair of rules for document type 3 with the prefix "B". "B001"
                // passes, while "001" reports both problems at once.
                if (Ingr.TipoDocumentoID == 3)
                {
                    if (!Ingr.SerieDoc.StartsWith("B"))
                    {
                        appSession.ErrorMsg.Add("La serie tiene que empezar con B");
                    }
                    if (Ingr.SerieDoc.Length <= 3)
                    {
                        appSession.ErrorMsg.Add("La serie debe tener más de 3 caracteres");
                    }
                }
                // The client checks run only when client data was supplied. The length rules check
                // character count only: a DNI must have 8 characters, a RUC 11 and a CEX 9. For
                // example, a DNI of "1234567" reports the 8-digit message. A DNI client also adds
                // a message whenever the document is not the FACTURA type.
                if (_DatosCliente != null)// Por si el pago es 0
                {

                    if (_DatosCliente.TipoDocumentoCliente == CPE.Enumeraciones.TipoDocumentoClienteEmpresa.DNI && Ingr.TipoDocumentoID != (int)CNEnumeraciones.enTipoDocumentoCajaMedioPago.FACTURA)
                    {
                        appSession.ErrorMsg.Add("Si el cliente es con DNI, el comprobante tiene que ser una Factura");
                    }
                    if (_DatosCliente.TipoDocumentoCliente == CPE.Enumeraciones.TipoDocumentoClienteEmpresa.DNI && _DatosCliente.NroDocumentoCliente.Length != 8)
                    {
                        appSession.ErrorMsg.Add("El cliente tiene que tener 8 dígitos");
                    }
                    if (_DatosCliente.TipoDocumentoCliente == CPE.Enumeraciones.TipoDocumentoClienteEmpresa.RUC && _DatosCliente.NroDocumentoCliente.Length != 11)
                    {
                        appSession.ErrorMsg.Add("El cliente tiene que tener 11 dígitos");
                    }
                    if (_DatosCliente.TipoDocumentoCliente == CPE.Enumeraciones.TipoDocumentoClienteEmpresa.CEX && _DatosCliente.NroDocumentoCliente.Length != 9)
                    {
                        appSession.ErrorMsg.Add("El cliente tiene que tener 9 dígitos");
                    }
                }
            }

            // The result depends only on the shared message list, so every message added above,
            // from any rule, makes the validation fail.
            if (appSession.ErrorMsg.Count > 0)
            {

                return false;
            }
            else
            {

                return true;
            }
        }

        // Guardar cobranza de alumno
        public int mpGrabarDatosCobranzaAlumno(ENTIngreso _Ingreso, IList<ENTIngresoDetalle> _IngresoDetalle, CPE.DATOSCLIENTE _DatosCliente, ENTTramite datosTramite, CNEnumeraciones.enModoEdicion _Accion, CNEnumeraciones.enProcesos _Proceso, CPE.Enumeraciones.TipoAfectacionGeneral _TipoAfectacionIGV, short _SucursalID, string _EmpresaID)
        {
            // Saves a student collection and returns the new IngresoID. It returns 0 when the cash
            // desk is closed, validation fails, the cash desk lacks the series, or any database or
            // transmission step throws; in each of those cases appSession.ErrorMsg holds the
            // reason. The header takes SucursalID and EmpresaID from the parameters, while the
            // optional trámite and the other procedures take them from appSession. Work inside the
            // transaction runs in this order: header, trámite, details, plan links, declaration
            // update, transmission, response row, then commit.
            CNTipoDocumento cnTipoDocumento = new CNTipoDocumento(appSession);
            CNSucursal cnSucursal = new CNSucursal(appSession);
            CNSistema cnSistema = new CNSistema(appSession);
            CNCaja cnCaja = new CNCaja(appSession);
            ENTGetCajaTipoDocumento_Result _cajaTipoDocumentoSelected = new ENTGetCajaTipoDocumento_Result();
            // The cash-desk record is loaded before any check because its certificate and
            // production folders are read later, when the transmission data is built.
            ENTCaja _caja = cnCaja.mpObtenerCajasXID(_Ingreso.CajaID);
            int iGeneradoID = 0;
            // This check always runs, regardless of cgManejaCajas, and returns before validation.
            // Because it returns before mlValidarDatos clears the list, its message stays in
            // ErrorMsg.
            if (!cnCaja.mpVerificarEstadoCaja())
            {
                appSession.ErrorMsg.Add("La caja ya se encuentra cerrada.");
                return 0;
            }
            var ddd = mlValidarDatos(_Ingreso, _IngresoDetalle, _DatosCliente);
            if (ddd)
            {
                // The series row is fetched only for a FACTURA or BOLETA under electronic
                // invoicing, and the first matching row is used. In every other case
                // _cajaTipoDocumentoSelected remains a freshly constructed object. The
                // transmission branch below reads it only under the same conditions.
                if (cnSistema.cgSunatFacturacionElectronica == CNEnumeraciones.enIndicativos.S.ToString())//Si esta acitvo el envio de informacion que busque el tipo de documento
                {
                    if (_Ingreso.TipoDocumentoID == (int)CNEnumeraciones.enTipoDocumentoCajaMedioPago.FACTURA || _Ingreso.TipoDocumentoID == (int)CNEnumeraciones.enTipoDocumentoCajaMedioPago.BOLETA)
                    {
                        List<ENTGetCajaTipoDocumento_Result> _listaCajaTipoDocumentos = cnCaja.mpObtenerCajaTiposDocumentosSeries(_Ingreso.CajaID, _Ingreso.TipoDocumentoID, _Ingreso.SerieDoc, _Ingreso.SucursalID);
                        if (_listaCajaTipoDocumentos.Count == 0)
                        {
                            appSession.ErrorMsg.Add("El caja no cuenta con la serie ingresada para el tipo de docuemnto especificado.");
                            return 0;
                        }
                        _cajaTipoDocumentoSelected = _listaCajaTipoDocumentos[0];
                    }
                }


                CNCuenta cnCuenta = new CNCuenta(appSession);
                // The account list is loaded before the connection opens, so this lookup is not
                // part of the transaction.
                List<ENTCuenta> listCuentas = cnCuenta.mpObtenerCuentasAll(CNEnumeraciones.enIngresoEgreso.IngresoEgreso);

                // Any exception inside this try is turned into a message and a 0 result, not
                // rethrown. When control leaves the using block without Commit, the transaction is
                // disposed uncommitted, and SqlTransaction then rolls back everything written.
                try
                {
                    using (var conn = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                    {
                        // The connection is opened explicitly because BeginTransaction throws on a
                        // closed connection.
                        conn.Open();

                        using (var transaction = conn.BeginTransaction())
                        {
                            // Several parameters take values whose names differ from the fields
                            // they come from, or are fixed. CajaID comes from the session, not
                            // from _Ingreso.CajaID, which is used for the series lookup and the
                            // zero check. TipoPersonaID receives TipoFondoID, and
                            // PersonaTipoclienteID receives TipoPersonaID. FechaIngreso is the
                            // session's process date, and FechaProceso is the document date.
                            // FormaID 1, TipoIngresoID "I" and EstadoIngresoID "A" are fixed.
                            var paraIngreso = new
                            {
                                CajaID = appSession.CajaID,
                                TipoPersonaID = Convert.ToString(_Ingreso.TipoFondoID),
                                FormaID = 1,
                                MedioPagoID = _Ingreso.MedioPagoID,
                                NroDocRef = _Ingreso.NroDocRef,
                                MonedaID = Convert.ToString(_Ingreso.MonedaID),
                                BancoID = _Ingreso.BancoID,
                                CuentaBancoID = _Ingreso.CuentaBancoID,
                                TipoCambio = _Ingreso.TipoCambio,
                                NroCheque = _Ingreso.NroCheque,
                                TipoIngresoID = "I",
                                TipoDocumentoID = _Ingreso.TipoDocumentoID,
                                SerieDoc = _Ingreso.SerieDoc,
                                NumeroDoc = _Ingreso.NumeroDoc,
                                TipoTarjetaID = _Ingreso.TipoTarjetaID,
                                NroTarjeta = _Ingreso.NroTarjeta,
                                PersonaTipoclienteID = _Ingreso.TipoPersonaID,
                                PersonaID = _Ingreso.PersonaID,
                                FechaIngreso = appSession.FechaProceso,
                                FechaProceso = _Ingreso.FechaDocumento,
                                FechaCancelacion = _Ingreso.FechaCancelacion,
                                EstadoIngresoID = "A",
                                ContabilizarSN = true,
                                BaseImponible = _Ingreso.BaseImponible,
                                MontoIgv = _Ingreso.MontoIgv,
                                MontoTotal = Convert.ToDecimal(_Ingreso.MontoTotal),
                                PorIgv = _Ingreso.PorIgv,
                                TipoOpeElectronica = _Ingreso.TipoOpeElectronica,
                                ProveedorClienteID = _Ingreso.ProveedorClienteID,
                                IGVSobreExonerado = _Ingreso.IGVSobreExonerado,
                                UsuarioIngreso = appSession.UsuarioID,
                                SucursalID = _SucursalID,
                                EmpresaID = _EmpresaID
                            };

                            // The procedure's single returned value becomes the IngresoID that
                            // links every later insert in this transaction: the trámite, each
                            // detail row and the response row.
                            iGeneradoID = conn.Query<int>("InsertIngreso", paraIngreso, commandType: CommandType.StoredProcedure, transaction: transaction).SingleOrDefault();

                            // A trámite is written only when one is supplied. It is tied to the
                            // new income through IngresoID, and its PersonalID and UsuarioID are
                            // both the session user.
                            if (datosTramite != null)
                            {
                                var paraTramite = new
                                {
                                    AlumnoID = datosTramite.AlumnoID,
                                    TipoDocumentoID = datosTramite.TipoDocumentoID,
                                    TipoOrigenID = datosTramite.TipoOrigenID,
                                    NroDocumento = datosTramite.NroDocumento,
                                    SerieDoc = datosTramite.SerieDoc,
                                    NumeroDoc = datosTramite.NumeroDoc,
                                    MotivoID = datosTramite.MotivoID,
                                    FechaTramite = datosTramite.FechaTramite,
                                    Observacion = datosTramite.Observacion,
                                    PersonalID = appSession.UsuarioID,
                                    PersonalIDAprobatoria = datosTramite.PersonalIDAprobatoria,
                                    IngresoID = iGeneradoID,
                                    UsuarioID = appSession.UsuarioID,
                                    SucursalID = appSession.SucursalID,
                                    EmpresaID = appSession.EmpresaID
                                };
                                conn.Execute("TramiteInsert", paraTramite, commandType: CommandType.StoredProcedure, transaction: transaction);
                            }

                            foreach (ENTIngresoDetalle varItemDetalle in _IngresoDetalle)
                            {
                                // This check sits inside the loop, so it runs only when there is
                                // at least one detail row. Throwing here lands in the catch below,
                                // which rolls back the header already inserted and returns 0 with
                                // this text as the message.
                                if (_Ingreso.CajaID == 0)
                                {
                                    throw new Exception("Se esta queriendo ejecutar un procedimiento con cajaiD en 0. Log:42342523");
                                }

                                // The amounts cross over between names: the detail's
                                // MonACobrarPrecio goes to MontoCobrado, and its MontoCobrado goes
                                // to MontoTotalCobrado. TipoCobranzaACuenta is an empty string
                                // here, whereas the point-of-sale save sends 0.
                                var nregistrosDetalle = new
                                {
                                    IngresoID = iGeneradoID,
                                    PlanPagoID = varItemDetalle.PlanPagoID,
                                    TipoCobranzaID = varItemDetalle.TasaID,
                                    TipoCobranzaDetalleID = string.Empty,
                                    TipoCobranzaACuenta = string.Empty,
                                    NroCuota = varItemDetalle.NroCuota,
                                    Descripcion = varItemDetalle.Descripcion,
                                    Cantidad = varItemDetalle.Cantidad,
                                    BaseImponible = varItemDetalle.BaseImponible,
                                    MontoIgv = varItemDetalle.MontoIgv,
                                    MontoCobrado = varItemDetalle.MonACobrarPrecio,
                                    MontoTotalCobrado = varItemDetalle.MontoCobrado,
                                };

                                // Each detail is inserted separately because its returned id is
                                // needed right away to link the plan installment in the same
                                // iteration.
                                int iIngresoDetalleID = conn.Query<int>("InsertIngresoDetalle", nregistrosDetalle, commandType: CommandType.StoredProcedure, transaction: transaction).SingleOrDefault();

                                // The installment is linked to its detail row only in Creando
                                // mode. In any other edit mode the detail is inserted but the plan
                                // keeps its previous link.
                                if (_Accion == CNEnumeraciones.enModoEdicion.Creando)
                                {
                                    var pPlanPago = new
                                    {
                                        IngresoDetID = iIngresoDetalleID,
                                        PlanPagoID = varItemDetalle.PlanPagoID,
                                        EmpresaID = appSession.EmpresaID
                                    };
                                    conn.Execute("UpdateIngresoDetIDPlanPago", pPlanPago, commandType: CommandType.StoredProcedure, transaction: transaction);
                                }
                            }
                            // Only the header's DeclaracionPagoID is updated here. The per-detail
                            // declaration ids checked in mlValidarDatos are not passed to this
                            // procedure.
                            if (_Ingreso.DeclaracionPagoID > 0)
                            {
                                var paraDeclaracionPago = new
                                {
                                    DeclaracionPagoID = _Ingreso.DeclaracionPagoID,
                                    EmpresaID = appSession.EmpresaID
                                };
                                conn.Execute("UpdateDeclaracionPago", paraDeclaracionPago, commandType: CommandType.StoredProcedure, transaction: transaction);
                            }

                            // Transmission needs every one of these to hold: invoicing flag "S", a
                            // FACTURA or BOLETA document, a series marked SunatFactuElectSN "S",
                            // provider SUNAT, and client data present. It runs before Commit, so
                            // the rows written so far stay uncommitted until it returns, and any
                            // exception from it rolls them back.
                            if (cnSistema.cgSunatFacturacionElectronica == CNEnumeraciones.enIndicativos.S.ToString())
                            {
                                if (_Ingreso.TipoDocumentoID == (int)CNEnumeraciones.enTipoDocumentoCajaMedioPago.FACTURA || _Ingreso.TipoDocumentoID == (int)CNEnumeraciones.enTipoDocumentoCajaMedioPago.BOLETA)
                                {
                                    if (_cajaTipoDocumentoSelected.SunatFactuElectSN == CNEnumeraciones.enIndicativos.S.ToString())
                                    {
                                        if (_cajaTipoDocumentoSelected.ProveedorFacturacion == (int)CNEnumeraciones.enProveedorFacturacion.SUNAT && _DatosCliente != null)
                                        {
                                            CPE.Transmitir cpe_transmitir = new CPE.Transmitir();
                                            CPE.CPE_RTA cpe_rta = new CPE.CPE_RTA();
                                            decimal _MontoBase = Convert.ToDecimal(_Ingreso.BaseImponible);
                                            // The IGV percentage comes from the system setting,
                                            // not from the document; the point-of-sale save uses
                                            // _Ingreso.PorIgv instead. The amount that follows
                                            // starts from the stored header values and can be
                                            // shifted by one cent below.
                                            decimal _PorIgv = Convert.ToDecimal(cnSistema.cgPorcentajeIGV);
                                            decimal _MontoIGV = Convert.ToDecimal(_Ingreso.MontoIgv);
                                            decimal Total = Convert.ToDecimal(_Ingreso.MontoTotal);

                                            // INICIO - DIF REDONDEO
                                            ENTCuenta ocuenta = new ENTCuenta();
                                            foreach (ENTIngresoDetalle det in _IngresoDetalle)
                                            {
                                                ocuenta = listCuentas.Where(c => c.CuentaIngresoEgreso == det.Clasificador && c.CuentaEstado == "A").FirstOrDefault();
                                                if (ocuenta != null && ocuenta.CuentaSigno == CNEnumeraciones.enIndicativos.N.ToString())
                                                {
                                                    break;
                                                }
                                            }
                                            decimal varSumaPrecioDetalle = _IngresoDetalle.Sum(d => d.MonACobrarPrecio);
                                            // The header total is reconciled with the sum of the
                                            // detail prices only when they differ by exactly one
                                            // cent. For example, a Total of 100.00 with a detail
                                            // sum of 100.03 is left unchanged. The comparison
                                            // rounds Total but leaves the sum unrounded.
                                            if (Math.Round(Total, 2) != varSumaPrecioDetalle)
                                            {
                                                if ((Total + 0.01m) == varSumaPrecioDetalle)
                                                {
                                                    Total = Total + 0.01m;
                                                    // Worked example with cgPorcentajeIGV 18: Total
                                                    // 100.00 and a detail sum of 100.01 give Total
                                                    // 100.01. The base is then 100.01 / 1.18 = 84.754…,
                                                    // formatted with "#0.00" to 84.75. The IGV is 100.01
                                                    // − 84.75 = 15.26, so base plus IGV always equals
                                                    // the adjusted total.
                                                    _MontoBase = Convert.ToDecimal(Convert.ToDecimal(Total / (1 + (Convert.ToDecimal(cnSistema.cgPorcentajeIGV) / 100))).ToString("#0.00"));
                                                    _MontoIGV = Convert.ToDecimal((Total - _MontoBase).ToString("#0.00"));
                                                }
                                                else if ((Total - 0.01m) == varSumaPrecioDetalle)
                                                {
                                                    Total = Total - 0.01m;
                                                    // This is the mirror case, where the detail sum is
                                                    // one cent lower. Total drops by 0.01, and base and
                                                    // IGV are recomputed the same way, so they again sum
                                                    // exactly to the new total.
                                                    _MontoBase = Convert.ToDecimal(Convert.ToDecimal(Total / (1 + (Convert.ToDecimal(cnSistema.cgPorcentajeIGV) / 100))).ToString("#0.00"));
                                                    _MontoIGV = Convert.ToDecimal((Total - _MontoBase).ToString("#0.00"));
                                                }
                                            }
                                            // FIN - DIF REDONDEO
                                            string _serie_doc = _Ingreso.SerieDoc;
                                            // The series, number and date come straight from the
                                            // header. The same date is passed twice to the
                                            // transmitter, once as issue date and once as due
                                            // date.
                                            string _numero_doc = _Ingreso.NumeroDoc;
                                            DateTime _FechaDocumento = Convert.ToDateTime(_Ingreso.FechaDocumento);
                                            CPE.Enumeraciones.TipoDocumento _tipodocumento = CPE.Enumeraciones.TipoDocumento.NONE;

                                            CNTipoDocumento cntipodocumento = new CNTipoDocumento(appSession);
                                            // The government code on the document type decides the
                                            // electronic document kind: "01" Factura, "03" Boleta,
                                            // "07" NotaCredito, "08" NotaDebito. Any other code,
                                            // or a null code that Convert.ToString turns into an
                                            // empty string, gives NONE.
                                            switch (Convert.ToString(cntipodocumento.mpObtenerTipoDocumento(_Ingreso.TipoDocumentoID).TipoDocumentoGob))
                                            {
                                                case "01":
                                                    _tipodocumento = CPE.Enumeraciones.TipoDocumento.Factura;
                                                    break;
                                                case "03":
                                                    _tipodocumento = CPE.Enumeraciones.TipoDocumento.Boleta;
                                                    break;
                                                case "07":
                                                    _tipodocumento = CPE.Enumeraciones.TipoDocumento.NotaCredito;
                                                    break;
                                                case "08":
                                                    _tipodocumento = CPE.Enumeraciones.TipoDocumento.NotaDebito;
                                                    break;
                                                default:
                                                    _tipodocumento = CPE.Enumeraciones.TipoDocumento.NONE;
                                                    break;
                                            }

                                            // The client copy is built through the constructor
                                            // with type and number, and the remaining fields are
                                            // copied one by one. The country is copied from the
                                            // caller here, whereas the point-of-sale save fixes
                                            // it.
                                            CPE.DATOSCLIENTE _cliente = new CPE.DATOSCLIENTE(_DatosCliente.TipoDocumentoCliente, _DatosCliente.NroDocumentoCliente);
                                            _cliente.RazonSocialCliente = _DatosCliente.RazonSocialCliente;
                                            _cliente.NombreCiudadCliente = _DatosCliente.NombreCiudadCliente;
                                            _cliente.PaisCliente = _DatosCliente.PaisCliente;
                                            _cliente.DireccionCliente = _DatosCliente.DireccionCliente;
                                            _cliente.DepartamentoCliente = _DatosCliente.DepartamentoCliente;
                                            _cliente.ProvinciaCliente = _DatosCliente.ProvinciaCliente;
                                            _cliente.DistritoCliente = _DatosCliente.DistritoCliente;

                                            CPE.DATOSEMPRESA _empresa = new CPE.DATOSEMPRESA();
                                            // Company identity and SOL credentials come from
                                            // system settings in this flow; the point-of-sale save
                                            // takes them from the cash-desk series row. The
                                            // certificate and production folders come from the
                                            // cash-desk record and fall back to fixed folders when
                                            // empty. The temp, signed-XML and SOAP folders are
                                            // always fixed.
                                            _empresa.NroDocumentoEmpresa = cnSistema.SunatRUC;
                                            _empresa.TipoDocumentoEmpresa = CPE.Enumeraciones.TipoDocumentoClienteEmpresa.RUC;
                                            _empresa.NombreComercialEmpresa = cnSistema.SunatNombreComercial;
                                            _empresa.RazonSocialEmpresa = cnSistema.SunatRazonSocial;
                                            _empresa.CodigoUbigeoEmpresa = cnSistema.SunatUbigeo;
                                            _empresa.DireccionEmpresa = cnSistema.SunatDireccionEmpresa;
                                            _empresa.DepartamentoEmpresa = cnSistema.SunatDepartamento;
                                            _empresa.ProvinciaEmpresa = cnSistema.SunatProvincia;
                                            _empresa.DistritoEmpresa = cnSistema.SunatDistrito;
                                            _empresa.PaisEmpresa = CPE.Enumeraciones.CodigoPais.PE;
                                            _empresa.ContactoEmpresa = "";
                                            _empresa.UsuarioSOLEmpresa = cnSistema.SunatSolUsuario;
                                            _empresa.PasswordSOLEmpresa = cnSistema.SunatSolPassword;
                                            _empresa.PasswordFirmaDigital = cnSistema.SunatSolPasswordCertDig;
                                            _empresa.XERT_RUTA_FIRMA_DIRECTORIO_TEMP = @"D:\CPE\RutaFirmaTemporal";
                                            _empresa.XERT_RUTA_FIRMA = string.IsNullOrEmpty(_caja.SunatRutaCertificado) ? @"D:\CPE\Certificados\PrireDex.pfx" : _caja.SunatRutaCertificado;
                                            _empresa.XERT_RUTA_PRODUCCION = string.IsNullOrEmpty(_caja.SunatRutaProduccion) ? @"D:\CPE\Produccion\" : _caja.SunatRutaProduccion;
                                            _empresa.XERT_RUTA_SIGNED_XML = @"D:\CPE\CPE_FIRMA\";
                                            _empresa.XERT_RUTA_SOAP = @"D:\CPE\CPE_SOAP\";
                                            _empresa.XERT_SUNAT_URL_PRUEBA = cnSistema.cgSunatServicioPrueba;
                                            _empresa.XERT_SUNAT_URL_PRODUCCION = cnSistema.cgSunatServicioProduccion;


                                            // One transmission detail is built per collection
                                            // detail, in list order. Each gets the TasaID as its
                                            // code, the trimmed description, a fixed unit code,
                                            // quantity, price, IGV, subtotal and price without
                                            // tax. IMPORTE is not set here, unlike the
                                            // point-of-sale save.
                                            List<CPE.CPE_DETALLE> _cpe_detalle = new List<CPE.CPE_DETALLE>();
                                            for (int x = 0; x < _IngresoDetalle.Count; x++)
                                            {

                                                CPE.CPE_DETALLE cpe_d = new CPE.CPE_DETALLE();
                                                cpe_d.CODIGO = _IngresoDetalle[x].TasaID.ToString();
                                                cpe_d.DESCRIPCION = _IngresoDetalle[x].Descripcion.Trim();
                                                cpe_d.UNIDAD_MEDIDA = "NIU";
                                                cpe_d.CANTIDAD = _IngresoDetalle[x].Cantidad;
                                                cpe_d.PRECIO = _IngresoDetalle[x].MonACobrarPrecio;
                                                cpe_d.IGV = _IngresoDetalle[x].MontoIgv;

                                                cpe_d.SUB_TOTAL = _IngresoDetalle[x].BaseImponible;
                                                cpe_d.PRECIO_SIN_IMPUESTO = _IngresoDetalle[x].PrecioSinIgv;


                                                _cpe_detalle.Add(cpe_d);

                                            }
                                            //Set de propiedades
                                            switch (cnSistema.cgSunatTipoProceso)
                                            {
                                                // The match is on exact, case-sensitive text. For
                                                // example, "PRODUCCION" selects Produccion, while
                                                // "Produccion", an empty value or any unknown value
                                                // falls to Prueba.
                                                case "PRUEBA":
                                                    _empresa.XERT_TIPO_PROCESO = CPE.Enumeraciones.TipoProceso.Prueba;
                                                    break;
                                                case "PRODUCCION":
                                                    _empresa.XERT_TIPO_PROCESO = CPE.Enumeraciones.TipoProceso.Produccion;
                                                    break;
                                                case "DEMO":
                                                    _empresa.XERT_TIPO_PROCESO = CPE.Enumeraciones.TipoProceso.DEMO;
                                                    break;
                                                default:
                                                    _empresa.XERT_TIPO_PROCESO = CPE.Enumeraciones.TipoProceso.Prueba;
                                                    break;
                                            }


                                            // Here the document is always a FACTURA or BOLETA
                                            // because of the enclosing checks. In this flow, the
                                            // FACTURA and BOLETA calls within each non-gravado
                                            // case are identical: the whole Total is sent as the
                                            // exonerated base, with zero IGV.
                                            switch (_TipoAfectacionIGV)
                                            {
                                                case CPE.Enumeraciones.TipoAfectacionGeneral.Exonerado:
                                                    if (_Ingreso.TipoDocumentoID == (int)CNEnumeraciones.enTipoDocumentoCajaMedioPago.FACTURA)
                                                    {
                                                        cpe_rta = cpe_transmitir.mpTramsmitir(_empresa.XERT_TIPO_PROCESO, _Ingreso.CondicionVentaID, CPE.Enumeraciones.TipoPeracion.Venta_Interna, CPE.Enumeraciones.TipoAfectacionDocumentoIGV.Exonerado___Operacion_Onerosa, Total, 0, 0, 0, 0, Total, 0, string.Empty, default(DateTime?), string.Empty, string.Empty, string.Empty, _serie_doc, _numero_doc, _FechaDocumento, _FechaDocumento, _tipodocumento, CPE.Enumeraciones.TipoMoneda.Soles, string.Empty, CPE.Enumeraciones.TipoComprobanteNotaCreditoDebito.NONE, string.Empty, CPE.Enumeraciones.MotivoNotaCreditoNotaDebito.NONE, _cliente, _empresa, _cpe_detalle);
                                                    }
                                                    else if (_Ingreso.TipoDocumentoID == (int)CNEnumeraciones.enTipoDocumentoCajaMedioPago.BOLETA)
                                                    {
                                                        cpe_rta = cpe_transmitir.mpTramsmitir(_empresa.XERT_TIPO_PROCESO, _Ingreso.CondicionVentaID, CPE.Enumeraciones.TipoPeracion.Venta_Interna, CPE.Enumeraciones.TipoAfectacionDocumentoIGV.Exonerado___Operacion_Onerosa, Total, 0, 0, 0, 0, Total, 0, string.Empty, default(DateTime?), string.Empty, string.Empty, string.Empty, _serie_doc, _numero_doc, _FechaDocumento, _FechaDocumento, _tipodocumento, CPE.Enumeraciones.TipoMoneda.Soles, string.Empty, CPE.Enumeraciones.TipoComprobanteNotaCreditoDebito.NONE, string.Empty, CPE.Enumeraciones.MotivoNotaCreditoNotaDebito.NONE, _cliente, _empresa, _cpe_detalle);
                                                    }

                                                    break;
                                                // Si la afectación es Gravada con el IGV
                                                case CPE.Enumeraciones.TipoAfectacionGeneral.Gravado:
                                                    // BEGIN - IGV SOBREEXONERADO
                                                    CNCodigosTablas cncodigosTabla = new CNCodigosTablas(appSession);
                                                    // Only the first row of the IGVSobreExonerado codes
                                                    // table is read. Its ValorIndicador acts as a switch
                                                    // for the special path below.
                                                    List<ENTCodigosTablas> lstCodigosTablaIGVSobreExonerado = cncodigosTabla.mpObtenerCodigosTablas(CNEnumeraciones.enCodigosTablas.IGVSobreExonerado.ToString());
                                                    ENTCodigosTablas igvSobreExonerado = lstCodigosTablaIGVSobreExonerado.FirstOrDefault();
                                                    // mv is true when the concatenated BSE department,
                                                    // province and district codes equal the company
                                                    // ubigeo string exactly. The special path then needs
                                                    // base plus IGV above 700, the indicator at "S", and
                                                    // mv. For example, 650 + 117 = 767 qualifies, while
                                                    // 500 + 90 = 590 goes to the ordinary gravado call.
                                                    var mv = (cnSistema.cgSunatDepartamentoBSE + cnSistema.cgSunatProvinciaBSE + cnSistema.cgSunatDistritoBSE) == (cnSistema.SunatUbigeo);
                                                    //Para enviar la factura afectada igv sobreexonerada, se debe de activar el indicador y que el monto sea mayor de 700 soles
                                                    if (Convert.ToDecimal(_Ingreso.BaseImponible) + Convert.ToDecimal(_Ingreso.MontoIgv) > 700 && igvSobreExonerado.ValorIndicador == CNEnumeraciones.enIndicativos.S.ToString() && mv)
                                                    {
                                                        if (_Ingreso.IGVSobreExonerado)
                                                        {
                                                            // When the income is marked IGVSobreExonerado, it is
                                                            // sent as exonerated with a zero percentage, but it
                                                            // still carries the computed base and IGV amounts
                                                            // instead of the full total as base.
                                                            cpe_rta = cpe_transmitir.mpTramsmitir(_empresa.XERT_TIPO_PROCESO,
                                                                                                _Ingreso.CondicionVentaID,
                                                                                                CPE.Enumeraciones.TipoPeracion.Venta_Interna,
                                                                                                CPE.Enumeraciones.TipoAfectacionDocumentoIGV.Exonerado___Operacion_Onerosa,
                                                                                                _MontoBase,
                                                                                                0,
                                                                                                _MontoIGV,
                                                                                                0,
                                                                                                0,
                                                                                                Total,
                                                                                                0,
                                                                                                string.Empty, default(DateTime?),
                                                                                                string.Empty,
                                                                                                string.Empty,
                                                                                                string.Empty,
                                                                                                _serie_doc,
                                                                                                _numero_doc,
                                                                                                _FechaDocumento,
                                                                                                _FechaDocumento,
                                                                                                _tipodocumento,
                                                                                                CPE.Enumeraciones.TipoMoneda.Soles,
                                                                                                string.Empty,
                                                                                                CPE.Enumeraciones.TipoComprobanteNotaCreditoDebito.NONE,
                                                                                                string.Empty,
                                                                                                CPE.Enumeraciones.MotivoNotaCreditoNotaDebito.NONE,
                                                                                                _cliente,
                                                                                                _empresa,
                                                                                                _cpe_detalle);

                                                        }
                                                        else
                                                        {

                                                            // The amount and location qualify, but the income is
                                                            // not marked IGVSobreExonerado, so it is sent as
                                                            // ordinary gravado. This call matches the one in the
                                                            // else branch below.
                                                            cpe_rta = cpe_transmitir.mpTramsmitir(_empresa.XERT_TIPO_PROCESO,
                                                                                                  _Ingreso.CondicionVentaID,
                                                                                                  CPE.Enumeraciones.TipoPeracion.Venta_Interna,
                                                                                                  CPE.Enumeraciones.TipoAfectacionDocumentoIGV.Gravado_OperacionOnerosa,
                                                                                                  _MontoBase,
                                                                                                  _PorIgv,
                                                                                                  _MontoIGV,
                                                                                                  0,
                                                                                                  0,
                                                                                                  Total,
                                                                                                  0,
                                                                                                  string.Empty,
                                                                                                  default(DateTime?),
                                                                                                  string.Empty,
                                                                                                  string.Empty,
                                                                                                  string.Empty,
                                                                                                  _serie_doc,
                                                                                                  _numero_doc,
                                                                                                  _FechaDocumento,
                                                                                                  _FechaDocumento,
                                                                                                  _tipodocumento,
                                                                                                  CPE.Enumeraciones.TipoMoneda.Soles,
                                                                                                  string.Empty,
                                                                                                  CPE.Enumeraciones.TipoComprobanteNotaCreditoDebito.NONE,
                                                                                                  string.Empty,
                                                                                                  CPE.Enumeraciones.MotivoNotaCreditoNotaDebito.NONE,
                                                                                                  _cliente,
                                                                                                  _empresa,
                                                                                                  _cpe_detalle);

                                                        }
                                                    }
                                                    else
                                                    {

                                                        // This is the ordinary gravado case. It uses the
                                                        // possibly cent-adjusted base, IGV and total
                                                        // together with the system IGV percentage.
                                                        cpe_rta = cpe_transmitir.mpTramsmitir(_empresa.XERT_TIPO_PROCESO,
                                                                                                  _Ingreso.CondicionVentaID,
                                                                                                  CPE.Enumeraciones.TipoPeracion.Venta_Interna,
                                                                                                  CPE.Enumeraciones.TipoAfectacionDocumentoIGV.Gravado_OperacionOnerosa,
                                                                                                  _MontoBase,
                                                                                                  _PorIgv,
                                                                                                  _MontoIGV,
                                                                                                  0,
                                                                                                  0,
                                                                                                  Total,
                                                                                                  0,
                                                                                                  string.Empty,
                                                                                                  default(DateTime?),
                                                                                                  string.Empty,
                                                                                                  string.Empty,
                                                                                                  string.Empty,
                                                                                                  _serie_doc,
                                                                                                  _numero_doc,
                                                                                                  _FechaDocumento,
                                                                                                  _FechaDocumento,
                                                                                                  _tipodocumento,
                                                                                                  CPE.Enumeraciones.TipoMoneda.Soles,
                                                                                                  string.Empty,
                                                                                                  CPE.Enumeraciones.TipoComprobanteNotaCreditoDebito.NONE,
                                                                                                  string.Empty,
                                                                                                  CPE.Enumeraciones.MotivoNotaCreditoNotaDebito.NONE,
                                                                                                  _cliente,
                                                                                                  _empresa,
                                                                                                  _cpe_detalle);
                                                    }

                                                    break;
                                                // Inafecto is sent with the same exonerated call as
                                                // the Exonerado case, with the whole Total as base.
                                                case CPE.Enumeraciones.TipoAfectacionGeneral.Inafecto:
                                                    if (_Ingreso.TipoDocumentoID == (int)CNEnumeraciones.enTipoDocumentoCajaMedioPago.FACTURA)
                                                    {
                                                        cpe_rta = cpe_transmitir.mpTramsmitir(_empresa.XERT_TIPO_PROCESO, _Ingreso.CondicionVentaID, CPE.Enumeraciones.TipoPeracion.Venta_Interna, CPE.Enumeraciones.TipoAfectacionDocumentoIGV.Exonerado___Operacion_Onerosa, Total, 0, 0, 0, 0, Total, 0, string.Empty, default(DateTime?), string.Empty, string.Empty, string.Empty, _serie_doc, _numero_doc, _FechaDocumento, _FechaDocumento, _tipodocumento, CPE.Enumeraciones.TipoMoneda.Soles, string.Empty, CPE.Enumeraciones.TipoComprobanteNotaCreditoDebito.NONE, string.Empty, CPE.Enumeraciones.MotivoNotaCreditoNotaDebito.NONE, _cliente, _empresa, _cpe_detalle);
                                                    }
                                                    else if (_Ingreso.TipoDocumentoID == (int)CNEnumeraciones.enTipoDocumentoCajaMedioPago.BOLETA)
                                                    {
                                                        cpe_rta = cpe_transmitir.mpTramsmitir(_empresa.XERT_TIPO_PROCESO, _Ingreso.CondicionVentaID, CPE.Enumeraciones.TipoPeracion.Venta_Interna, CPE.Enumeraciones.TipoAfectacionDocumentoIGV.Exonerado___Operacion_Onerosa, Total, 0, 0, 0, 0, Total, 0, string.Empty, default(DateTime?), string.Empty, string.Empty, string.Empty, _serie_doc, _numero_doc, _FechaDocumento, _FechaDocumento, _tipodocumento, CPE.Enumeraciones.TipoMoneda.Soles, string.Empty, CPE.Enumeraciones.TipoComprobanteNotaCreditoDebito.NONE, string.Empty, CPE.Enumeraciones.MotivoNotaCreditoNotaDebito.NONE, _cliente, _empresa, _cpe_detalle);
                                                    }
                                                    break;
                                                // Sobre_Exonerado also uses the full-total
                                                // exonerated call here, which differs from the
                                                // point-of-sale save, where this case passes the
                                                // separate base and IGV.
                                                case CPE.Enumeraciones.TipoAfectacionGeneral.Sobre_Exonerado:
                                                    if (_Ingreso.TipoDocumentoID == (int)CNEnumeraciones.enTipoDocumentoCajaMedioPago.FACTURA)
                                                    {
                                                        cpe_rta = cpe_transmitir.mpTramsmitir(_empresa.XERT_TIPO_PROCESO, _Ingreso.CondicionVentaID, CPE.Enumeraciones.TipoPeracion.Venta_Interna, CPE.Enumeraciones.TipoAfectacionDocumentoIGV.Exonerado___Operacion_Onerosa, Total, 0, 0, 0, 0, Total, 0, string.Empty, default(DateTime?), string.Empty, string.Empty, string.Empty, _serie_doc, _numero_doc, _FechaDocumento, _FechaDocumento, _tipodocumento, CPE.Enumeraciones.TipoMoneda.Soles, string.Empty, CPE.Enumeraciones.TipoComprobanteNotaCreditoDebito.NONE, string.Empty, CPE.Enumeraciones.MotivoNotaCreditoNotaDebito.NONE, _cliente, _empresa, _cpe_detalle);
                                                    }
                                                    else if (_Ingreso.TipoDocumentoID == (int)CNEnumeraciones.enTipoDocumentoCajaMedioPago.BOLETA)
                                                    {
                                                        cpe_rta = cpe_transmitir.mpTramsmitir(_empresa.XERT_TIPO_PROCESO, _Ingreso.CondicionVentaID, CPE.Enumeraciones.TipoPeracion.Venta_Interna, CPE.Enumeraciones.TipoAfectacionDocumentoIGV.Exonerado___Operacion_Onerosa, Total, 0, 0, 0, 0, Total, 0, string.Empty, default(DateTime?), string.Empty, string.Empty, string.Empty, _serie_doc, _numero_doc, _FechaDocumento, _FechaDocumento, _tipodocumento, CPE.Enumeraciones.TipoMoneda.Soles, string.Empty, CPE.Enumeraciones.TipoComprobanteNotaCreditoDebito.NONE, string.Empty, CPE.Enumeraciones.MotivoNotaCreditoNotaDebito.NONE, _cliente, _empresa, _cpe_detalle);
                                                    }
                                                    break;
                                                // FIN - IGV SOBREEXONERADO
                                                default:
                                                    // For any other afectación, nothing is transmitted.
                                                    // cpe_rta stays the freshly constructed object, and
                                                    // the response row below is still inserted from it.
                                                    break;
                                            }
                                            // The transmitter's code, message and both hashes are
                                            // stored against the new IngresoID. The PDF field is
                                            // written as an empty string here, whereas the
                                            // point-of-sale save passes null.
                                            var paraSunatRespuesta = new
                                            {
                                                IngresoID = iGeneradoID,
                                                CodSunat = cpe_rta.cod_sunat,
                                                MensajeSunat = cpe_rta.msj_sunat,
                                                CpeCabCpe = cpe_rta.hash_cpe,
                                                CpeCabCdr = cpe_rta.hash_cdr,
                                                CpePdfCpe = string.Empty,
                                                EmpresaID = appSession.EmpresaID
                                            };
                                            // The result of this Query is discarded; the call
                                            // serves only to insert the response row inside the
                                            // transaction.
                                            conn.Query("InsertIngresoSunatRespuesta", paraSunatRespuesta, commandType: CommandType.StoredProcedure, transaction: transaction);
                                        }
                                    }
                                }
                            }
                            // This is the only place the writes become permanent. Any exception
                            // before it leaves the transaction uncommitted when the using block
                            // disposes it.
                            transaction.Commit();
                        }
                    }
                }
                catch (Exception ex)
                {
                    // The id is reset to 0 even if InsertIngreso had already returned one, because
                    // that insert is rolled back with the rest. When there is an inner exception,
                    // its message is preferred, so database errors wrapped by a provider surface
                    // with their inner text.
                    iGeneradoID = 0;
                    if (ex.InnerException != null)
                    {
                        appSession.ErrorMsg.Add(ex.InnerException == null ? ex.Message : ex.InnerException.Message);
                    }
                    else
                    {
                        appSession.ErrorMsg.Add(ex.Message);

                    }
                }

            }
            // A nonzero value means the transaction committed. Zero means the caller should read
            // appSession.ErrorMsg for the reason.
            return iGeneradoID;
        }
        #region PuntoVenta
        /// <summary>
        /// Validates a point-of-sale collection by accumulating every message, and returns true
        /// only when none were added. Compared with mlValidarDatos, several checks are absent: the
        /// cash-desk state, the "005" series, over-balance, declarations, the five-day date window
        /// and the series length. It adds card checks for MedioPagoID 9 and 10, and an amount cap
        /// on invoices.
        /// </summary>
        public bool mlValidarDatosPuntoVenta(ENTIngreso _C, IList<ENTIngresoDetalle> _D, CPE.DATOSCLIENTE _DatosCliente)
        {
            appSession.ErrorMsg.Clear();
            CNSistema cnSistema = new CNSistema(appSession);
            ENTIngreso Ingr = _C;

            if (Ingr.TipoDocumentoID == 0)
            {
                appSession.ErrorMsg.Add("Debe de seleccionar un convenio/tipo documento a grabar.");
            }

            // Payment methods 9 and 10 require a card number, a card type and a transaction
            // number. The number fields are trimmed, so values made only of spaces are reported as
            // missing.
            if (Ingr.MedioPagoID == 9 || Ingr.MedioPagoID == 10)
            {
                if (Ingr.NroTarjeta.Trim() == string.Empty)
                {
                    appSession.ErrorMsg.Add("Debe de indicar el numero de la tarjeta");
                }
                if (Ingr.TipoTarjetaID == 0)
                {
                    appSession.ErrorMsg.Add("Debe de seleccionar el tipo de tarjeta");
                }
                if (Ingr.NroDocRef.Trim() == string.Empty)
                {
                    appSession.ErrorMsg.Add("Debe de indicar el numero de la transacción");
                }
            }

            if (Ingr.SerieDoc == null || Ingr.SerieDoc == string.Empty)
            {
                appSession.ErrorMsg.Add("Debe de ingresar una serie del documento.");
            }

            if (Ingr.NumeroDoc == null || Ingr.NumeroDoc == string.Empty)
            {
                appSession.ErrorMsg.Add("Debe de ingresar el nro. del documento.");
            }

            CNEstructuraFormaPago cnFormaPago = new CNEstructuraFormaPago(appSession);
            // The rules here match mlValidarDatos. SingleOrDefault throws on more than one
            // matching method, and a BancoID of "0" passes this empty-string test.
            var medioPago = cnFormaPago.mpObtenerMedioPagoXID(Ingr.MedioPagoID).SingleOrDefault();
            if (medioPago.AfectaBanco == CNEnumeraciones.enIndicativos.S.ToString())
            {
                if (Ingr.BancoID == string.Empty)
                {
                    appSession.ErrorMsg.Add("Debe de seleccionar el Banco.");
                }
                if (Ingr.CuentaBancoID == 0)
                {
                    appSession.ErrorMsg.Add("Debe de seleccionar una cuenta de banco.");
                }
            }


            ENTGetVerificarDocumentoIngreso_Result iQueryVerificarDocumento;
            using (var conn = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                var parameters = new { TipoDocumentoID = Ingr.TipoDocumentoID, SerieDoc = Ingr.SerieDoc, NumeroDoc = Ingr.NumeroDoc, EmpresaID = appSession.EmpresaID };
                // This is the same duplicate-document rule as for student collections: one match
                // adds the message, and more than one throws from SingleOrDefault.
                iQueryVerificarDocumento = conn.Query<ENTGetVerificarDocumentoIngreso_Result>("GetVerificarDocumentoIngreso", parameters, commandType: CommandType.StoredProcedure).SingleOrDefault();
            }
            if (iQueryVerificarDocumento != null)
            {
                appSession.ErrorMsg.Add("Ya se grabó un documento con el mismo tipo de documento, serie y numero.");
            }

            // In this validator, MedioPagoID 3 asks for a cheque number. In mlValidarDatos, the
            // same id asks for a deposit or transfer number instead.
            if (Ingr.MedioPagoID == 3)
            {
                if (Ingr.BancoID.ToString() == "0" || Ingr.BancoID.ToString() == string.Empty)
                {
                    appSession.ErrorMsg.Add("Debe de indicar el banco.");
                }
                if (Ingr.CuentaBancoID == 0)
                {
                    appSession.ErrorMsg.Add("Debe de indicar la cuenta del banco.");
                }
                if (Ingr.NroCheque.Trim() == string.Empty)
                {
                    appSession.ErrorMsg.Add("Debe de indicar el numero del cheque.");
                }
            }

            // MedioPagoID 68 requires a bank that is neither empty nor "0", an account and a
            // reference number. No duplicate-reference lookup is made here.
            if (Ingr.MedioPagoID == 68)
            {
                if (Ingr.BancoID.ToString() == "0" || Ingr.BancoID.ToString() == string.Empty)
                {
                    appSession.ErrorMsg.Add("Debe de indicar el banco.");
                }
                if (Ingr.CuentaBancoID == 0)
                {
                    appSession.ErrorMsg.Add("Debe de indicar la cuenta del banco.");
                }
                if (Ingr.NroDocRef.Trim() == string.Empty)
                {
                    appSession.ErrorMsg.Add("Debe de indicar el numero de deposito/transferencia");
                }
            }

            if (Ingr.MontoTotal == 0)
            {
                appSession.ErrorMsg.Add("El documento no tiene monto.");
            }

            if (_D.Count < 1)
            {
                appSession.ErrorMsg.Add("El documento debe de tener por lo menos un registro en el detalle de la venta.");
            }

            // The currency mismatch stops the loop at the first offending item, exactly as in
            // mlValidarDatos. Only zero amounts are checked, with no comparison against a
            // remaining balance.
            for (int i = 0; i < _D.Count; i++)
            {
                ENTIngresoDetalle IngrDetalle = _D[i];

                if (IngrDetalle.MonedaTasaID != Convert.ToString(Ingr.MonedaID).Trim())
                {
                    appSession.ErrorMsg.Add("La tasa " + IngrDetalle.Descripcion + " tiene una moneda diferente a la del documento, verifique.");
                    break;
                }
                if (IngrDetalle.MontoCobrado == 0)
                {
                    appSession.ErrorMsg.Add("El item " + Convert.ToString(i + 1) + " no tiene un monto");
                }
            }

            if (cnSistema.cgSunatFacturacionElectronica == CNEnumeraciones.enIndicativos.S.ToString())
            {
                // The 700 cap is checked only when the series already starts with "F" and
                // ProveedorClienteID is 1. For example, a total of 750 is rejected, while exactly
                // 700 passes.
                if (Ingr.TipoDocumentoID == 1) //Si es factura que valide lo siguiente
                {
                    if (!Ingr.SerieDoc.StartsWith("F"))
                    {
                        appSession.ErrorMsg.Add("La serie tiene que empezar con F");
                    }
                    else
                    { //Si el pago es mayor a 700 soles, no se permite cobrar como factura por puntoventa
                        if (Ingr.MontoTotal > 700 && Ingr.ProveedorClienteID == 1)
                        {
                            appSession.ErrorMsg.Add("El monto no puede ser mayor a 700 soles para cobrar como factura por Punto Venta.");
                        }
                    }

                }
                // For type 3 only the "B" prefix is enforced, with no length rule. A series such
                // as "B1" is therefore accepted here.
                if (Ingr.TipoDocumentoID == 3)
                {
                    if (!Ingr.SerieDoc.StartsWith("B"))
                    {
                        appSession.ErrorMsg.Add("La serie tiene que empezar con B");
                    }
                }
                // These are the same client-document checks as mlValidarDatos: DNI must go with
                // the FACTURA type, and the number lengths must be 8, 11 or 9 characters.
                if (_DatosCliente != null)// Por si el pago es 0
                {
                    if (_DatosCliente.TipoDocumentoCliente == CPE.Enumeraciones.TipoDocumentoClienteEmpresa.DNI && Ingr.TipoDocumentoID != (int)CNEnumeraciones.enTipoDocumentoCajaMedioPago.FACTURA)
                    {
                        appSession.ErrorMsg.Add("Si el cliente es con DNI, el comprobante tiene que ser una Factura");
                    }
                    if (_DatosCliente.TipoDocumentoCliente == CPE.Enumeraciones.TipoDocumentoClienteEmpresa.DNI && _DatosCliente.NroDocumentoCliente.Length != 8)
                    {
                        appSession.ErrorMsg.Add("El cliente tiene que tener 8 dígitos");
                    }
                    if (_DatosCliente.TipoDocumentoCliente == CPE.Enumeraciones.TipoDocumentoClienteEmpresa.RUC && _DatosCliente.NroDocumentoCliente.Length != 11)
                    {
                        appSession.ErrorMsg.Add("El cliente tiene que tener 11 dígitos");
                    }
                    if (_DatosCliente.TipoDocumentoCliente == CPE.Enumeraciones.TipoDocumentoClienteEmpresa.CEX && _DatosCliente.NroDocumentoCliente.Length != 9)
                    {
                        appSession.ErrorMsg.Add("El cliente tiene que tener 9 dígitos");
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
        /// Saves a point-of-sale collection and returns the new IngresoID. It returns 0 with a
        /// message when the cash desk is closed, validation fails or the series is missing.
        /// Database and transmission exceptions are rolled back explicitly and rethrown to the
        /// caller instead of becoming messages. Header SucursalID and EmpresaID come from the
        /// session, and IGVSobreExonerado is always 0. Transmitted company data comes from the
        /// cash-desk series row rather than system settings.
        /// </summary>
        public int mpGrabarDatosCobranzaPuntoVenta(ENTIngreso _Ingreso, IList<ENTIngresoDetalle> _IngresoDetalle, ENTMovimientoArticulo _CabeMov, List<ENTMovimientoArticuloDetalle> _DetaMov, CPE.DATOSCLIENTE _DatosCliente, CNEnumeraciones.enModoEdicion _Accion, CPE.Enumeraciones.TipoAfectacionGeneral _TipoAfectacionIGV)
        {
            CNSucursal cnSucursal = new CNSucursal(appSession);
            CNSistema cnSistema = new CNSistema(appSession);
            CNCaja cnCaja = new CNCaja(appSession);
            // The cash-desk record supplies the certificate and production folders for
            // transmission. Fixed folders are used when its fields are empty.
            ENTCaja _caja = cnCaja.mpObtenerCajasXID(_Ingreso.CajaID);
            ENTGetCajaTipoDocumento_Result _cajaTipoDocumentoSelected = new ENTGetCajaTipoDocumento_Result();
            int iGeneradoID = 0;
            // This check always runs and returns before validation clears ErrorMsg, so the
            // closed-desk message reaches the caller.
            if (!cnCaja.mpVerificarEstadoCaja())
            {
                appSession.ErrorMsg.Add("La caja ya se encuentra cerrada.");
                return 0;
            }
            if (mlValidarDatosPuntoVenta(_Ingreso, _IngresoDetalle, _DatosCliente))
            {
                if (cnSistema.cgSunatFacturacionElectronica == CNEnumeraciones.enIndicativos.S.ToString())//Si esta acitvo el envio de informacion que busque el tipo de documento
                {
                    if (_Ingreso.TipoDocumentoID == (int)CNEnumeraciones.enTipoDocumentoCajaMedioPago.FACTURA || _Ingreso.TipoDocumentoID == (int)CNEnumeraciones.enTipoDocumentoCajaMedioPago.BOLETA)
                    {
                        // The series must be configured for this cash desk and document type, or
                        // the save stops. The first matching row is what supplies company identity
                        // and credentials later.
                        List<ENTGetCajaTipoDocumento_Result> _listaCajaTipoDocumentos = cnCaja.mpObtenerCajaTiposDocumentosSeries(_Ingreso.CajaID, _Ingreso.TipoDocumentoID, _Ingreso.SerieDoc, _Ingreso.SucursalID);
                        if (_listaCajaTipoDocumentos.Count == 0)
                        {
                            appSession.ErrorMsg.Add("El caja no cuenta con la serie ingresada para el tipo de docuemnto especificado.");
                            return 0;
                        }
                        _cajaTipoDocumentoSelected = _listaCajaTipoDocumentos[0];
                    }
                }

                using (var conn = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                {
                    // The connection must be open before BeginTransaction, which does not open it
                    // itself.
                    conn.Open();
                    using (var transaction = conn.BeginTransaction())
                    {
                        // This try sits inside the transaction's using block, so the catch can
                        // call Rollback before rethrowing. Unlike the student save, callers must
                        // handle the exception themselves.
                        try
                        {
                            var paraIngreso = new
                            {
                                CajaID = appSession.CajaID,
                                TipoPersonaID = Convert.ToString(_Ingreso.TipoFondoID),
                                MedioPagoID = _Ingreso.MedioPagoID,
                                NroDocRef = _Ingreso.NroDocRef,
                                MonedaID = Convert.ToString(_Ingreso.MonedaID),
                                BancoID = _Ingreso.BancoID,
                                CuentaBancoID = _Ingreso.CuentaBancoID,
                                TipoCambio = _Ingreso.TipoCambio,
                                NroCheque = _Ingreso.NroCheque,
                                TipoIngresoID = "I",
                                TipoDocumentoID = _Ingreso.TipoDocumentoID,
                                SerieDoc = _Ingreso.SerieDoc,
                                NumeroDoc = _Ingreso.NumeroDoc,
                                TipoTarjetaID = _Ingreso.TipoTarjetaID,
                                NroTarjeta = _Ingreso.NroTarjeta,
                                PersonaTipoclienteID = _Ingreso.TipoPersonaID,
                                PersonaID = _Ingreso.PersonaID,
                                FechaIngreso = appSession.FechaProceso,
                                FechaProceso = _Ingreso.FechaDocumento,
                                FechaCancelacion = _Ingreso.FechaCancelacion,
                                EstadoIngresoID = "A",
                                ContabilizarSN = true,
                                BaseImponible = _Ingreso.BaseImponible,
                                MontoIgv = _Ingreso.MontoIgv,
                                MontoTotal = Convert.ToDecimal(_Ingreso.MontoTotal),
                                PorIgv = _Ingreso.PorIgv,
                                TipoOpeElectronica = _Ingreso.TipoOpeElectronica,
                                ProveedorClienteID = _Ingreso.ProveedorClienteID,
                                IGVSobreExonerado = 0,
                                UsuarioIngreso = appSession.UsuarioID,
                                SucursalID = appSession.SucursalID,
                                EmpresaID = appSession.EmpresaID
                            };
                            // This header insert sends no FormaID. Otherwise its mapping matches
                            // the student save, including the crossed TipoPersonaID and
                            // PersonaTipoclienteID fields.
                            iGeneradoID = conn.Query<int>("InsertIngreso", paraIngreso, commandType: CommandType.StoredProcedure, transaction: transaction).SingleOrDefault();


                            // Given a list, Dapper's Execute runs InsertIngresoDetalle once per
                            // element within the transaction. Three items mean three executions.
                            // The returned detail ids are not collected, and no plan installment
                            // is linked to them.
                            if (_IngresoDetalle.Count > 0)
                            {
                                // TipoCobranzaACuenta is sent as 0, where the student save sends
                                // an empty string. The amounts cross over the same way:
                                // MonACobrarPrecio goes to MontoCobrado, and MontoCobrado goes to
                                // MontoTotalCobrado.
                                var nregistrosDetalle = _IngresoDetalle.Select(d => new
                                {
                                    IngresoID = iGeneradoID,
                                    PlanPagoID = d.PlanPagoID,
                                    TipoCobranzaID = d.TasaID,
                                    TipoCobranzaDetalleID = string.Empty,
                                    TipoCobranzaACuenta = 0,
                                    NroCuota = d.NroCuota,
                                    Descripcion = d.Descripcion,
                                    Cantidad = d.Cantidad,
                                    BaseImponible = d.BaseImponible,
                                    MontoIgv = d.MontoIgv,
                                    MontoCobrado = d.MonACobrarPrecio,
                                    MontoTotalCobrado = d.MontoCobrado,

                                }).ToList();

                                conn.Execute("InsertIngresoDetalle", nregistrosDetalle, commandType: CommandType.StoredProcedure, transaction: transaction);
                            }

                            if (cnSistema.cgSunatFacturacionElectronica == CNEnumeraciones.enIndicativos.S.ToString())
                            {
                                if (_Ingreso.TipoDocumentoID == (int)CNEnumeraciones.enTipoDocumentoCajaMedioPago.FACTURA || _Ingreso.TipoDocumentoID == (int)CNEnumeraciones.enTipoDocumentoCajaMedioPago.BOLETA)
                                {
                                    // Transmission here needs only the flag, a FACTURA or BOLETA,
                                    // and client data. It does not check SunatFactuElectSN or the
                                    // billing provider on the series row.
                                    if (_DatosCliente != null)// Por si el pago es 0
                                    {
                                        CPE.Transmitir cpe_transmitir = new CPE.Transmitir();
                                        CPE.CPE_RTA cpe_rta = new CPE.CPE_RTA();


                                        decimal _MontoBase = Convert.ToDecimal(_Ingreso.BaseImponible);

                                        // The percentage comes from the document, while the
                                        // per-line base below uses the system cgPorcentajeIGV. If
                                        // the two differ, header and lines are computed with
                                        // different rates. No one-cent reconciliation is applied
                                        // in this flow.
                                        decimal _PorIgv = Convert.ToDecimal(_Ingreso.PorIgv);
                                        decimal _MontoIGV = Convert.ToDecimal(_Ingreso.MontoIgv);
                                        decimal Total = Convert.ToDecimal(_Ingreso.MontoTotal);
                                        string _serie_doc = _Ingreso.SerieDoc;
                                        string _numero_doc = _Ingreso.NumeroDoc;
                                        DateTime _FechaDocumento = Convert.ToDateTime(_Ingreso.FechaDocumento);
                                        CPE.Enumeraciones.TipoDocumento _tipodocumento = CPE.Enumeraciones.TipoDocumento.NONE;
                                        CNTipoDocumento cntipodocumento = new CNTipoDocumento(appSession);
                                        switch (Convert.ToString(cntipodocumento.mpObtenerTipoDocumento(_Ingreso.TipoDocumentoID).TipoDocumentoGob))
                                        {
                                            case "01":
                                                _tipodocumento = CPE.Enumeraciones.TipoDocumento.Factura;
                                                break;
                                            case "03":
                                                _tipodocumento = CPE.Enumeraciones.TipoDocumento.Boleta;
                                                break;
                                            case "07":
                                                _tipodocumento = CPE.Enumeraciones.TipoDocumento.NotaCredito;
                                                break;
                                            case "08":
                                                _tipodocumento = CPE.Enumeraciones.TipoDocumento.NotaDebito;
                                                break;
                                            default:
                                                _tipodocumento = CPE.Enumeraciones.TipoDocumento.NONE;
                                                break;
                                        }

                                        // The client is built with the parameterless constructor,
                                        // and its fields are copied one by one. The country is
                                        // fixed to PE whatever the caller supplied.
                                        CPE.DATOSCLIENTE _cliente = new CPE.DATOSCLIENTE();
                                        _cliente.NroDocumentoCliente = _DatosCliente.NroDocumentoCliente;
                                        _cliente.RazonSocialCliente = _DatosCliente.RazonSocialCliente;
                                        _cliente.TipoDocumentoCliente = _DatosCliente.TipoDocumentoCliente;
                                        _cliente.NombreCiudadCliente = _DatosCliente.NombreCiudadCliente;
                                        _cliente.PaisCliente = CPE.Enumeraciones.CodigoPais.PE;
                                        _cliente.DireccionCliente = _DatosCliente.DireccionCliente;
                                        _cliente.DepartamentoCliente = _DatosCliente.DepartamentoCliente;
                                        _cliente.ProvinciaCliente = _DatosCliente.ProvinciaCliente;
                                        _cliente.DistritoCliente = _DatosCliente.DistritoCliente;

                                        CPE.DATOSEMPRESA _empresa = new CPE.DATOSEMPRESA();
                                        // Identity, address and SOL credentials come from the
                                        // series row chosen above, so two cash-desk series can
                                        // issue under different company data. Only the certificate
                                        // and production folders are set on the company object
                                        // here.
                                        _empresa.NroDocumentoEmpresa = _cajaTipoDocumentoSelected.SunatRUC;
                                        _empresa.TipoDocumentoEmpresa = CPE.Enumeraciones.TipoDocumentoClienteEmpresa.RUC;
                                        _empresa.NombreComercialEmpresa = _cajaTipoDocumentoSelected.SunatNombreComercial;
                                        _empresa.RazonSocialEmpresa = _cajaTipoDocumentoSelected.SunatRazonSocial;
                                        _empresa.CodigoUbigeoEmpresa = _cajaTipoDocumentoSelected.SunatUbigeo;
                                        _empresa.DireccionEmpresa = _cajaTipoDocumentoSelected.SunatDireccionEmpresa;
                                        _empresa.DepartamentoEmpresa = _cajaTipoDocumentoSelected.SunatDepartamento;
                                        _empresa.ProvinciaEmpresa = _cajaTipoDocumentoSelected.SunatProvincia;
                                        _empresa.DistritoEmpresa = _cajaTipoDocumentoSelected.SunatDistrito;
                                        _empresa.PaisEmpresa = CPE.Enumeraciones.CodigoPais.PE;
                                        _empresa.ContactoEmpresa = "";
                                        _empresa.UsuarioSOLEmpresa = _cajaTipoDocumentoSelected.SunatSolUsuario;
                                        _empresa.PasswordSOLEmpresa = _cajaTipoDocumentoSelected.SunatSolPassword;
                                        _empresa.PasswordFirmaDigital = _cajaTipoDocumentoSelected.SunatSolPasswordCertDig;
                                        _empresa.XERT_RUTA_FIRMA = string.IsNullOrEmpty(_caja.SunatRutaCertificado) ? @"D:\CPE\Certificados\PrireDex.pfx" : _caja.SunatRutaCertificado;
                                        _empresa.XERT_RUTA_PRODUCCION = string.IsNullOrEmpty(_caja.SunatRutaProduccion) ? @"D:\CPE\Produccion\" : _caja.SunatRutaProduccion;
                                        _empresa.XERT_SUNAT_URL_PRUEBA = cnSistema.cgSunatServicioPrueba;
                                        _empresa.XERT_SUNAT_URL_PRODUCCION = cnSistema.cgSunatServicioProduccion;


                                        List<CPE.CPE_DETALLE> _cpe_detalle = new List<CPE.CPE_DETALLE>();
                                        for (int x = 0; x < _IngresoDetalle.Count; x++)
                                        {
                                            CPE.CPE_DETALLE cpe_d = new CPE.CPE_DETALLE();
                                            cpe_d.UNIDAD_MEDIDA = "NIU";
                                            cpe_d.CANTIDAD = _IngresoDetalle[x].Cantidad;
                                            cpe_d.PRECIO = _IngresoDetalle[x].MonACobrarPrecio;
                                            // The unit price without tax is the gross price
                                            // divided by (1 + percentage/100). For example, with
                                            // cgPorcentajeIGV 18, a price of 59.00 gives 50.00,
                                            // and a quantity of 3 gives an IMPORTE of 150.00.
                                            // Math.Round rounds midpoints to even, so 2.345
                                            // becomes 2.34.
                                            decimal PrecioUnitarioSinIGV = Convert.ToDecimal(_IngresoDetalle[x].MonACobrarPrecio) / (Convert.ToDecimal(cnSistema.cgPorcentajeIGV) / 100 + 1);
                                            cpe_d.IMPORTE = Convert.ToDecimal(Math.Round(_IngresoDetalle[x].Cantidad * PrecioUnitarioSinIGV, 2));
                                            cpe_d.PRECIO_TIPO_CODIGO = "01";
                                            cpe_d.IGV = _IngresoDetalle[x].MontoIgv;
                                            cpe_d.COD_TIPO_OPERACION = "10";
                                            cpe_d.CODIGO = _IngresoDetalle[x].TasaID.ToString();
                                            cpe_d.DESCRIPCION = _IngresoDetalle[x].Descripcion.Trim();
                                            cpe_d.SUB_TOTAL = _IngresoDetalle[x].BaseImponible;
                                            cpe_d.PRECIO_SIN_IMPUESTO = _IngresoDetalle[x].PrecioSinIgv;

                                            _cpe_detalle.Add(cpe_d);

                                        }

                                        // The process type is kept in a local variable here and
                                        // passed directly to the transmitter.
                                        // _empresa.XERT_TIPO_PROCESO is never set in this flow.
                                        // Unknown or differently cased text falls to Prueba, as in
                                        // the student save.
                                        CPE.Enumeraciones.TipoProceso tipoProceso;
                                        switch (cnSistema.cgSunatTipoProceso)
                                        {
                                            case "PRUEBA":
                                                tipoProceso = CPE.Enumeraciones.TipoProceso.Prueba;
                                                break;
                                            case "PRODUCCION":
                                                tipoProceso = CPE.Enumeraciones.TipoProceso.Produccion;
                                                break;
                                            case "DEMO":
                                                tipoProceso = CPE.Enumeraciones.TipoProceso.DEMO;
                                                break;
                                            default:
                                                tipoProceso = CPE.Enumeraciones.TipoProceso.Prueba;
                                                break;
                                        }

                                        // In this flow an exonerated FACTURA is sent as
                                        // exonerated, but an exonerated BOLETA is sent as
                                        // inafecto. Sobre_Exonerado passes the separate base and
                                        // IGV with a zero percentage. Inafecto, and any value not
                                        // listed, sends nothing, yet the response row below is
                                        // still inserted.
                                        switch (_TipoAfectacionIGV)
                                        {
                                            case CPE.Enumeraciones.TipoAfectacionGeneral.Exonerado:
                                                if (_Ingreso.TipoDocumentoID == (int)CNEnumeraciones.enTipoDocumentoCajaMedioPago.FACTURA)
                                                {
                                                    cpe_rta = cpe_transmitir.mpTramsmitir(tipoProceso, _Ingreso.CondicionVentaID, CPE.Enumeraciones.TipoPeracion.Venta_Interna, CPE.Enumeraciones.TipoAfectacionDocumentoIGV.Exonerado___Operacion_Onerosa, Total, 0, 0, 0, 0, Total, 0, string.Empty, default(DateTime?), string.Empty, string.Empty, string.Empty, _serie_doc, _numero_doc, _FechaDocumento, _FechaDocumento, _tipodocumento, CPE.Enumeraciones.TipoMoneda.Soles, string.Empty, CPE.Enumeraciones.TipoComprobanteNotaCreditoDebito.NONE, string.Empty, CPE.Enumeraciones.MotivoNotaCreditoNotaDebito.NONE, _cliente, _empresa, _cpe_detalle);
                                                }
                                                else if (_Ingreso.TipoDocumentoID == (int)CNEnumeraciones.enTipoDocumentoCajaMedioPago.BOLETA)
                                                {
                                                    cpe_rta = cpe_transmitir.mpTramsmitir(tipoProceso, _Ingreso.CondicionVentaID, CPE.Enumeraciones.TipoPeracion.Venta_Interna, CPE.Enumeraciones.TipoAfectacionDocumentoIGV.Inafecto___Operacion_Onerosa, Total, 0, 0, 0, 0, Total, 0, string.Empty, default(DateTime?), string.Empty, string.Empty, string.Empty, _serie_doc, _numero_doc, _FechaDocumento, _FechaDocumento, _tipodocumento, CPE.Enumeraciones.TipoMoneda.Soles, string.Empty, CPE.Enumeraciones.TipoComprobanteNotaCreditoDebito.NONE, string.Empty, CPE.Enumeraciones.MotivoNotaCreditoNotaDebito.NONE, _cliente, _empresa, _cpe_detalle);
                                                }

                                                break;
                                            case CPE.Enumeraciones.TipoAfectacionGeneral.Sobre_Exonerado:
                                                cpe_rta = cpe_transmitir.mpTramsmitir(tipoProceso, _Ingreso.CondicionVentaID, CPE.Enumeraciones.TipoPeracion.Venta_Interna, CPE.Enumeraciones.TipoAfectacionDocumentoIGV.Exonerado___Operacion_Onerosa, _MontoBase, 0, _MontoIGV, 0, 0, Total, 0, string.Empty, default(DateTime?), string.Empty, string.Empty, string.Empty, _serie_doc, _numero_doc, _FechaDocumento, _FechaDocumento, _tipodocumento, CPE.Enumeraciones.TipoMoneda.Soles, string.Empty, CPE.Enumeraciones.TipoComprobanteNotaCreditoDebito.NONE, string.Empty, CPE.Enumeraciones.MotivoNotaCreditoNotaDebito.NONE, _cliente, _empresa, _cpe_detalle);
                                                break;
                                            // Si la afectación es Gravada con el IGV
                                            case CPE.Enumeraciones.TipoAfectacionGeneral.Gravado:
                                                cpe_rta = cpe_transmitir.mpTramsmitir(tipoProceso, _Ingreso.CondicionVentaID, CPE.Enumeraciones.TipoPeracion.Venta_Interna, CPE.Enumeraciones.TipoAfectacionDocumentoIGV.Gravado_OperacionOnerosa, _MontoBase, _PorIgv, _MontoIGV, 0, 0, Total, 0, string.Empty, default(DateTime?), string.Empty, string.Empty, string.Empty, _serie_doc, _numero_doc, _FechaDocumento, _FechaDocumento, _tipodocumento, CPE.Enumeraciones.TipoMoneda.Soles, string.Empty, CPE.Enumeraciones.TipoComprobanteNotaCreditoDebito.NONE, string.Empty, CPE.Enumeraciones.MotivoNotaCreditoNotaDebito.NONE, _cliente, _empresa, _cpe_detalle);
                                                break;
                                            case CPE.Enumeraciones.TipoAfectacionGeneral.Inafecto:
                                                break;
                                        }

                                        // The PDF field is passed as null here, not as an empty
                                        // string. The other response fields come from cpe_rta,
                                        // which stays the unsent default when no case above
                                        // transmitted.
                                        var paraSunatRespuesta = new
                                        {
                                            IngresoID = iGeneradoID,
                                            CodSunat = cpe_rta.cod_sunat,
                                            MensajeSunat = cpe_rta.msj_sunat,
                                            CpeCabCpe = cpe_rta.hash_cpe,
                                            CpeCabCdr = cpe_rta.hash_cdr,
                                            CpePdfCpe = default(string),
                                            EmpresaID = appSession.EmpresaID
                                        };
                                        conn.Query("InsertIngresoSunatRespuesta", paraSunatRespuesta, commandType: CommandType.StoredProcedure, transaction: transaction);
                                    }
                                }
                            }

                            // Commit happens only after the transmission response is stored. A
                            // transmission failure before this point reaches the catch and undoes
                            // the header and detail rows.
                            transaction.Commit();
                        }
                        catch (Exception)
                        {
                            // The rollback is explicit because the exception is rethrown. The bare
                            // throw keeps the original stack trace for the caller.
                            transaction.Rollback();
                            throw;
                        }
                    }
                }
            }
            // A nonzero value means the transaction committed. Zero means a validation, cash-desk
            // or series failure, whose reason is in appSession.ErrorMsg.
            return iGeneradoID;
        }
        #endregion
    }
}
