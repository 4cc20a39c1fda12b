/*
 * Builds a student balance report from a flat list of debt rows. It nests groupings by CarreraID,
 * SemestreID, Ciclo, PensunDetalleCiclosID and AlumnoID, and keeps one existing row per student in
 * each innermost group. It fills that row with twelve columns of amount due, amount paid and
 * remaining debt, one set per Ciclo 1 to 12. The chosen rows are changed in place and returned in
 * nested sorted order, so the caller's input list also shows the new values.
 */
using PeldeZa;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace AppNeg
{
    public partial class CNReportes
    {
        /// <summary>
        /// Returns an empty list when lDatos is empty. The output is ordered by CarreraID, then
        /// SemestreID, Ciclo, PensunDetalleCiclosID and AlumnoID, because each loop level is sorted
        /// before it runs.
        /// </summary>
        public List<ENTGetDeudasAcademicasCalendario_Result> mpObtenerAPagarPagadoYSaldoAlumnos(List<ENTGetDeudasAcademicasCalendario_Result> lDatos, List<ENTGetPensunDetalleCicloAll_Result> pensunDetalleCiclo, short periodoID)
        {
            // GroupBy followed by First keeps one sample row per distinct CarreraID, so each
            // career is visited once. Only its key is read from it.
            var pivotCarrera = lDatos.GroupBy(x => x.CarreraID).Select(x => x.First()).OrderBy(x => x.CarreraID).ToList();

            // Holds references to rows taken from lDatos, not copies.
            var lDatosSalida = new List<ENTGetDeudasAcademicasCalendario_Result>();
            foreach (var c in pivotCarrera)
            {
                // Each deeper pivot filters lDatos again by every key chosen so far, then picks
                // one row per distinct value of the next key.
                var pivotSemestres = lDatos.Where(x => x.CarreraID == c.CarreraID).GroupBy(x => x.SemestreID).Select(x => x.First()).OrderBy(x => x.SemestreID).ToList();

                foreach (var s in pivotSemestres)
                {
                    // The cycle level is only used for grouping here. The per-cycle totals further
                    // down are not limited to this cycle.
                    var pivotCiclos = lDatos.Where(x => x.CarreraID == c.CarreraID && x.SemestreID == s.SemestreID).GroupBy(x => x.Ciclo).Select(x => x.First()).OrderBy(x => x.Ciclo).ToList();

                    foreach (var cc in pivotCiclos)
                    {
                        // Rows are split once more by curriculum cycle detail, so the same student
                        // can appear under several details.
                        var pivotDetallesCiclo = lDatos.Where(x => x.CarreraID == c.CarreraID && x.SemestreID == s.SemestreID && x.Ciclo == cc.Ciclo).GroupBy(x => x.PensunDetalleCiclosID).Select(x => x.First()).OrderBy(x => x.PensunDetalleCiclosID).ToList();

                        foreach (var dc in pivotDetallesCiclo)
                        {
                            // One representative row per student in the current career, semester,
                            // cycle and detail group becomes that student's output row. A student
                            // who appears in two groups yields two output rows, and both carry the
                            // same totals.
                            var pivotAlumnos = lDatos.Where(x => x.CarreraID == c.CarreraID && x.SemestreID == s.SemestreID && x.Ciclo == cc.Ciclo && x.PensunDetalleCiclosID == dc.PensunDetalleCiclosID).GroupBy(x => x.AlumnoID).Select(x => x.First()).OrderBy(x => x.AlumnoID).ToList();

                            // The groups split lDatos into separate sets, so no row object is
                            // added to the output twice.
                            foreach (var d in pivotAlumnos)
                            {
                                // filla

                                d.TituloModulo = (s.SemestreID).ToString();
                                // Each set of three sums covers every row of this student with the
                                // given Ciclo, across all careers, semesters and details. For
                                // example, Ciclo 1 rows of 100/60/40 and 50/50/0
                                // (MontoCuota/MontoPagado/Deuda) give APagar1 = 150, Pagado1 = 110
                                // and Saldo1 = 40. A cycle with no rows gives 0.
                                d.MontoCuotaAPagar1 = Convert.ToDecimal(lDatos.Where(x => x.AlumnoID == d.AlumnoID && x.Ciclo == 1).Sum(x => x.MontoCuota));
                                d.MontoCuotaPagado1 = Convert.ToDecimal(lDatos.Where(x => x.AlumnoID == d.AlumnoID && x.Ciclo == 1).Sum(x => x.MontoPagado));
                                d.MontoCuotaSaldo1 = Convert.ToDecimal(lDatos.Where(x => x.AlumnoID == d.AlumnoID && x.Ciclo == 1).Sum(x => x.Deuda));

                                d.MontoCuotaAPagar2 = Convert.ToDecimal(lDatos.Where(x => x.AlumnoID == d.AlumnoID && x.Ciclo == 2).Sum(x => x.MontoCuota));
                                d.MontoCuotaPagado2 = Convert.ToDecimal(lDatos.Where(x => x.AlumnoID == d.AlumnoID && x.Ciclo == 2).Sum(x => x.MontoPagado));
                                d.MontoCuotaSaldo2 = Convert.ToDecimal(lDatos.Where(x => x.AlumnoID == d.AlumnoID && x.Ciclo == 2).Sum(x => x.Deuda));

                                d.MontoCuotaAPagar3 = Convert.ToDecimal(lDatos.Where(x => x.AlumnoID == d.AlumnoID && x.Ciclo == 3).Sum(x => x.MontoCuota));
                                d.MontoCuotaPagado3 = Convert.ToDecimal(lDatos.Where(x => x.AlumnoID == d.AlumnoID && x.Ciclo == 3).Sum(x => x.MontoPagado));
                                d.MontoCuotaSaldo3 = Convert.ToDecimal(lDatos.Where(x => x.AlumnoID == d.AlumnoID && x.Ciclo == 3).Sum(x => x.Deuda));

                                d.MontoCuotaAPagar4 = Convert.ToDecimal(lDatos.Where(x => x.AlumnoID == d.AlumnoID && x.Ciclo == 4).Sum(x => x.MontoCuota));
                                d.MontoCuotaPagado4 = Convert.ToDecimal(lDatos.Where(x => x.AlumnoID == d.AlumnoID && x.Ciclo == 4).Sum(x => x.MontoPagado));
                                d.MontoCuotaSaldo4 = Convert.ToDecimal(lDatos.Where(x => x.AlumnoID == d.AlumnoID && x.Ciclo == 4).Sum(x => x.Deuda));

                                d.MontoCuotaAPagar5 = Convert.ToDecimal(lDatos.Where(x => x.AlumnoID == d.AlumnoID && x.Ciclo == 5).Sum(x => x.MontoCuota));
                                d.MontoCuotaPagado5 = Convert.ToDecimal(lDatos.Where(x => x.AlumnoID == d.AlumnoID && x.Ciclo == 5).Sum(x => x.MontoPagado));
                                d.MontoCuotaSaldo5 = Convert.ToDecimal(lDatos.Where(x => x.AlumnoID == d.AlumnoID && x.Ciclo == 5).Sum(x => x.Deuda));

                                // The same pattern repeats for each cycle number. Rows whose Ciclo
                                // is outside 1 to 12 add to no column.
                                d.MontoCuotaAPagar6 = Convert.ToDecimal(lDatos.Where(x => x.AlumnoID == d.AlumnoID && x.Ciclo == 6).Sum(x => x.MontoCuota));
                                d.MontoCuotaPagado6 = Convert.ToDecimal(lDatos.Where(x => x.AlumnoID == d.AlumnoID && x.Ciclo == 6).Sum(x => x.MontoPagado));
                                d.MontoCuotaSaldo6 = Convert.ToDecimal(lDatos.Where(x => x.AlumnoID == d.AlumnoID && x.Ciclo == 6).Sum(x => x.Deuda));

                                d.MontoCuotaAPagar7 = Convert.ToDecimal(lDatos.Where(x => x.AlumnoID == d.AlumnoID && x.Ciclo == 7).Sum(x => x.MontoCuota));
                                d.MontoCuotaPagado7 = Convert.ToDecimal(lDatos.Where(x => x.AlumnoID == d.AlumnoID && x.Ciclo == 7).Sum(x => x.MontoPagado));
                                d.MontoCuotaSaldo7 = Convert.ToDecimal(lDatos.Where(x => x.AlumnoID == d.AlumnoID && x.Ciclo == 7).Sum(x => x.Deuda));

                                d.MontoCuotaAPagar8 = Convert.ToDecimal(lDatos.Where(x => x.AlumnoID == d.AlumnoID && x.Ciclo == 8).Sum(x => x.MontoCuota));
                                d.MontoCuotaPagado8 = Convert.ToDecimal(lDatos.Where(x => x.AlumnoID == d.AlumnoID && x.Ciclo == 8).Sum(x => x.MontoPagado));
                                d.MontoCuotaSaldo8 = Convert.ToDecimal(lDatos.Where(x => x.AlumnoID == d.AlumnoID && x.Ciclo == 8).Sum(x => x.Deuda));

                                d.MontoCuotaAPagar9 = Convert.ToDecimal(lDatos.Where(x => x.AlumnoID == d.AlumnoID && x.Ciclo == 9).Sum(x => x.MontoCuota));
                                d.MontoCuotaPagado9 = Convert.ToDecimal(lDatos.Where(x => x.AlumnoID == d.AlumnoID && x.Ciclo == 9).Sum(x => x.MontoPagado));
                                d.MontoCuotaSaldo9 = Convert.ToDecimal(lDatos.Where(x => x.AlumnoID == d.AlumnoID && x.Ciclo == 9).Sum(x => x.Deuda));

                                d.MontoCuotaAPagar10 = Convert.ToDecimal(lDatos.Where(x => x.AlumnoID == d.AlumnoID && x.Ciclo == 10).Sum(x => x.MontoCuota));
                                d.MontoCuotaPagado10 = Convert.ToDecimal(lDatos.Where(x => x.AlumnoID == d.AlumnoID && x.Ciclo == 10).Sum(x => x.MontoPagado));
                                d.MontoCuotaSaldo10 = Convert.ToDecimal(lDatos.Where(x => x.AlumnoID == d.AlumnoID && x.Ciclo == 10).Sum(x => x.Deuda));

                                d.MontoCuotaAPagar11 = Convert.ToDecimal(lDatos.Where(x => x.AlumnoID == d.AlumnoID && x.Ciclo == 11).Sum(x => x.MontoCuota));
                                d.MontoCuotaPagado11 = Convert.ToDecimal(lDatos.Where(x => x.AlumnoID == d.AlumnoID && x.Ciclo == 11).Sum(x => x.MontoPagado));
                                d.MontoCuotaSaldo11 = Convert.ToDecimal(lDatos.Where(x => x.AlumnoID == d.AlumnoID && x.Ciclo == 11).Sum(x => x.Deuda));

                                d.MontoCuotaAPagar12 = Convert.ToDecimal(lDatos.Where(x => x.AlumnoID == d.AlumnoID && x.Ciclo == 12).Sum(x => x.MontoCuota));
                                d.MontoCuotaPagado12 = Convert.ToDecimal(lDatos.Where(x => x.AlumnoID == d.AlumnoID && x.Ciclo == 12).Sum(x => x.MontoPagado));
                                // Ciclo 12 is the last column filled. Adding more cycles would
                                // need matching properties on the row type.
                                d.MontoCuotaSaldo12 = Convert.ToDecimal(lDatos.Where(x => x.AlumnoID == d.AlumnoID && x.Ciclo == 12).Sum(x => x.Deuda));
                                // The row is already filled at this point, and because it is the
                                // same object held in lDatos, later queries over lDatos still find
                                // it.
                                lDatosSalida.Add(d);
                            }
                        }
                    }
                }
            }

            // The list has one entry per distinct combination of career, semester, cycle, detail
            // and student found in the input.
            return lDatosSalida;
        }
    }
}
