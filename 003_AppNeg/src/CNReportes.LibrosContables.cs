/*
 * Builds report data for electronic sales and purchase documents and for accounting journal and
 * ledger views. Each query method opens its own SQL Server connection, chosen by the session's
 * EmpresaID, and reads rows through Dapper from stored procedures. The income and expense detail
 * methods then reshape the rows in memory: they filter or blank records by status, make document
 * type 13 amounts negative and sort by date. mpObtenerDatosLibroDiario turns each active income
 * document into journal lines by applying its matching account combinations as percentages of the
 * collected amount. mpObtenerDatosLibroMayor takes a list produced by that method and reduces it
 * to one row per account.
 */
using PeldeZa;
using Dapper;
using System;
using System.Collections.Generic;
using System.Linq;

namespace AppNeg
{
    public partial class CNReportes
    {
        /// <summary>
        /// Returns the active detail rows for one expense ID, each labelled with its payment method
        /// description and ordered by Fecha.
        /// </summary>
        public List<ENTGetIngresoEgresoElectronico_Result> mpObtenerEgresosDetalladosSunatXIDEgresoNotaCredito(int egresoID)
        {
            var listado = new List<ENTGetIngresoEgresoElectronico_Result>();
            // The connection string is picked per company from appSession.EmpresaID, so results
            // come from the current session's company database.
            using (var cn = new System.Data.SqlClient.SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                var listadoMediosPago = new List<ENTMedioPago>();
                // Only EgresoID and EmpresaID carry values; both dates go as null and NroDoc as an
                // empty string.
                var parameters = new { EgresoID = egresoID, EgresoFechaInicio = (DateTime?)null, EgresoFechaFin = (DateTime?)null, NroDoc = string.Empty, appSession.EmpresaID };

                listado = cn.Query<ENTGetIngresoEgresoElectronico_Result>("[pa_Egreso_ObtenerEgresosDetalladosSunat]", parameters, null, true, null, System.Data.CommandType.StoredProcedure).ToList();
                // Only rows with Estado equal to true are kept for enrichment and output.
                listado = listado.Where(nota => nota.Estado == true).ToList();
                // All payment methods are loaded in one query and matched in memory, rather than
                // queried once per row.
                listadoMediosPago = cn.Query<ENTMedioPago>("[pa_MedioPago_ObtenerMediosPagosDetalladosSunat]").ToList();

                foreach (var egreso in listado)
                {
                    // SingleOrDefault throws if two payment methods share the same MedioPagoID;
                    // with no match the description stays as the procedure returned it.
                    var registroMedioPago = listadoMediosPago.Where(med => med.MedioPagoID == egreso.MedioPagoID).SingleOrDefault();

                    if (registroMedioPago != null)
                    {
                        egreso.DescriMedioPago = registroMedioPago.Descripcion;
                    }
                }
                listado = listado.OrderBy(return_ => return_.Fecha).ToList();
                return listado;
            }
        }
        public List<ENTGetIngresoEgresoElectronicoFechaDoc_Result> mpObtenerIngresosDetalladosSunatFechaDoc(int ingresoID, DateTime _FechaInicio, DateTime _FechaFin, string estadoID)
        {
            // The round trip through ToShortDateString drops the time of day, so 14:30 on a date
            // becomes 00:00 of that date before it reaches the procedure.
            var FechaInicio = Convert.ToDateTime(_FechaInicio.ToShortDateString());
            var FechaFin = Convert.ToDateTime(_FechaFin.ToShortDateString());
            var listado = new List<ENTGetIngresoEgresoElectronicoFechaDoc_Result>();
            using (var cn = new System.Data.SqlClient.SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                var parameters = new
                {
                    EgresoID = ingresoID,
                    EgresoFechaInicio = Convert.ToDateTime(FechaInicio),
                    EgresoFechaFin = Convert.ToDateTime(FechaFin),
                    EstadoID = estadoID,
                    appSession.EmpresaID
                };
                listado = cn.Query<ENTGetIngresoEgresoElectronicoFechaDoc_Result>("[pa_Ingreso_ObtenerIngresosDetalladosSunatFechaDoc]", parameters, null, true, null, System.Data.CommandType.StoredProcedure).ToList();
            }
            // The list is rebuilt with non-type-13 documents first and type 13 documents after;
            // because OrderBy is a stable sort, documents with equal FechaDocumento keep other
            // types ahead of type 13.
            var listadoFacturas = listado.Where(fac => fac.TipoDocumentoID != 13).ToList();
            var listadoNotaCreditoRecibidas = listado.Where(fac => fac.TipoDocumentoID == 13).ToList();
            listado.Clear();
            listado.AddRange(listadoFacturas);
            listado.AddRange(listadoNotaCreditoRecibidas);
            listado = listado.OrderBy(nota => nota.FechaDocumento).ToList();

            foreach (var registroNota in listado)
            {
                // Rows with EstadoID "05" stay in the list, but their client name becomes "-" and
                // both amounts become 0.
                if (registroNota.EstadoID == "05")
                {
                    registroNota.NombreCliente = "-";
                    registroNota.MontoTotal = 0;
                    registroNota.MontoCobrado = 0;
                }
                if (registroNota.TipoDocumentoID == 13)
                {
                    // Negation prefixes a minus to the decimal's text and parses it back, so
                    // 150.50 becomes "-150.50" and then -150.50; a row already zeroed by the "05"
                    // branch gives "-0", which parses to 0.
                    registroNota.MontoTotal = Convert.ToDecimal("-" + registroNota.MontoTotal);
                    registroNota.MontoCobrado = Convert.ToDecimal("-" + registroNota.MontoCobrado);
                }
            }
            return listado;
        }
        /// <summary>
        /// Expense counterpart of the income method, with no state parameter and no type split;
        /// "05" rows have their amounts zeroed but keep their other fields, and type 13 amounts are
        /// negated in the same way.
        /// </summary>
        public List<ENTGetEgresosFechaDoc_Result> mpObtenerEgresosDetalladosFechaDoc(int egresoID, DateTime _FechaInicio, DateTime _FechaFin)
        {
            var FechaInicio = Convert.ToDateTime(_FechaInicio.ToShortDateString());
            var FechaFin = Convert.ToDateTime(_FechaFin.ToShortDateString());
            var listado = new List<ENTGetEgresosFechaDoc_Result>();
            using (var cn = new System.Data.SqlClient.SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                var parameters = new
                {
                    EgresoID = egresoID,
                    EgresoFechaInicio = Convert.ToDateTime(FechaInicio),
                    EgresoFechaFin = Convert.ToDateTime(FechaFin),
                    appSession.EmpresaID
                };
                listado = cn.Query<ENTGetEgresosFechaDoc_Result>("[pa_Egreso_ObtenerEgresosDetalladosFechaDoc]", parameters, null, true, null, System.Data.CommandType.StoredProcedure).ToList();
                listado = listado.OrderBy(egreso => egreso.FechaDocumento).ToList();

                foreach (var registroNota in listado)
                {
                    if (registroNota.EstadoID == "05")
                    {
                        registroNota.MontoTotal = 0;
                        registroNota.MontoPagado = 0;
                    }
                    if (registroNota.TipoDocumentoID == 13)
                    {
                        registroNota.MontoTotal = Convert.ToDecimal("-" + registroNota.MontoTotal);
                        registroNota.MontoPagado = Convert.ToDecimal("-" + registroNota.MontoPagado);
                    }
                }
            }
            return listado;
        }
        /// <summary>
        /// Builds journal entries from the income documents in the date range, one entry per
        /// document: its combination lines plus a closing row. The result is then filtered by
        /// tipoCompraOVenta.
        /// </summary>
        public List<ENTLibroDiario> mpObtenerDatosLibroDiario(string tipoCompraOVenta, DateTime _FechaInicio, DateTime _FechaFin)
        {
            var listadoLibroDiario = new List<ENTLibroDiario>();
            var cnCombinacion = new CNCombinacion(appSession);
            var hardData = new HardData();

            var FechaInicio = Convert.ToDateTime(_FechaInicio.ToShortDateString());
            var FechaFin = Convert.ToDateTime(_FechaFin.ToShortDateString());
            // Document type names and the combinations returned for argument 0 are loaded once,
            // before the per-document loop.
            var listadoTipoDocumento = hardData.mpObtenerTipoDocumentoPersona();
            var listadoCombinacion = cnCombinacion.mpObtenerCombinacion(0);
            var listado = new List<ENTGetIngresoEgresoElectronicoFechaDoc_Result>();
            using (var cn = new System.Data.SqlClient.SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                var parameters = new
                {
                    EgresoID = 0,
                    EgresoFechaInicio = Convert.ToDateTime(FechaInicio),
                    EgresoFechaFin = Convert.ToDateTime(FechaFin),
                    EstadoID = string.Empty,
                    appSession.EmpresaID
                };
                listado = cn.Query<ENTGetIngresoEgresoElectronicoFechaDoc_Result>("[pa_Ingreso_ObtenerIngresosDetalladosSunatFechaDoc]", parameters, null, true, null, System.Data.CommandType.StoredProcedure).ToList();
            }
            // Only documents with Estado true enter the journal, in document date order, so
            // entries follow that order.
            listado = listado.Where(reg => reg.Estado == true).OrderBy(item => item.FechaDocumento).ToList();
            foreach (var registroDocumento in listado)
            {
                // Type 13 documents are relabelled, so the module choice below and the final
                // filter treat them as credit notes.
                if (registroDocumento.TipoDocumentoID == 13)
                {
                    registroDocumento.TipoMovimiento = "Generar Nota de Crédito";
                }
                var datosCombinacion = listadoCombinacion;

                // Combinations are chosen by the document's DatoReferencial and then by module, 1
                // for credit notes and 5 otherwise; sorting by Porcentaje sets the line order
                // within the entry.
                datosCombinacion = datosCombinacion.Where(cuenta => cuenta.ParametroCaso == registroDocumento.DatoReferencial).ToList();
                if (registroDocumento.TipoMovimiento == "Generar Nota de Crédito")
                {
                    datosCombinacion = datosCombinacion.Where(cuenta => cuenta.ModuloID == 1).ToList();
                }
                else
                {
                    datosCombinacion = datosCombinacion.Where(cuenta => cuenta.ModuloID == 5).ToList();
                }
                datosCombinacion = datosCombinacion.OrderBy(co => co.Porcentaje).ToList();
                // One GUID per document ties all its lines and its closing row into a single
                // entry.
                var AsientoID = Guid.NewGuid().ToString();
                foreach (var combinacionCuenta in datosCombinacion)
                {
                    var registroLibroDiario = new ENTLibroDiario();
                    registroLibroDiario.AsientoID = AsientoID;
                    registroLibroDiario.TipoCompraOVenta = registroDocumento.TipoMovimiento;
                    registroLibroDiario.CombinacionID = combinacionCuenta.CombinacionID;
                    registroLibroDiario.CombinacionDetalleID = combinacionCuenta.CombinacionDetalleID;
                    registroLibroDiario.Fecha = registroDocumento.FechaDocumento;
                    registroLibroDiario.FechaString = registroDocumento.FechaDocumento.ToShortDateString();
                    registroLibroDiario.CodCuenta = combinacionCuenta.CtaCnt;
                    registroLibroDiario.NombreCuenta = combinacionCuenta.NombreCuenta;

                    var registroTipoDocumento = listadoTipoDocumento.Where(tipoDoc => tipoDoc.TipoDocumentoID == registroDocumento.TipoDocumentoID).SingleOrDefault();

                    if (registroTipoDocumento != null)
                    {
                        registroLibroDiario.TipoDocumento = registroTipoDocumento.Descripcion;
                    }
                    registroLibroDiario.NroDocumento = registroDocumento.NroDocumentoCliente;
                    // Debe is checked first, so a combination flagged both ways only fills Debe.
                    // Example: MontoCobrado 118 with Porcentaje 18 gives 118 * 18 / 100 = 21.24.
                    // The text field is set only for positive amounts, so zero or negative amounts
                    // leave DebeString unset.
                    if (combinacionCuenta.Debe == true)
                    {
                        registroLibroDiario.Debe = registroDocumento.MontoCobrado * Convert.ToDecimal(combinacionCuenta.Porcentaje) / 100;
                        if (registroLibroDiario.Debe > 0)
                        {
                            registroLibroDiario.DebeString = registroLibroDiario.Debe.ToString();
                        }
                    }
                    else if (combinacionCuenta.Haber == true)
                    {
                        registroLibroDiario.Haber = registroDocumento.MontoCobrado * Convert.ToDecimal(combinacionCuenta.Porcentaje) / 100;
                        if (registroLibroDiario.Haber > 0)
                        {
                            registroLibroDiario.HaberString = registroLibroDiario.Haber.ToString();
                        }
                    }
                    // An empty BancoID maps to 0; any other text is parsed as Int16.
                    registroLibroDiario.BancoID = Convert.ToInt16(registroDocumento.BancoID != string.Empty ? Convert.ToInt16(registroDocumento.BancoID) : 0);
                    registroLibroDiario.CuentaBancoID = registroDocumento.CuentaBancoID;
                    listadoLibroDiario.Add(registroLibroDiario);
                }
                // The closing row is added only when the document produced at least one line. It
                // has no account code or amounts: its NombreCuenta is a description-series-number
                // label, and RegAsientoFinal marks it.
                if (datosCombinacion.Count > 0)
                {
                    var registroLibroDiario = new ENTLibroDiario();
                    registroLibroDiario.AsientoID = AsientoID;
                    // The closing row takes TipoComprasVentasID from the first combination, while
                    // detail rows use the document's TipoMovimiento, so the filter below judges
                    // each kind of row separately.
                    registroLibroDiario.TipoCompraOVenta = datosCombinacion[0].TipoComprasVentasID;
                    registroLibroDiario.NombreCuenta = registroDocumento.DescripcionDocumento + "-" + registroDocumento.SerieDoc + "-" + registroDocumento.NumeroDoc + "-";
                    registroLibroDiario.RegAsientoFinal = true;
                    listadoLibroDiario.Add(registroLibroDiario);
                }
            }
            // Only "01" and the credit note label narrow the list; any other value, including an
            // empty string, returns every row.
            switch (tipoCompraOVenta)
            {
                case "01":
                    listadoLibroDiario = listadoLibroDiario.Where(item => item.TipoCompraOVenta == "01").ToList();
                    break;
                case "Generar Nota de Crédito":
                    listadoLibroDiario = listadoLibroDiario.Where(item => item.TipoCompraOVenta == "Generar Nota de Crédito").ToList();
                    break;
                default:
                    break;
            }
            return listadoLibroDiario;
        }
        /// <summary>
        /// Reduces journal lines to a list of distinct accounts whose code passes the digit-count
        /// filter.
        /// </summary>
        public List<ENTLibroDiario> mpObtenerDatosLibroMayor(List<ENTLibroDiario> datosLibroDiario, int cantDigitos)
        {
            // Closing rows and rows without a combination are removed, so only account lines
            // remain.
            datosLibroDiario = datosLibroDiario.Where(x => x.CombinacionID != 0 && x.RegAsientoFinal != true).ToList();
            AccountLengthFilter filtro = new AccountLengthFilter();
            filtro.CodeLength = cantDigitos;
            // Which codes pass is decided by AccountLengthFilter.MatchesCodeLength, with
            // cantDigitos as its CodeLength.
            datosLibroDiario = datosLibroDiario.Where(filtro.MatchesCodeLength).ToList();
            // The first row of each code-and-name group is kept, so each account appears once with
            // the amounts of its first journal line, not a sum. One code with two names yields two
            // rows.
            var lizqada = datosLibroDiario
                .GroupBy(item => new { item.CodCuenta, item.NombreCuenta })
                .Select(grouping => grouping.First())
                .OrderBy(order => order.CodCuenta).ToList();
            return lizqada;
        }
    }
}
