/*
 * Collapses a flat list of student debt rows into one summed row per student within each program,
 * semester, shift and section, and returns those rows in ascending key order. The method walks
 * five nested levels. Each level filters the whole input on the keys fixed so far, groups on the
 * next key and keeps the first row of each group as that group's representative. At the innermost
 * level, the first matching row becomes the output row, and its TituloModulo gets the semester
 * number as text. Each of the twelve numbered amount triples (due, paid, balance) is replaced by
 * its sum over every input row sharing all five keys.
 */
using PeldeZa;
using System;
using System.Collections.Generic;
using System.Linq;

namespace AppNeg
{
    public partial class CNReportes
    {
        /// <summary>
        /// Returns one row per distinct combination of CarreraID, SemestreID, TurnoID, SeccionID
        /// and AlumnoID found in lDatos. An empty lDatos gives an empty list, and a null lDatos
        /// makes the first LINQ call throw ArgumentNullException. A student who appears under two
        /// sections yields two output rows, one per section, each summing only that section's rows.
        /// </summary>
        public List<ENTGetDeudasAcademicasCalendario_Result> mpObtenerAPagarPagadoYSaldoAlumnosXMes(List<ENTGetDeudasAcademicasCalendario_Result> lDatos, List<ENTGetPensunDetalleCicloAll_Result> pensunDetalleCiclo, short periodoID)
        {
            // GroupBy keeps groups in order of first appearance and Select(First) takes the
            // earliest row of each, so this is a distinct list of programs. Only its CarreraID is
            // used below, and OrderBy fixes the ascending order in which programs are emitted.
            var lDatosGroupByProgramaEspecialidadIDId = lDatos.GroupBy(x => x.CarreraID).Select(y => y.First()).OrderBy(z => z.CarreraID).ToList();
            // Collects output rows in the exact order the nested loops visit them, so the result
            // is sorted by program, then semester, shift, section and student, each ascending.
            List<ENTGetDeudasAcademicasCalendario_Result> lDatosOrden = new List<ENTGetDeudasAcademicasCalendario_Result>();

            // Outermost loop, one pass per program. Each representative row serves only as a
            // carrier of its CarreraID for the filters inside.
            foreach (var itemlDatosGroupByProgramaEspecialidadIDId in lDatosGroupByProgramaEspecialidadIDId)
            {
                // Semesters are collected only from rows of the current program, so a semester
                // with no rows in this program produces no iteration and no output.
                var lDatosGroupBySemestreID = lDatos.Where(x => x.CarreraID == itemlDatosGroupByProgramaEspecialidadIDId.CarreraID).GroupBy(x => x.SemestreID).Select(y => y.First()).OrderBy(z => z.SemestreID).ToList();
                foreach (var itemlDatosGroupBySemestreID in lDatosGroupBySemestreID)
                {
                    // Shifts come from rows matching both the current program and semester. Each
                    // deeper level re-filters the whole lDatos list with one more equality test
                    // rather than narrowing the previous level's result.
                    var lDatosGroupByTurnoID = lDatos.Where(x => x.CarreraID == itemlDatosGroupByProgramaEspecialidadIDId.CarreraID)
                        .Where(x => x.SemestreID == itemlDatosGroupBySemestreID.SemestreID).GroupBy(x => x.TurnoID).Select(y => y.First()).OrderBy(z => z.TurnoID).ToList();
                    foreach (var itemlDatosGroupByTurnoID in lDatosGroupByTurnoID)
                    {
                        // Sections are found the same way under the current program, semester and
                        // shift, and are ordered by SeccionID.
                        var lDatosGroupBySeccion = lDatos.Where(x => x.CarreraID == itemlDatosGroupByProgramaEspecialidadIDId.CarreraID)
                       .Where(x => x.SemestreID == itemlDatosGroupBySemestreID.SemestreID)
                       .Where(x => x.TurnoID == itemlDatosGroupByTurnoID.TurnoID).GroupBy(x => x.SeccionID).Select(y => y.First()).OrderBy(z => z.SeccionID).ToList();

                        // Every section yielded here has at least one row, since it was taken from
                        // matching rows, so the student query below is never empty.
                        foreach (var itemlDatosGroupBySeccion in lDatosGroupBySeccion)
                        {
                            // Distinct students within the current four keys. The row kept for
                            // each student is the first in input order, and it supplies every
                            // field of the output row that is not overwritten below.
                            var lDatosGroupByAlumnoID = lDatos.Where(x => x.CarreraID == itemlDatosGroupByProgramaEspecialidadIDId.CarreraID)
                           .Where(x => x.SemestreID == itemlDatosGroupBySemestreID.SemestreID)
                           .Where(x => x.TurnoID == itemlDatosGroupByTurnoID.TurnoID)
                           .Where(x => x.SeccionID == itemlDatosGroupBySeccion.SeccionID).GroupBy(x => x.AlumnoID).Select(y => y.First()).OrderBy(z => z.AlumnoID).ToList();

                            foreach (var itemlDatosGroupByAlumnoID in lDatosGroupByAlumnoID)
                            {
                                // The output row starts as that first row of the student's group.
                                // If rows for the same student differ in fields that are not
                                // summed, input order decides which values appear in the result.
                                ENTGetDeudasAcademicasCalendario_Result ent;
                                ent = itemlDatosGroupByAlumnoID;
                                // TituloModulo is set to the semester key as text, replacing
                                // whatever the first row held; for example, SemestreID 3 becomes
                                // "3".
                                ent.TituloModulo = itemlDatosGroupBySemestreID.SemestreID.ToString();

                                // Slot 1 amount due is the sum of MontoCuotaAPagar1 over every
                                // input row whose five keys equal the current ones, including the
                                // first row itself. For example, two rows for one student with 100
                                // and 50 give 150, while a student with a single row keeps that
                                // row's own value.
                                ent.MontoCuotaAPagar1 = Convert.ToDecimal(lDatos.Where(x => x.CarreraID == itemlDatosGroupByProgramaEspecialidadIDId.CarreraID).Where(x => x.SemestreID == itemlDatosGroupBySemestreID.SemestreID).Where(x => x.TurnoID == itemlDatosGroupByTurnoID.TurnoID).Where(x => x.SeccionID == itemlDatosGroupBySeccion.SeccionID).Where(x => x.AlumnoID == itemlDatosGroupByAlumnoID.AlumnoID).Sum(y => y.MontoCuotaAPagar1));
                                // The paid amount is summed separately from the amount due, over
                                // the same set of rows.
                                ent.MontoCuotaPagado1 = Convert.ToDecimal(lDatos.Where(x => x.CarreraID == itemlDatosGroupByProgramaEspecialidadIDId.CarreraID).Where(x => x.SemestreID == itemlDatosGroupBySemestreID.SemestreID).Where(x => x.TurnoID == itemlDatosGroupByTurnoID.TurnoID).Where(x => x.SeccionID == itemlDatosGroupBySeccion.SeccionID).Where(x => x.AlumnoID == itemlDatosGroupByAlumnoID.AlumnoID).Sum(y => y.MontoCuotaPagado1));
                                // The balance is summed from the rows' own balance fields rather
                                // than recomputed from due minus paid. Because summing is linear,
                                // rows that each satisfy balance = due − paid keep that relation
                                // in the total: (100−40) + (50−50) = 60, and 150 − 90 = 60.
                                ent.MontoCuotaSaldo1 = Convert.ToDecimal(lDatos.Where(x => x.CarreraID == itemlDatosGroupByProgramaEspecialidadIDId.CarreraID).Where(x => x.SemestreID == itemlDatosGroupBySemestreID.SemestreID).Where(x => x.TurnoID == itemlDatosGroupByTurnoID.TurnoID).Where(x => x.SeccionID == itemlDatosGroupBySeccion.SeccionID).Where(x => x.AlumnoID == itemlDatosGroupByAlumnoID.AlumnoID).Sum(y => y.MontoCuotaSaldo1));

                                // Slots 2 to 12 repeat the same five-key filter, with only the
                                // summed property changing. The filter must stay identical across
                                // all 36 assignments, or one month would total a different set of
                                // rows than another.
                                ent.MontoCuotaAPagar2 = Convert.ToDecimal(lDatos.Where(x => x.CarreraID == itemlDatosGroupByProgramaEspecialidadIDId.CarreraID).Where(x => x.SemestreID == itemlDatosGroupBySemestreID.SemestreID).Where(x => x.TurnoID == itemlDatosGroupByTurnoID.TurnoID).Where(x => x.SeccionID == itemlDatosGroupBySeccion.SeccionID).Where(x => x.AlumnoID == itemlDatosGroupByAlumnoID.AlumnoID).Sum(y => y.MontoCuotaAPagar2));
                                ent.MontoCuotaPagado2 = Convert.ToDecimal(lDatos.Where(x => x.CarreraID == itemlDatosGroupByProgramaEspecialidadIDId.CarreraID).Where(x => x.SemestreID == itemlDatosGroupBySemestreID.SemestreID).Where(x => x.TurnoID == itemlDatosGroupByTurnoID.TurnoID).Where(x => x.SeccionID == itemlDatosGroupBySeccion.SeccionID).Where(x => x.AlumnoID == itemlDatosGroupByAlumnoID.AlumnoID).Sum(y => y.MontoCuotaPagado2));
                                ent.MontoCuotaSaldo2 = Convert.ToDecimal(lDatos.Where(x => x.CarreraID == itemlDatosGroupByProgramaEspecialidadIDId.CarreraID).Where(x => x.SemestreID == itemlDatosGroupBySemestreID.SemestreID).Where(x => x.TurnoID == itemlDatosGroupByTurnoID.TurnoID).Where(x => x.SeccionID == itemlDatosGroupBySeccion.SeccionID).Where(x => x.AlumnoID == itemlDatosGroupByAlumnoID.AlumnoID).Sum(y => y.MontoCuotaSaldo2));

                                ent.MontoCuotaAPagar3 = Convert.ToDecimal(lDatos.Where(x => x.CarreraID == itemlDatosGroupByProgramaEspecialidadIDId.CarreraID).Where(x => x.SemestreID == itemlDatosGroupBySemestreID.SemestreID).Where(x => x.TurnoID == itemlDatosGroupByTurnoID.TurnoID).Where(x => x.SeccionID == itemlDatosGroupBySeccion.SeccionID).Where(x => x.AlumnoID == itemlDatosGroupByAlumnoID.AlumnoID).Sum(y => y.MontoCuotaAPagar3));
                                ent.MontoCuotaPagado3 = Convert.ToDecimal(lDatos.Where(x => x.CarreraID == itemlDatosGroupByProgramaEspecialidadIDId.CarreraID).Where(x => x.SemestreID == itemlDatosGroupBySemestreID.SemestreID).Where(x => x.TurnoID == itemlDatosGroupByTurnoID.TurnoID).Where(x => x.SeccionID == itemlDatosGroupBySeccion.SeccionID).Where(x => x.AlumnoID == itemlDatosGroupByAlumnoID.AlumnoID).Sum(y => y.MontoCuotaPagado3));
                                ent.MontoCuotaSaldo3 = Convert.ToDecimal(lDatos.Where(x => x.CarreraID == itemlDatosGroupByProgramaEspecialidadIDId.CarreraID).Where(x => x.SemestreID == itemlDatosGroupBySemestreID.SemestreID).Where(x => x.TurnoID == itemlDatosGroupByTurnoID.TurnoID).Where(x => x.SeccionID == itemlDatosGroupBySeccion.SeccionID).Where(x => x.AlumnoID == itemlDatosGroupByAlumnoID.AlumnoID).Sum(y => y.MontoCuotaSaldo3));

                                ent.MontoCuotaAPagar4 = Convert.ToDecimal(lDatos.Where(x => x.CarreraID == itemlDatosGroupByProgramaEspecialidadIDId.CarreraID).Where(x => x.SemestreID == itemlDatosGroupBySemestreID.SemestreID).Where(x => x.TurnoID == itemlDatosGroupByTurnoID.TurnoID).Where(x => x.SeccionID == itemlDatosGroupBySeccion.SeccionID).Where(x => x.AlumnoID == itemlDatosGroupByAlumnoID.AlumnoID).Sum(y => y.MontoCuotaAPagar4));
                                ent.MontoCuotaPagado4 = Convert.ToDecimal(lDatos.Where(x => x.CarreraID == itemlDatosGroupByProgramaEspecialidadIDId.CarreraID).Where(x => x.SemestreID == itemlDatosGroupBySemestreID.SemestreID).Where(x => x.TurnoID == itemlDatosGroupByTurnoID.TurnoID).Where(x => x.SeccionID == itemlDatosGroupBySeccion.SeccionID).Where(x => x.AlumnoID == itemlDatosGroupByAlumnoID.AlumnoID).Sum(y => y.MontoCuotaPagado4));
                                ent.MontoCuotaSaldo4 = Convert.ToDecimal(lDatos.Where(x => x.CarreraID == itemlDatosGroupByProgramaEspecialidadIDId.CarreraID).Where(x => x.SemestreID == itemlDatosGroupBySemestreID.SemestreID).Where(x => x.TurnoID == itemlDatosGroupByTurnoID.TurnoID).Where(x => x.SeccionID == itemlDatosGroupBySeccion.SeccionID).Where(x => x.AlumnoID == itemlDatosGroupByAlumnoID.AlumnoID).Sum(y => y.MontoCuotaSaldo4));

                                // Like every slot, this Sum walks the entire lDatos list again.
                                // Each output row therefore costs 36 full passes over the input,
                                // besides the grouping passes made by the enclosing loops.
                                ent.MontoCuotaAPagar5 = Convert.ToDecimal(lDatos.Where(x => x.CarreraID == itemlDatosGroupByProgramaEspecialidadIDId.CarreraID).Where(x => x.SemestreID == itemlDatosGroupBySemestreID.SemestreID).Where(x => x.TurnoID == itemlDatosGroupByTurnoID.TurnoID).Where(x => x.SeccionID == itemlDatosGroupBySeccion.SeccionID).Where(x => x.AlumnoID == itemlDatosGroupByAlumnoID.AlumnoID).Sum(y => y.MontoCuotaAPagar5));
                                ent.MontoCuotaPagado5 = Convert.ToDecimal(lDatos.Where(x => x.CarreraID == itemlDatosGroupByProgramaEspecialidadIDId.CarreraID).Where(x => x.SemestreID == itemlDatosGroupBySemestreID.SemestreID).Where(x => x.TurnoID == itemlDatosGroupByTurnoID.TurnoID).Where(x => x.SeccionID == itemlDatosGroupBySeccion.SeccionID).Where(x => x.AlumnoID == itemlDatosGroupByAlumnoID.AlumnoID).Sum(y => y.MontoCuotaPagado5));
                                ent.MontoCuotaSaldo5 = Convert.ToDecimal(lDatos.Where(x => x.CarreraID == itemlDatosGroupByProgramaEspecialidadIDId.CarreraID).Where(x => x.SemestreID == itemlDatosGroupBySemestreID.SemestreID).Where(x => x.TurnoID == itemlDatosGroupByTurnoID.TurnoID).Where(x => x.SeccionID == itemlDatosGroupBySeccion.SeccionID).Where(x => x.AlumnoID == itemlDatosGroupByAlumnoID.AlumnoID).Sum(y => y.MontoCuotaSaldo5));

                                ent.MontoCuotaAPagar6 = Convert.ToDecimal(lDatos.Where(x => x.CarreraID == itemlDatosGroupByProgramaEspecialidadIDId.CarreraID).Where(x => x.SemestreID == itemlDatosGroupBySemestreID.SemestreID).Where(x => x.TurnoID == itemlDatosGroupByTurnoID.TurnoID).Where(x => x.SeccionID == itemlDatosGroupBySeccion.SeccionID).Where(x => x.AlumnoID == itemlDatosGroupByAlumnoID.AlumnoID).Sum(y => y.MontoCuotaAPagar6));
                                ent.MontoCuotaPagado6 = Convert.ToDecimal(lDatos.Where(x => x.CarreraID == itemlDatosGroupByProgramaEspecialidadIDId.CarreraID).Where(x => x.SemestreID == itemlDatosGroupBySemestreID.SemestreID).Where(x => x.TurnoID == itemlDatosGroupByTurnoID.TurnoID).Where(x => x.SeccionID == itemlDatosGroupBySeccion.SeccionID).Where(x => x.AlumnoID == itemlDatosGroupByAlumnoID.AlumnoID).Sum(y => y.MontoCuotaPagado6));
                                ent.MontoCuotaSaldo6 = Convert.ToDecimal(lDatos.Where(x => x.CarreraID == itemlDatosGroupByProgramaEspecialidadIDId.CarreraID).Where(x => x.SemestreID == itemlDatosGroupBySemestreID.SemestreID).Where(x => x.TurnoID == itemlDatosGroupByTurnoID.TurnoID).Where(x => x.SeccionID == itemlDatosGroupBySeccion.SeccionID).Where(x => x.AlumnoID == itemlDatosGroupByAlumnoID.AlumnoID).Sum(y => y.MontoCuotaSaldo6));

                                ent.MontoCuotaAPagar7 = Convert.ToDecimal(lDatos.Where(x => x.CarreraID == itemlDatosGroupByProgramaEspecialidadIDId.CarreraID).Where(x => x.SemestreID == itemlDatosGroupBySemestreID.SemestreID).Where(x => x.TurnoID == itemlDatosGroupByTurnoID.TurnoID).Where(x => x.SeccionID == itemlDatosGroupBySeccion.SeccionID).Where(x => x.AlumnoID == itemlDatosGroupByAlumnoID.AlumnoID).Sum(y => y.MontoCuotaAPagar7));
                                ent.MontoCuotaPagado7 = Convert.ToDecimal(lDatos.Where(x => x.CarreraID == itemlDatosGroupByProgramaEspecialidadIDId.CarreraID).Where(x => x.SemestreID == itemlDatosGroupBySemestreID.SemestreID).Where(x => x.TurnoID == itemlDatosGroupByTurnoID.TurnoID).Where(x => x.SeccionID == itemlDatosGroupBySeccion.SeccionID).Where(x => x.AlumnoID == itemlDatosGroupByAlumnoID.AlumnoID).Sum(y => y.MontoCuotaPagado7));
                                ent.MontoCuotaSaldo7 = Convert.ToDecimal(lDatos.Where(x => x.CarreraID == itemlDatosGroupByProgramaEspecialidadIDId.CarreraID).Where(x => x.SemestreID == itemlDatosGroupBySemestreID.SemestreID).Where(x => x.TurnoID == itemlDatosGroupByTurnoID.TurnoID).Where(x => x.SeccionID == itemlDatosGroupBySeccion.SeccionID).Where(x => x.AlumnoID == itemlDatosGroupByAlumnoID.AlumnoID).Sum(y => y.MontoCuotaSaldo7));

                                // Slot 8 pairs MontoCuotaAPagar8, MontoCuotaPagado8 and
                                // MontoCuotaSaldo8. Mixing indices between the three properties of
                                // a triple would silently put one month's totals into another's
                                // columns.
                                ent.MontoCuotaAPagar8 = Convert.ToDecimal(lDatos.Where(x => x.CarreraID == itemlDatosGroupByProgramaEspecialidadIDId.CarreraID).Where(x => x.SemestreID == itemlDatosGroupBySemestreID.SemestreID).Where(x => x.TurnoID == itemlDatosGroupByTurnoID.TurnoID).Where(x => x.SeccionID == itemlDatosGroupBySeccion.SeccionID).Where(x => x.AlumnoID == itemlDatosGroupByAlumnoID.AlumnoID).Sum(y => y.MontoCuotaAPagar8));
                                ent.MontoCuotaPagado8 = Convert.ToDecimal(lDatos.Where(x => x.CarreraID == itemlDatosGroupByProgramaEspecialidadIDId.CarreraID).Where(x => x.SemestreID == itemlDatosGroupBySemestreID.SemestreID).Where(x => x.TurnoID == itemlDatosGroupByTurnoID.TurnoID).Where(x => x.SeccionID == itemlDatosGroupBySeccion.SeccionID).Where(x => x.AlumnoID == itemlDatosGroupByAlumnoID.AlumnoID).Sum(y => y.MontoCuotaPagado8));
                                ent.MontoCuotaSaldo8 = Convert.ToDecimal(lDatos.Where(x => x.CarreraID == itemlDatosGroupByProgramaEspecialidadIDId.CarreraID).Where(x => x.SemestreID == itemlDatosGroupBySemestreID.SemestreID).Where(x => x.TurnoID == itemlDatosGroupByTurnoID.TurnoID).Where(x => x.SeccionID == itemlDatosGroupBySeccion.SeccionID).Where(x => x.AlumnoID == itemlDatosGroupByAlumnoID.AlumnoID).Sum(y => y.MontoCuotaSaldo8));

                                ent.MontoCuotaAPagar9 = Convert.ToDecimal(lDatos.Where(x => x.CarreraID == itemlDatosGroupByProgramaEspecialidadIDId.CarreraID).Where(x => x.SemestreID == itemlDatosGroupBySemestreID.SemestreID).Where(x => x.TurnoID == itemlDatosGroupByTurnoID.TurnoID).Where(x => x.SeccionID == itemlDatosGroupBySeccion.SeccionID).Where(x => x.AlumnoID == itemlDatosGroupByAlumnoID.AlumnoID).Sum(y => y.MontoCuotaAPagar9));
                                ent.MontoCuotaPagado9 = Convert.ToDecimal(lDatos.Where(x => x.CarreraID == itemlDatosGroupByProgramaEspecialidadIDId.CarreraID).Where(x => x.SemestreID == itemlDatosGroupBySemestreID.SemestreID).Where(x => x.TurnoID == itemlDatosGroupByTurnoID.TurnoID).Where(x => x.SeccionID == itemlDatosGroupBySeccion.SeccionID).Where(x => x.AlumnoID == itemlDatosGroupByAlumnoID.AlumnoID).Sum(y => y.MontoCuotaPagado9));
                                ent.MontoCuotaSaldo9 = Convert.ToDecimal(lDatos.Where(x => x.CarreraID == itemlDatosGroupByProgramaEspecialidadIDId.CarreraID).Where(x => x.SemestreID == itemlDatosGroupBySemestreID.SemestreID).Where(x => x.TurnoID == itemlDatosGroupByTurnoID.TurnoID).Where(x => x.SeccionID == itemlDatosGroupBySeccion.SeccionID).Where(x => x.AlumnoID == itemlDatosGroupByAlumnoID.AlumnoID).Sum(y => y.MontoCuotaSaldo9));

                                ent.MontoCuotaAPagar10 = Convert.ToDecimal(lDatos.Where(x => x.CarreraID == itemlDatosGroupByProgramaEspecialidadIDId.CarreraID).Where(x => x.SemestreID == itemlDatosGroupBySemestreID.SemestreID).Where(x => x.TurnoID == itemlDatosGroupByTurnoID.TurnoID).Where(x => x.SeccionID == itemlDatosGroupBySeccion.SeccionID).Where(x => x.AlumnoID == itemlDatosGroupByAlumnoID.AlumnoID).Sum(y => y.MontoCuotaAPagar10));
                                ent.MontoCuotaPagado10 = Convert.ToDecimal(lDatos.Where(x => x.CarreraID == itemlDatosGroupByProgramaEspecialidadIDId.CarreraID).Where(x => x.SemestreID == itemlDatosGroupBySemestreID.SemestreID).Where(x => x.TurnoID == itemlDatosGroupByTurnoID.TurnoID).Where(x => x.SeccionID == itemlDatosGroupBySeccion.SeccionID).Where(x => x.AlumnoID == itemlDatosGroupByAlumnoID.AlumnoID).Sum(y => y.MontoCuotaPagado10));
                                ent.MontoCuotaSaldo10 = Convert.ToDecimal(lDatos.Where(x => x.CarreraID == itemlDatosGroupByProgramaEspecialidadIDId.CarreraID).Where(x => x.SemestreID == itemlDatosGroupBySemestreID.SemestreID).Where(x => x.TurnoID == itemlDatosGroupByTurnoID.TurnoID).Where(x => x.SeccionID == itemlDatosGroupBySeccion.SeccionID).Where(x => x.AlumnoID == itemlDatosGroupByAlumnoID.AlumnoID).Sum(y => y.MontoCuotaSaldo10));

                                ent.MontoCuotaAPagar11 = Convert.ToDecimal(lDatos.Where(x => x.CarreraID == itemlDatosGroupByProgramaEspecialidadIDId.CarreraID).Where(x => x.SemestreID == itemlDatosGroupBySemestreID.SemestreID).Where(x => x.TurnoID == itemlDatosGroupByTurnoID.TurnoID).Where(x => x.SeccionID == itemlDatosGroupBySeccion.SeccionID).Where(x => x.AlumnoID == itemlDatosGroupByAlumnoID.AlumnoID).Sum(y => y.MontoCuotaAPagar11));
                                ent.MontoCuotaPagado11 = Convert.ToDecimal(lDatos.Where(x => x.CarreraID == itemlDatosGroupByProgramaEspecialidadIDId.CarreraID).Where(x => x.SemestreID == itemlDatosGroupBySemestreID.SemestreID).Where(x => x.TurnoID == itemlDatosGroupByTurnoID.TurnoID).Where(x => x.SeccionID == itemlDatosGroupBySeccion.SeccionID).Where(x => x.AlumnoID == itemlDatosGroupByAlumnoID.AlumnoID).Sum(y => y.MontoCuotaPagado11));
                                ent.MontoCuotaSaldo11 = Convert.ToDecimal(lDatos.Where(x => x.CarreraID == itemlDatosGroupByProgramaEspecialidadIDId.CarreraID).Where(x => x.SemestreID == itemlDatosGroupBySemestreID.SemestreID).Where(x => x.TurnoID == itemlDatosGroupByTurnoID.TurnoID).Where(x => x.SeccionID == itemlDatosGroupBySeccion.SeccionID).Where(x => x.AlumnoID == itemlDatosGroupByAlumnoID.AlumnoID).Sum(y => y.MontoCuotaSaldo11));

                                // Slot 12 is the last summed triple. Only these 36 amount fields
                                // and TituloModulo are rewritten, so all other fields keep the
                                // first row's values without summing.
                                ent.MontoCuotaAPagar12 = Convert.ToDecimal(lDatos.Where(x => x.CarreraID == itemlDatosGroupByProgramaEspecialidadIDId.CarreraID).Where(x => x.SemestreID == itemlDatosGroupBySemestreID.SemestreID).Where(x => x.TurnoID == itemlDatosGroupByTurnoID.TurnoID).Where(x => x.SeccionID == itemlDatosGroupBySeccion.SeccionID).Where(x => x.AlumnoID == itemlDatosGroupByAlumnoID.AlumnoID).Sum(y => y.MontoCuotaAPagar12));
                                ent.MontoCuotaPagado12 = Convert.ToDecimal(lDatos.Where(x => x.CarreraID == itemlDatosGroupByProgramaEspecialidadIDId.CarreraID).Where(x => x.SemestreID == itemlDatosGroupBySemestreID.SemestreID).Where(x => x.TurnoID == itemlDatosGroupByTurnoID.TurnoID).Where(x => x.SeccionID == itemlDatosGroupBySeccion.SeccionID).Where(x => x.AlumnoID == itemlDatosGroupByAlumnoID.AlumnoID).Sum(y => y.MontoCuotaPagado12));
                                ent.MontoCuotaSaldo12 = Convert.ToDecimal(lDatos.Where(x => x.CarreraID == itemlDatosGroupByProgramaEspecialidadIDId.CarreraID).Where(x => x.SemestreID == itemlDatosGroupBySemestreID.SemestreID).Where(x => x.TurnoID == itemlDatosGroupByTurnoID.TurnoID).Where(x => x.SeccionID == itemlDatosGroupBySeccion.SeccionID).Where(x => x.AlumnoID == itemlDatosGroupByAlumnoID.AlumnoID).Sum(y => y.MontoCuotaSaldo12));

                                // The row is added only after all 36 totals are set, so it is
                                // complete when it enters the list. There is one Add per student
                                // iteration, so no five-key combination appears twice.
                                lDatosOrden.Add(ent);
                            }
                        }
                    }
                }
            }

            // The returned list holds one row per distinct five-key combination. Its count is at
            // most lDatos.Count, and equals it only when no two input rows share all five keys.
            return lDatosOrden;
        }
    }
}
