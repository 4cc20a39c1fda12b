/*
 * Builds the data for the cash-closing and collections reports. Each method opens its own SQL
 * Server connection from the session's EmpresaID and runs stored procedures through Dapper,
 * passing EmpresaID again as a parameter. The cash-closing total method makes one row for each
 * fund type, active payment method and currency. It gets income, expense and opening balance for
 * each row through CNCaja and can fold the rows into grouped totals. The two collections overloads
 * query the same procedure: one filters, sorts and fills in lookup descriptions, and the other
 * attaches plan data fetched in a second query on the same connection.
 */
using PeldeZa;
using Dapper;
using Mapster;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace AppNeg
{
    public partial class CNReportes
    {
        /// <summary>
        /// Returns income per document for one date, branch and cash point, keeping only rows whose
        /// MontoIngreso is non-zero.
        /// </summary>
        public List<ENTGetCierreCajaIngresoXDocumento_Result> mpObtenerCierreCajaIngresoXDocumento(DateTime _FechaInicio, short _SucursalID, short _CajaID)
        {
            List<ENTGetCierreCajaIngresoXDocumento_Result> oListEstructuraTotal = new List<ENTGetCierreCajaIngresoXDocumento_Result>();
            // The using block disposes the connection; Dapper opens a closed connection for the
            // query and closes it afterwards, so no explicit Open is needed.
            using (IDbConnection conn = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                // Dapper turns these property names into the procedure's parameter names, so
                // renaming a property breaks the call. _CajaID is sent as PuntoVentaID.
                var objParam = new
                {
                    PuntoVentaID = _CajaID,
                    SucursalID = _SucursalID,
                    Fecha = _FechaInicio,
                    EmpresaID = appSession.EmpresaID,
                };

                oListEstructuraTotal = conn.Query<ENTGetCierreCajaIngresoXDocumento_Result>(
                        "uspCierreCajaIngresoXDocumento", objParam, commandType: CommandType.StoredProcedure).ToList();

                // Only exact zeros are dropped, so negative amounts stay: rows of 50, 0 and -10
                // leave 50 and -10.
                oListEstructuraTotal = oListEstructuraTotal.Where(z => z.MontoIngreso != 0).ToList();
            }

            return oListEstructuraTotal;
        }

        /// <summary>
        /// The parameter order here (caja, sucursal, fecha) differs from the per-document method,
        /// and these rows are returned unfiltered, zero amounts included.
        /// </summary>
        public List<ENTGetCierreCajaIngresoXMedioPago_Result> mpObtenerCierreCajaIngresoXMedioPago(Int16 _CajaID, Int16 _SucursalID, DateTime _Fecha)
        {
            List<ENTGetCierreCajaIngresoXMedioPago_Result> oListEstructuraTotal = new List<ENTGetCierreCajaIngresoXMedioPago_Result>();
            using (IDbConnection conn = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                var objParam = new
                {
                    PuntoVentaID = _CajaID,
                    SucursalID = _SucursalID,
                    Fecha = _Fecha,
                    EmpresaID = appSession.EmpresaID,
                };

                oListEstructuraTotal = conn.Query<ENTGetCierreCajaIngresoXMedioPago_Result>(
                        "uspCierreCajaIngresoXMedioPago", objParam, commandType: CommandType.StoredProcedure).ToList();
            }

            return oListEstructuraTotal;
        }

        /// <summary>
        /// Builds the full cross product of fund types, active payment methods and local
        /// currencies. For example, 2 funds, 3 methods and 2 currencies give 12 rows and 24
        /// income/expense queries, because each row makes two calls. The list can then be collapsed
        /// into grouped totals.
        /// </summary>
        public List<ENTGetCierreCajaTotalEstructuraResult> mpObtenerCierreCajaTotalEstructura(DateTime _Fecha, Int16 _SucursalID, Int16 _CajaID, CNEnumeraciones.enTotalesDetalladosCierreCajaEstructura _MostrarTotalesAgrupados, CNEnumeraciones.enFormuarioReporte _OrigenLlamada)
        {
            List<ENTGetCierreCajaTotalEstructuraResult> _ListResult = new List<ENTGetCierreCajaTotalEstructuraResult>();
            _ListResult.Clear();
            CNCaja objCNCaja = new CNCaja(appSession);

            CNTablaGenerica objCNTablaGenerica = new CNTablaGenerica(appSession);

            // Fund type rows are read by their "CampoID" and "Descripcion" columns, so the table
            // must carry both.
            DataTable tipoFondoTable = objCNTablaGenerica.mpLlenarTabla(enTabla.TiposCajaXUsuario);
            // Each currency's CampoID must convert to a byte below, or Convert.ToByte throws.
            List<ENTTablaGenerica> tipoMonedasList = objCNTablaGenerica.mpDevolverDescripcionValorTGBD(CNEnumeraciones.enTablaGenerica.MonedaLocal);

            decimal _Ingreso = 0;
            decimal _Egreso = 0;
            decimal _SaldoInicial = 0;

            List<ENTGetDatosSaldosCaja_Result> oListObtnerDatosSaldosCajaIngles;
            // Balances of the last open cash box. Whether this list is empty decides where every
            // row's opening balance comes from.
            oListObtnerDatosSaldosCajaIngles = objCNCaja.mpObtenerUltimaCajaAbiertaConSaldos(Convert.ToDateTime(_Fecha), _CajaID, Convert.ToInt16(_SucursalID), _OrigenLlamada);

            CNEstructuraFormaPago objENTMedioPago = new CNEstructuraFormaPago(appSession);
            List<ENTMedioPago> oListadoMediosPago = objENTMedioPago.mpObtenerMediosPagoAll();
            // Inactive payment methods get no rows at all.
            List<ENTMedioPago> mediosPagoList = oListadoMediosPago.Where(z => z.Activo == true).ToList();
            // Starts true and can only be set false. The saldo list never changes inside the
            // loops, so the flag in effect means that list was empty.
            bool _Existe = true;

            ENTGetDatosSaldosCaja_Result _EntGetDatosSaldosCaja_Result;

            for (int i = 0; i < tipoFondoTable.Rows.Count; i++)
            {
                for (int j = 0; j < mediosPagoList.Count; j++)
                {
                    for (int k = 0; k < tipoMonedasList.Count; k++)
                    {
                        // The fund ID is kept as a string because the saldo rows are matched on a
                        // string TipoFondoID further down.
                        var _TipoFondoID = Convert.ToString(tipoFondoTable.Rows[i]["CampoID"]);
                        Int16 _MedioPagoID = mediosPagoList[j].MedioPagoID;

                        byte _Monedaid = Convert.ToByte(tipoMonedasList[k].CampoID);

                        // The income/expense selector is sent as the text of the enum's integer
                        // value, and all IDs are sent as strings.
                        _Ingreso = objCNCaja.mpObtenerSaldosIngresosEgresos(_CajaID, Convert.ToString((int)CNEnumeraciones.enIngresoEgreso.Ingreso), Convert.ToDateTime(_Fecha), Convert.ToString(_TipoFondoID).Trim(), Convert.ToString(_MedioPagoID).Trim(), Convert.ToString(_Monedaid));
                        _Egreso = objCNCaja.mpObtenerSaldosIngresosEgresos(_CajaID, Convert.ToString((int)CNEnumeraciones.enIngresoEgreso.Egreso), Convert.ToDateTime(_Fecha), Convert.ToString(_TipoFondoID).Trim(), Convert.ToString(_MedioPagoID).Trim(), Convert.ToString(_Monedaid));

                        ENTGetCierreCajaTotalEstructuraResult _miListCierreCajaTotales;
                        _miListCierreCajaTotales = new ENTGetCierreCajaTotalEstructuraResult();

                        _miListCierreCajaTotales.DescriTipoFondo = Convert.ToString(tipoFondoTable.Rows[i]["Descripcion"]);
                        _miListCierreCajaTotales.DescriMedioPago = mediosPagoList[j].Descripcion;
                        _miListCierreCajaTotales.DescriMoneda = tipoMonedasList[k].Descripcion;
                        _miListCierreCajaTotales.AfectaBanco = Convert.ToString(mediosPagoList[j].AfectaBanco);

                        // A non-empty saldo list switches the opening-balance source for this and
                        // every later row.
                        if (oListObtnerDatosSaldosCajaIngles.Count > 0)
                        {
                            _Existe = false;
                        }

                        if (_Existe)
                        {
                            // With no open-box balances, the opening balance is looked up
                            // directly. The currency ID goes through Convert.ToChar(string), which
                            // needs exactly one character, so currency IDs must be single digits
                            // here.
                            _SaldoInicial = Convert.ToDecimal(objCNCaja.mpObtenerSaldosIniciales(_SucursalID, _CajaID, Convert.ToString(_TipoFondoID), Convert.ToString(_MedioPagoID).Trim(), Convert.ToChar(Convert.ToString(_Monedaid)), _Fecha));
                        }
                        else
                        {
                            // With open-box balances, the opening balance is taken from the
                            // matching entry of that list.
                            _SaldoInicial = Convert.ToDecimal(objCNCaja.mlObtenerDatosMonetarios(oListObtnerDatosSaldosCajaIngles, Convert.ToString(_TipoFondoID), Convert.ToString(_MedioPagoID).Trim(), Convert.ToString(_Monedaid)).SaldoInicial);
                        }

                        _miListCierreCajaTotales.SaldoInicial = _SaldoInicial;
                        _miListCierreCajaTotales.TotalIngreso = _Ingreso;
                        _miListCierreCajaTotales.TotalEgreso = _Egreso;
                        // Closing amount is opening balance plus net movement: 100 + (250 - 80) =
                        // 270.
                        _miListCierreCajaTotales.MontoTotal = _miListCierreCajaTotales.SaldoInicial + (_Ingreso - _Egreso);

                        // Matches on fund, method and currency, with the currency compared as text
                        // (byte 1 gives "1"). SingleOrDefault throws if two saldo rows share the
                        // same triple and yields null if none do.
                        _EntGetDatosSaldosCaja_Result = oListObtnerDatosSaldosCajaIngles.Where(x => x.TipoFondoID == _TipoFondoID && x.MedioPagoID == _MedioPagoID && x.MonedaID == _Monedaid.ToString()).SingleOrDefault();

                        // Without a matching saldo row, the delivered amount, balance and comments
                        // keep their defaults.
                        if (_EntGetDatosSaldosCaja_Result != null)
                        {
                            _miListCierreCajaTotales.MontoEntregado = Convert.ToDecimal(_EntGetDatosSaldosCaja_Result.MontoEntregado);
                            _miListCierreCajaTotales.MontoSaldo = Convert.ToDecimal(_EntGetDatosSaldosCaja_Result.MontoSaldo);
                            _miListCierreCajaTotales.ComentarioInicial = _EntGetDatosSaldosCaja_Result.ComentarioInicial;
                            _miListCierreCajaTotales.ComentarioFinal = _EntGetDatosSaldosCaja_Result.ComentarioFinal;
                        }

                        _ListResult.Add(_miListCierreCajaTotales);
                    }
                }
            }

            // Only this option changes the output; any other value returns the detailed rows as
            // they are.
            if (_MostrarTotalesAgrupados == CNEnumeraciones.enTotalesDetalladosCierreCajaEstructura.enMostrarTotalesAgrupados)
            {
                // Rows are grouped per fund, currency and whether the method affects the bank, and
                // opening balance, income, expense and total are summed within each group.
                List<ENTGetCierreCajaTotalEstructuraResult> _ListResultGroup =
                (from c in _ListResult
                 group c by new
                 {
                     c.DescriTipoFondo,
                     c.DescriMoneda,
                     c.AfectaBanco
                 } into g
                 select new ENTGetCierreCajaTotalEstructuraResult
                 {
                     // Only the key fields and the four sums are copied, so MontoEntregado,
                     // MontoSaldo and both comments are left at their defaults in grouped rows.
                     DescriTipoFondo = g.Key.DescriTipoFondo,
                     DescriMoneda = g.Key.DescriMoneda,
                     AfectaBanco = g.Key.AfectaBanco,
                     SaldoInicial = g.Sum(x => x.SaldoInicial),
                     TotalIngreso = g.Sum(x => x.TotalIngreso),
                     TotalEgreso = g.Sum(x => x.TotalEgreso),
                     MontoTotal = g.Sum(x => x.MontoTotal),
                 }).ToList();

                // The payment method description is set after grouping: the bank-affecting group
                // shows the accounts title, and the other group shows the other-methods title.
                foreach (ENTGetCierreCajaTotalEstructuraResult Items in _ListResultGroup)
                {
                    // AfectaBanco holds the string form of the method's flag. Any value other than
                    // CodigoSI, including empty, lands in the other-methods group.
                    if (Items.AfectaBanco == CNEnumeraciones.enTablaGenerica.CodigoSI)
                    {
                        //agrupar por cuentas
                        Items.DescriMedioPago = CNEnumeraciones.enTablaGenerica.TituloCuentas;
                    }
                    else
                    {
                        //agrupar por los que no afectan el banco
                        Items.DescriMedioPago = CNEnumeraciones.enTablaGenerica.TituloOtrosMedioPago;
                    }
                }
                _ListResult.Clear();
                // The grouped list takes the place of the detailed one as the method's result.
                _ListResult = _ListResultGroup;
            }

            return _ListResult;
        }

        /// <summary>
        /// Sends the ID, document type and document number together to one procedure. How these
        /// filters combine is decided by the procedure.
        /// </summary>
        public List<ENTGetProveedorCliente_Result> mpObtenerClienteProveedor(Int32 _ProveedorClienteID, Int16 _TipoDocumentoID, string _NroDocumento)
        {
            List<ENTGetProveedorCliente_Result> _ListClienteProveedor = new List<ENTGetProveedorCliente_Result>();

            using (IDbConnection conn = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                var objParam = new
                {
                    ProveedorClienteID = _ProveedorClienteID,
                    TipoDocumentoID = _TipoDocumentoID,
                    NroDocumento = _NroDocumento,
                    EmpresaID = appSession.EmpresaID,
                };

                _ListClienteProveedor = conn.Query<ENTGetProveedorCliente_Result>("uspGetProveedorCliente", objParam, commandType: CommandType.StoredProcedure).ToList();
            }

            return _ListClienteProveedor;
        }

        /// <summary>
        /// Loads the lookup lists first, runs the filtered query sorted by the chosen order, then
        /// fills in document type, cash box, branch, payment method and card descriptions on each
        /// row. Amounts of voided rows are set to zero.
        /// </summary>
        public List<ENTGetIngresosDetallados_Result> mpObtenerCobranzaDetalladaPorFecha(Int32 ingresoID, string _TipoFondoID,
            DateTime _FechaDesde, DateTime _FechaHasta, Int16 _TipoDocumentoID, Int16 _SucursalID, Int16 _MedioPagoID,
            Int16 _CajaID, string _MonedaID, Int16 _TasaID, Int16 _CuentaID, string _EstadoID, CNEnumeraciones.enOrdenReproteIngresoDetallado _Orden, CNEnumeraciones.enTipoFiltroReporteIngresosDetallados _TipoFiltro)
        {
            CNTipoDocumento objTipoDoc = new CNTipoDocumento(appSession);
            CNSucursal objCNSucursal = new CNSucursal(appSession);
            CNCaja objCNCaja = new CNCaja(appSession);
            CNTablaGenerica objCNTablaG = new CNTablaGenerica(appSession);

            List<ENTGetSucursalAll_Result> _oListarSucursal = objCNSucursal.mpObtenerSucursales();
            List<ENTGetCajasAll_Result> _oListarCaja = objCNCaja.mpObtenerCajasAll(0).ToList();
            // The filter enum is turned into the string the procedure expects as TipoFiltro.
            string _TipoFiltro1 = CNFunciones.mpDeterminaTipoFiltroReporteIngresos(_TipoFiltro);
            List<ENTGetTiposDocumentoAll_Result> _oListarTipoDoc = objTipoDoc.mpObtenerTiposDocumento(0);
            List<ENTTablaGenerica> _oListarTipoTarj = objCNTablaG.mpDevolverDescripcionValorTGBD(CNEnumeraciones.enTablaGenerica.TipoTarjeta);

            List<ENTGetMedioPagoAll_Result> _ListMedioPago = new List<ENTGetMedioPagoAll_Result>();
            List<ENTGetIngresosDetallados_Result> _ListBD = new List<ENTGetIngresosDetallados_Result>();

            using (IDbConnection conn = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                // MedioPagoID 0 is sent to fetch the payment-method list used for descriptions,
                // including methods that are no longer active.
                var objParam2 = new
                {
                    MedioPagoID = 0,
                    EmpresaID = appSession.EmpresaID,
                };

                _ListMedioPago = conn.Query<ENTGetMedioPagoAll_Result>("uspGetMedioPagoAll", objParam2, commandType: CommandType.StoredProcedure).ToList();

                var objParam = new
                {
                    IngresoID = ingresoID,
                    TipoFondoID = _TipoFondoID,
                    FechaProcesoDesde = _FechaDesde,
                    FechaProcesoHasta = _FechaHasta,
                    TipoDocumentoID = _TipoDocumentoID,
                    CajaID = _CajaID,
                    SucursalID = _SucursalID,
                    MedioPagoID = _MedioPagoID,
                    MonedaID = _MonedaID.ToString(),
                    TasaID = _TasaID,
                    CuentaID = _CuentaID,
                    EstadoID = _EstadoID.ToString(),
                    TipoFiltro = _TipoFiltro1,
                    EmpresaID = appSession.EmpresaID
                };

                // Every branch runs the same procedure and differs only in the sort key: process
                // date by FechaAlta, document date by FechaDocumento, local number by
                // NroDocumento. Any other order value leaves the list empty.
                switch (_Orden)
                {
                    case CNEnumeraciones.enOrdenReproteIngresoDetallado.enOrdenarPorFechaProceso:
                        _ListBD = conn.Query<ENTGetIngresosDetallados_Result>("uspGetCobranzasDetalladoFecha", objParam, commandType: CommandType.StoredProcedure).OrderBy(z => z.FechaAlta).ToList();
                        break;
                    case CNEnumeraciones.enOrdenReproteIngresoDetallado.enOrdenarPorFechaDocumento:
                        _ListBD = conn.Query<ENTGetIngresosDetallados_Result>("uspGetCobranzasDetalladoFecha", objParam, commandType: CommandType.StoredProcedure).OrderBy(z => z.FechaDocumento).ToList();
                        break;

                    case CNEnumeraciones.enOrdenReproteIngresoDetallado.enOrdenarPorNumeroDocLocal:
                        _ListBD = conn.Query<ENTGetIngresosDetallados_Result>("uspGetCobranzasDetalladoFecha", objParam, commandType: CommandType.StoredProcedure).OrderBy(z => z.NroDocumento).ToList();
                        break;
                }
            }

            // The enrichment loop runs on this mapped list, and that list is what the method
            // returns.
            var oListado = _ListBD.Adapt<List<ENTGetIngresosDetallados_Result>>();

            foreach (var Items in oListado)
            {
                // Each row's document type, cash box and branch must match exactly one lookup
                // entry. No match gives null and a NullReferenceException on the next line, and a
                // duplicate makes SingleOrDefault throw.
                var _oEntGetTipoDoc = _oListarTipoDoc.Where(x => x.TipoDocumentoID == Items.TipoDocumentoID).SingleOrDefault();
                Items.DescriTipoDocumento = _oEntGetTipoDoc.Descripcion;

                var _oEntGetCaja = _oListarCaja.Where(x => x.CajaID == Items.CajaID).SingleOrDefault();
                Items.NombreCaja = _oEntGetCaja.NombreCaja;

                var _oEntGetSucursal = _oListarSucursal.Where(x => x.SucursalID == Items.SucursalID).SingleOrDefault();
                Items.NombreSucursal = _oEntGetSucursal.NombreSucursal;

                // Unlike the lookups above, a missing payment method or card type leaves the
                // description unset, and the first match wins.
                List<ENTGetMedioPagoAll_Result> oEntGetTipoPago = _ListMedioPago.Where(x => x.MedioPagoID == Items.MedioPagoID).ToList();
                if (oEntGetTipoPago.Count > 0)
                {
                    Items.DescriMedioPago = oEntGetTipoPago[0].Descripcion;
                }

                // Card types are matched as text, so TipoTarjetaID must convert to the same string
                // as the table's CampoID.
                List<ENTTablaGenerica> oEntGetTipoTarj = _oListarTipoTarj.Where(x => x.CampoID == Convert.ToString(Items.TipoTarjetaID)).ToList();
                if (oEntGetTipoTarj.Count > 0)
                {
                    Items.DescriTipoTarjeta = oEntGetTipoTarj[0].Descripcion;
                }

                // Voided rows stay in the list but with zero paid and tax amounts, so sums over
                // the report leave them out.
                if (Items.EstadoID == Convert.ToString((char)CNEnumeraciones.enEstadoGeneral.enAnulado))
                {
                    Items.MontoPagado = 0.0000M;
                    Items.MontoIgv = 0.0000M;
                    Items.MontoIgvDeta = 0.0000M;
                }
            }

            return oListado;
        }

        /// <summary>
        /// Fetches every collection in the date range with no other filters (zero IDs and empty
        /// strings) and fixed EstadoID and TipoFiltro codes. Each row then gets its plan's period,
        /// career, semester, shift and section. The rows are returned in procedure order, unsorted.
        /// </summary>
        public List<ENTGetIngresosDetallados_Result> mpObtenerCobranzaDetalladaPorFecha(DateTime _FechaDesde, DateTime _FechaHasta)
        {
            CNPensunDetalleCiclo objCNPensunDetalleCiclo = new CNPensunDetalleCiclo(appSession);

            List<ENTGetPlanPagoXIDMultiple_Result> _ListPlanPagoCiclo = new List<ENTGetPlanPagoXIDMultiple_Result>();
            List<ENTGetIngresosDetallados_Result> _ListBD = new List<ENTGetIngresosDetallados_Result>();
            using (IDbConnection conn = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                var objParam = new
                {
                    IngresoID = 0,
                    TipoFondoID = string.Empty,
                    FechaProcesoDesde = _FechaDesde,
                    FechaProcesoHasta = _FechaHasta,
                    TipoDocumentoID = 0,
                    CajaID = 0,
                    SucursalID = 0,
                    MedioPagoID = 0,
                    MonedaID = string.Empty,
                    TasaID = 0,
                    CuentaID = 0,
                    EstadoID = CNEnumeraciones.enTablaGenerica.CodigoSI,
                    TipoFiltro = CNEnumeraciones.enTablaGenerica.TipoFiltroReporteIngresosDetallados,
                    EmpresaID = appSession.EmpresaID
                };

                _ListBD = conn.Query<ENTGetIngresosDetallados_Result>("uspGetCobranzasDetalladoFecha", objParam, commandType: CommandType.StoredProcedure).ToList();

                // An empty result skips the plan lookup entirely.
                if (_ListBD.Count != 0)
                {
                    var _ListPensumCicID = string.Empty;

                    foreach (ENTGetIngresosDetallados_Result Items in _ListBD)
                    {
                        // Builds a comma list of plan IDs, skipping 0. IDs 12, 0 and 15 give
                        // "12,15,", and a repeated ID is sent again ("12,12").
                        if (Items.PlanPagoID != 0) { _ListPensumCicID = _ListPensumCicID + Items.PlanPagoID.ToString() + ","; }

                    }

                    // If every row has PlanPagoID 0, the list is empty and no second query runs.
                    if (!string.IsNullOrEmpty(_ListPensumCicID))
                    {
                        // Drops the trailing comma, so "12,15," becomes "12,15".
                        _ListPensumCicID = _ListPensumCicID.Substring(0, _ListPensumCicID.Length - 1);

                        var objParam2 = new
                        {
                            EmpresaID = appSession.EmpresaID,
                            ListID = _ListPensumCicID
                        };

                        // Runs on the same connection inside the using block, before it is
                        // disposed.
                        _ListPlanPagoCiclo = conn.Query<ENTGetPlanPagoXIDMultiple_Result>("uspGetPlanPagoXIDMultiple", objParam2, commandType: CommandType.StoredProcedure).ToList();

                        foreach (ENTGetIngresosDetallados_Result Items in _ListBD)
                        {
                            // If several plan rows share a PlanPagoID, the inner loop overwrites
                            // the fields each time and the last one wins. Rows with no match keep
                            // their original values.
                            List<ENTGetPlanPagoXIDMultiple_Result> oPensumTem = _ListPlanPagoCiclo.Where(z => z.PlanPagoID == Items.PlanPagoID).ToList();

                            foreach (ENTGetPlanPagoXIDMultiple_Result Items2 in oPensumTem)
                            {
                                Items.PeriodoID = Convert.ToInt16(Items2.PeriodoID);
                                Items.CarreraID = Convert.ToInt16(Items2.CarreraID);
                                Items.SemestreID = Convert.ToByte(Items2.SemestreID);
                                Items.TurnoID = Convert.ToByte(Items2.TurnoID);
                                Items.SeccionID = Convert.ToString(Items2.SeccionID);

                                Items.NombrePeriodo = Items2.NombrePeriodo;
                                Items.NombreCarrera = Items2.NombreCarrera;
                                Items.DecriTipoCarrera = Items2.DecriTipoCarrera;
                                Items.AliasSeccion = Items2.AliasSeccion;
                            }
                        }
                    }
                }

                // Returning inside the using block still disposes the connection after the list is
                // handed back.
                return _ListBD;
            }
        }
    }
}
