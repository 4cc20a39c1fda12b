/*
 * Builds three reports for the session's company by calling stored procedures through Dapper and
 * then reshaping the rows in memory. The expense report sends a SQL ordering chosen from an enum,
 * re-sorts the rows by the matching date, derives IGV for document type 3 and line amounts, and
 * zeroes status "A" rows. The student payments report fills in bank names from a generic lookup
 * table. The section ranking averages each student's final grades across courses and gives equal
 * averages the same rank. Each method opens its own connection from appSession.EmpresaID, so
 * appSession must be set before any call.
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
        public List<ENTGetEgresosDetallados_Result> mpObtenerEgresosDetalladosPorFecha(string _TipoFondoID, DateTime? _FechaDesde, DateTime? _FechaHasta, Int16 _TipoDocumentoID, Int16 _SucursalID, Int16 _MedioPagoID, Int16 _CajaID, string _MonedaID, string _EstadoID, int solicitudID, CNEnumeraciones.enOrdenReproteEgresoDetallado _Orden)
        {
            List<ENTGetEgresosDetallados_Result> vPagosCuota = new List<ENTGetEgresosDetallados_Result>();
            string vOrden, vImgIgv;

            CNSistema vCnSistema = new CNSistema(appSession);

            // vOrden stays empty for enSinFiltro and for any enum value not listed, so the
            // procedure then receives an empty ordering.
            vOrden = "";
            switch (_Orden)
            {
                /* Filtrar por Fecha de Proceso */
                case CNEnumeraciones.enOrdenReproteEgresoDetallado.enFiltrarOrdenarPorFechaProceso: vOrden = "FechaPago DESC, FechaHoraPago DESC";
                    break;
                /* Filtrar por Fecha de Documento */
                case CNEnumeraciones.enOrdenReproteEgresoDetallado.enFiltrarOrdenarPorFechaDocumento: vOrden = "FechaDocumento DESC, FechaHoraPago DESC";
                    break;
                /* Filtrar por Fecha de Cancelación */
                case CNEnumeraciones.enOrdenReproteEgresoDetallado.enFiltrarOrdenarPorFechaCancelacion: vOrden = "FechaHoraCancelacion DESC, FechaHoraPago DESC";
                    break;
                case CNEnumeraciones.enOrdenReproteEgresoDetallado.enSinFiltro: vOrden = "";
                    break;
            }

            /* Conexión Nueva */
            using (IDbConnection _DbConnetion = new SqlConnection(CNConexiones.mpConnetionDinamycDap(this.appSession.EmpresaID)))
            {
                // Filters go to the procedure unchanged, together with the ordering text as _Orden
                // and the session's company as _EmpresaID.
                vPagosCuota = _DbConnetion
                .Query<ENTGetEgresosDetallados_Result>("pGetEgresosDetallados", new { _TipoFondoID, _FechaDesde, _FechaHasta, _TipoDocumentoID, _CajaID, _SucursalID, _MedioPagoID, _MonedaID, _EstadoID, _Orden = vOrden, _SolicitudID = solicitudID, _EmpresaID = this.appSession.EmpresaID },
                    commandType: CommandType.StoredProcedure).ToList();
            }

            // Each dated option re-sorts the rows ascending by one date. OrderBy is stable, so
            // rows with the same date keep the order the procedure gave them, which is
            // FechaHoraPago DESC. Adapt maps the sorted rows into a new list of the same type.
            // enSinFiltro keeps the procedure's order.
            switch (_Orden)
            {
                /* Filtrar por Fecha de Proceso */
                case CNEnumeraciones.enOrdenReproteEgresoDetallado.enFiltrarOrdenarPorFechaProceso: vPagosCuota = vPagosCuota.OrderBy(i => i.FechaPago).ToList().Adapt<List<ENTGetEgresosDetallados_Result>>();
                    break;
                /* Filtrar por Fecha de Documento */
                case CNEnumeraciones.enOrdenReproteEgresoDetallado.enFiltrarOrdenarPorFechaDocumento: vPagosCuota = vPagosCuota.OrderBy(i => i.FechaDocumento).ToList().Adapt<List<ENTGetEgresosDetallados_Result>>();
                    break;
                /* Filtrar por Fecha de Cancelación */
                case CNEnumeraciones.enOrdenReproteEgresoDetallado.enFiltrarOrdenarPorFechaCancelacion: vPagosCuota = vPagosCuota.OrderBy(i => i.FechaCancelacion).ToList().Adapt<List<ENTGetEgresosDetallados_Result>>();
                    break;
            }

            /* Calculo de Egresos: Subtotal y IGV para Facturas */
            var vIgv = 0M;

            // The tax rate is read as text from the system settings and only becomes a number
            // inside the loop below.
            vImgIgv = vCnSistema.cgPorcentajeIGV;
            // An empty rate becomes "0" so the concatenations below parse as "1.0" and ".0"
            // instead of failing on "1." and ".".
            if (vImgIgv == string.Empty)
            {
                vImgIgv = "0";
            }

            foreach (var vItem in vPagosCuota)
            {
                if (vItem.TipoDocumentoID == 3)
                {
                    // Rebuilds the tax rate as a decimal by string concatenation. With
                    // cgPorcentajeIGV "18", MontoPagado 118 / 1.18 = 100 base, then 100 * .18 =
                    // 18. The divisor and multiplier depend on the stored text's digit count, so
                    // a one-digit or decimal rate changes both.
                    vIgv = System.Convert.ToDecimal(vItem.MontoPagado) / System.Convert.ToDecimal("1." + vImgIgv);
                    vItem.MontoIgv = CNFunciones.mpDevolverDecimal(vIgv * System.Convert.ToDecimal("." + vImgIgv), 2);
                }

                // Importe is computed before the status check. For example, Cantidad 2 and
                // MontoPagado 50 give 100.
                vItem.Importe = vItem.Cantidad * vItem.MontoPagado;

                // Rows with status "A" report zero paid and zero amount, but they keep Cantidad
                // and any MontoIgv already set above.
                if (vItem.EstadoID == "A")
                {
                    vItem.MontoPagado = 0.00m;
                    vItem.Importe = 0.00m;
                }                
            }
            return vPagosCuota;
        }

        public List<ENTGetPagosAlumno_Result> mpObtenerPagosAlumno(int _AlumnoID)
        {
            List<ENTGetPagosAlumno_Result> vTablaDetalle = new List<ENTGetPagosAlumno_Result>();

            CNTablaGenerica vTablaGenericaGen = new CNTablaGenerica(appSession);

            List<ENTTablaGenerica> vTablaBanco = new List<ENTTablaGenerica>();

            // The bank descriptions are loaded once before the query, so each row's bank lookup
            // below runs in memory and not against the database.
            vTablaBanco = vTablaGenericaGen.mpDevolverDescripcionValorTGBD("I9");

            using (IDbConnection _DbConnetion = new SqlConnection(CNConexiones.mpConnetionDinamycDap(this.appSession.EmpresaID)))
            {

                vTablaDetalle.AddRange(_DbConnetion
                .Query<ENTGetPagosAlumno_Result>("pGetPagosAlumno", new { _AlumnoID = System.Convert.ToInt32(_AlumnoID), _EmpresaID = appSession.EmpresaID },
                    commandType: CommandType.StoredProcedure).ToList());

            }
            foreach (var item in vTablaDetalle)
            {
                // A blank BancoID or one that reads "0" means no bank, and NombreBanco then stays
                // as the procedure returned it.
                if (System.Convert.ToString(item.BancoID).Trim() != string.Empty && System.Convert.ToString(item.BancoID).Trim() != "0")
                {
                    // When several entries share the CampoID, the first one wins. When none
                    // matches, the name is left unchanged.
                    var vBuscarBanco = vTablaBanco.Where(i => i.CampoID == item.BancoID).ToList();
                    if (vBuscarBanco.Count > 0)
                    {
                        item.NombreBanco = vBuscarBanco[0].Descripcion;
                    }
                }
            }
            return vTablaDetalle;

        }

        public List<ENTGetRankingXSeccion_Result> mpObtenerRankingXSeccion(Int16 _PeriodoID, Int16 _CarreraID, byte _SemestreID, byte _TurnoID, string _SeccionID)
        {
            List<ENTGetRankingXSeccion_Result> vTablaDetalle = new List<ENTGetRankingXSeccion_Result>();

            using (IDbConnection _DbConnetion = new SqlConnection(CNConexiones.mpConnetionDinamycDap(this.appSession.EmpresaID)))
            {

                vTablaDetalle.AddRange(_DbConnetion
                .Query<ENTGetRankingXSeccion_Result>("pGetRankingXSeccion", new { _PeriodoID = _PeriodoID, _CarreraID = _CarreraID, _SemestreID = _SemestreID, _TurnoID = _TurnoID, _SeccionID = _SeccionID, _EmpresaID = appSession.EmpresaID },
                    commandType: CommandType.StoredProcedure).ToList());
            }

            // Rows without a final grade are dropped first, so they count neither as courses nor
            // in any average.
            vTablaDetalle = vTablaDetalle.Where(i => i.NotaFinalSemestre != null).ToList();

            // One representative row per MateriaID, ordered by course name, gives the list of
            // courses to average over.
            var vCursos = vTablaDetalle.GroupBy(i => new { i.MateriaID }).Select(g => g.First()).OrderBy(i => i.NombreMateria).ToList();

            foreach (var item in vTablaDetalle.GroupBy(i => new { i.AlumnoID }).Select(g => g.First()).OrderBy(i => i.NombresApellidosAlumno).ToList())
            {
                decimal vPromedio = 0;
                int vCantidad = 0;
                foreach (var itemSelect in vCursos)
                {
                    // When a student has several graded rows for the same course, only the first
                    // one counts.
                    var vUltimaNota = vTablaDetalle.Where(i => i.MateriaID == itemSelect.MateriaID && i.AlumnoID == item.AlumnoID).ToList();
                    if(vUltimaNota.Count > 0)
                    {
                        vPromedio += Convert.ToDecimal(vUltimaNota[0].NotaFinalSemestre);
                        vCantidad++;
                    }

                }
                // vCantidad is at least 1, because each listed student has a graded row whose
                // course is in vCursos. For example, grades 14 and 17 give 31 / 2 = 15.5.
                vPromedio = Math.Round(vPromedio / vCantidad, 2);
                item.PromedioPonderado = vPromedio;
                // The average is copied to every row of the student, because the ranking below
                // compares rows and not students.
                foreach (var itemRank in vTablaDetalle.Where(i => i.AlumnoID == item.AlumnoID).ToList())
                {
                    itemRank.PromedioPonderado = vPromedio;
                }
            }

            int vRanking = 1;
            // Equal averages share a rank, and the next lower average takes the next number. For
            // example, averages 15.5, 15.5 and 14 get ranks 1, 1 and 2.
            foreach (var ranking in vTablaDetalle.Select(i => new { i.PromedioPonderado }).Distinct().OrderByDescending(i => i.PromedioPonderado).ToList())
            {
                foreach (var itemRank in vTablaDetalle.Where(i => i.PromedioPonderado == ranking.PromedioPonderado).ToList())
                {
                    itemRank.Ranking = vRanking;
                }
                vRanking++;
            }
            // The sort is stable, so rows with the same rank keep the order they had after
            // filtering.
            vTablaDetalle = vTablaDetalle.OrderBy(i => i.Ranking).ToList();
            return vTablaDetalle;
        }
    }
}
