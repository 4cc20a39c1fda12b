/*
 * Builds a flat report of enrollment and student counts and percentages from an already loaded
 * list of enrollment rows. The shown method makes no database call. It walks the rows in three
 * nested levels: period, career within the period, and semester within the period and career. It
 * emits one report object for each combination that occurs. For each object it filters the full
 * input again at each level, counting rows, distinct EnrollmentID values and distinct PersonID
 * values, then derives percentages from those counts with a zero denominator replaced by 1.
 */
using PeldeZa;
using Dapper;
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
        /// Input rows are only read, never changed. Period and period-career counts are recomputed
        /// for every semester row, so all rows of one period carry the same period totals. Each row
        /// rescans the whole list, so the work grows with input size times the number of
        /// combinations.
        /// </summary>
        public List<RepIndiceAprovechamientoAlumno> mpDHBObtenerInsercionLaboraL(List<ENTDHBGetMatriculasAll_Result> _DatosMatriculas, List<ENTPeriodo> _PeriodoID)
        {
            RepIndiceAprovechamientoAlumno _RepIndiceAprovechamientoAlumno;
            var _ListaReporte = new List<RepIndiceAprovechamientoAlumno>();

            // Taking the first row of each PeriodoID group gives one representative per period,
            // and its NombrePeriodo is used for every row of that period. FirstOrDefault never
            // yields null here because a group is never empty. Periods come out highest ID first.
            foreach (var _PeridodoActual in _DatosMatriculas.GroupBy(p => p.PeriodoID).Select(p => p.FirstOrDefault()).OrderByDescending(p => p.PeriodoID).ToList())
            {
                // Careers are those with at least one row in the current period. They appear in
                // the order of their first row in the input, since GroupBy keeps first-occurrence
                // order and no sort is applied.
                foreach (var _CarreraActual in _DatosMatriculas.Where(st => st.PeriodoID == _PeridodoActual.PeriodoID).GroupBy(st => st.CarreraID).Select(st => st.FirstOrDefault()).ToList())
                {
                    // Semesters are limited to the current period and career and sorted ascending,
                    // so a career with rows in semesters 3 and 1 yields the semester-1 object
                    // first.
                    foreach (var _CicloActual in _DatosMatriculas.Where(st => st.PeriodoID == _PeridodoActual.PeriodoID && st.CarreraID == _CarreraActual.CarreraID).GroupBy(st => st.SemestreID).Select(st => st.FirstOrDefault()).OrderBy(p => p.SemestreID).ToList())
                    {
                        // The Convert calls throw OverflowException when a PeriodoID or CarreraID
                        // falls outside the Int16 range, or a SemestreID outside 0 to 255. Any
                        // such throw aborts the whole report.
                        _RepIndiceAprovechamientoAlumno = new RepIndiceAprovechamientoAlumno()
                        {
                            PeriodoID = Convert.ToInt16(_PeridodoActual.PeriodoID),
                            NombrePeriodo = _PeridodoActual.NombrePeriodo,
                            CarreraID = Convert.ToInt16(_CarreraActual.CarreraID),
                            NombreCarrera = _CarreraActual.NombreCarrera,
                            SemestreID = Convert.ToByte(_CicloActual.SemestreID),

                        };
                        #region "2. Alumno Matriculadas"

                        // These three counts are raw row counts, so a person with two rows in a
                        // period adds 2. The distinct counts computed below can therefore be
                        // smaller.
                        _RepIndiceAprovechamientoAlumno.CantMatrPer = Convert.ToInt32(_DatosMatriculas.Where(p => p.PeriodoID == _PeridodoActual.PeriodoID).Count());
                        _RepIndiceAprovechamientoAlumno.CantMatrPerCar = Convert.ToInt32(_DatosMatriculas.Where(p => p.PeriodoID == _PeridodoActual.PeriodoID && p.CarreraID == _CarreraActual.CarreraID).Count());
                        _RepIndiceAprovechamientoAlumno.CantMatrPerCarSem = Convert.ToInt32(_DatosMatriculas.Where(p => p.PeriodoID == _PeridodoActual.PeriodoID && p.CarreraID == _CarreraActual.CarreraID && p.SemestreID == _CicloActual.SemestreID).Count());

                        #endregion
                        #region "3. y 5. Alumno Trabajan Periodo Completo / Alumno Trabajan Periodo Completo Carrera / Alumno Trabajan Periodo Completo Carrera Ciclo"

                        // Duplicates are removed by grouping on EnrollmentID and counting the
                        // groups. No status test is applied, so every enrollment in the scope
                        // counts once. Example: rows with EnrollmentID 7, 7, 9 give 2.
                        _RepIndiceAprovechamientoAlumno.CantAluTrabPer = _DatosMatriculas.Where(p => p.PeriodoID == _PeridodoActual.PeriodoID).
                                                                         Select(p => p.EnrollmentID).GroupBy(p => p).Select(p => p.FirstOrDefault()).Count();

                        _RepIndiceAprovechamientoAlumno.CantAluTrabPerCar = _DatosMatriculas.Where(p => p.PeriodoID == _PeridodoActual.PeriodoID
                                                                            && p.CarreraID == _CarreraActual.CarreraID).Select(p => p.EnrollmentID).GroupBy(p => p).Select(p => p.FirstOrDefault()).Count();

                        _RepIndiceAprovechamientoAlumno.CantAluTrabPerCarSem = _DatosMatriculas.Where(p => p.PeriodoID == _PeridodoActual.PeriodoID
                                                                              && p.CarreraID == _CarreraActual.CarreraID && p.SemestreID == _CicloActual.SemestreID).Select(p => p.EnrollmentID).GroupBy(p => p).Select(p => p.FirstOrDefault()).Count();


                        // A zero enrolled count is replaced by 1 before dividing, so a
                        // percentage is never a division by zero. Example: 0
                        // working students out of 40 enrolled gives 0. With both
                        // counts zero the result is 0. The count is multiplied by 100 as an int
                        // before the decimal division.
                        _RepIndiceAprovechamientoAlumno.PorAluTrabPer = CNFunciones.mpDevolverDecimal(Convert.ToDecimal((_RepIndiceAprovechamientoAlumno.CantAluTrabPer * 100) / Convert.ToDecimal((_RepIndiceAprovechamientoAlumno.CantMatrPer == 0 ? 1 : _RepIndiceAprovechamientoAlumno.CantMatrPer))), 1);
                        // Example at career level: 12 distinct enrollments against 40 career rows
                        // gives 1200 / 40 = 30.
                        _RepIndiceAprovechamientoAlumno.PorAluTrabPerCar = CNFunciones.mpDevolverDecimal(Convert.ToDecimal((_RepIndiceAprovechamientoAlumno.CantAluTrabPerCar * 100) / Convert.ToDecimal((_RepIndiceAprovechamientoAlumno.CantMatrPerCar == 0 ? 1 : _RepIndiceAprovechamientoAlumno.CantMatrPerCar))), 1);
                        _RepIndiceAprovechamientoAlumno.PorAluTrabPerCarSem = CNFunciones.mpDevolverDecimal(Convert.ToDecimal((_RepIndiceAprovechamientoAlumno.CantAluTrabPerCarSem * 100) / Convert.ToDecimal((_RepIndiceAprovechamientoAlumno.CantMatrPerCarSem == 0 ? 1 : _RepIndiceAprovechamientoAlumno.CantMatrPerCarSem))), 1);

                        #endregion
                        #region "7. y 8. Alumno Egresados Periodo / Alumno Egresados Periodo Carrera/ Alumno Egresados Periodo Carrera Ciclo"

                        // Same grouping as above but on PersonID, so a person with several rows in
                        // the scope counts once. Example: PersonID values 5, 5, 8 give 2.
                        _RepIndiceAprovechamientoAlumno.CantAluEgrePer = _DatosMatriculas.Where(p => p.PeriodoID == _PeridodoActual.PeriodoID).
                                                                         Select(p => p.PersonID).GroupBy(p => p).Select(p => p.FirstOrDefault()).Count();

                        _RepIndiceAprovechamientoAlumno.CantAluEgrePerCar = _DatosMatriculas.Where(p => p.PeriodoID == _PeridodoActual.PeriodoID
                                                                            && p.CarreraID == _CarreraActual.CarreraID).Select(p => p.PersonID).GroupBy(p => p).Select(p => p.FirstOrDefault()).Count();

                        _RepIndiceAprovechamientoAlumno.CantAluEgrePerCarSem = _DatosMatriculas.Where(p => p.PeriodoID == _PeridodoActual.PeriodoID
                                                                              && p.CarreraID == _CarreraActual.CarreraID && p.SemestreID == _CicloActual.SemestreID).Select(p => p.PersonID).GroupBy(p => p).Select(p => p.FirstOrDefault()).Count();

                        // The numerator is the distinct-enrollment count, not a person count, so
                        // the result can exceed 100. Example: 30 enrollments held by 25 persons
                        // gives 3000 / 25 = 120.
                        _RepIndiceAprovechamientoAlumno.PorAluTrabEgrePer = CNFunciones.mpDevolverDecimal(Convert.ToDecimal((_RepIndiceAprovechamientoAlumno.CantAluTrabPer * 100) / Convert.ToDecimal((_RepIndiceAprovechamientoAlumno.CantAluEgrePer == 0 ? 1 : _RepIndiceAprovechamientoAlumno.CantAluEgrePer))), 1);
                        _RepIndiceAprovechamientoAlumno.PorAluTrabEgrePerCar = CNFunciones.mpDevolverDecimal(Convert.ToDecimal((_RepIndiceAprovechamientoAlumno.CantAluTrabPerCar * 100) / Convert.ToDecimal((_RepIndiceAprovechamientoAlumno.CantAluEgrePerCar == 0 ? 1 : _RepIndiceAprovechamientoAlumno.CantAluEgrePerCar))), 1);
                        _RepIndiceAprovechamientoAlumno.PorAluTrabEgrePerCarSem = CNFunciones.mpDevolverDecimal(Convert.ToDecimal((_RepIndiceAprovechamientoAlumno.CantAluTrabPerCarSem * 100) / Convert.ToDecimal((_RepIndiceAprovechamientoAlumno.CantAluEgrePerCarSem == 0 ? 1 : _RepIndiceAprovechamientoAlumno.CantAluEgrePerCarSem))), 1);

                        #endregion
                        #region "9. y 10. y 11. Alumno Titulados / Alumno Titulados Trabajan / Alumno Titulados Trabajan %"

                        // This uses the same period filter and PersonID grouping as
                        // CantAluEgrePer, with no status test, so its value always matches that
                        // count.
                        _RepIndiceAprovechamientoAlumno.CantAluTituPer = _DatosMatriculas.Where(p => p.PeriodoID == _PeridodoActual.PeriodoID).
                                                                         Select(p => p.PersonID).GroupBy(p => p).Select(p => p.FirstOrDefault()).Count();

                        // Only rows whose Estatus3 is exactly "TIT" count, compared
                        // case-sensitively, and a null Estatus3 never matches. Each person is
                        // counted once per period.
                        _RepIndiceAprovechamientoAlumno.CantAluTituTrabPer = _DatosMatriculas.Where(p => p.PeriodoID == _PeridodoActual.PeriodoID && p.Estatus3 == "TIT").
                                                                            Select(p => p.PersonID).GroupBy(p => p).Select(p => p.FirstOrDefault()).Count();

                        // The titled count is divided by the period graduate count, with a zero
                        // graduate count replaced by 1 as above.
                        _RepIndiceAprovechamientoAlumno.PorAluTituPer = CNFunciones.mpDevolverDecimal(Convert.ToDecimal((_RepIndiceAprovechamientoAlumno.CantAluTituPer * 100) / Convert.ToDecimal((_RepIndiceAprovechamientoAlumno.CantAluEgrePer == 0 ? 1 : _RepIndiceAprovechamientoAlumno.CantAluEgrePer))), 1);
                        // This one is multiplied by 100 like the others. Example: 3 out of 12
                        // gives 25. A zero numerator
                        // stays 0 here, and only the denominator gets the zero-to-1 substitution.
                        _RepIndiceAprovechamientoAlumno.PorAluTituTrabPer = CNFunciones.mpDevolverDecimal(Convert.ToDecimal(_RepIndiceAprovechamientoAlumno.CantAluTituTrabPer * 100) / Convert.ToDecimal((_RepIndiceAprovechamientoAlumno.CantAluTituPer == 0 ? 1 : _RepIndiceAprovechamientoAlumno.CantAluTituPer)), 1);

                        #endregion
                        #region "12. y 13. Alumnos Pasando / total % Alumnos Pasando"

                        // Counts distinct persons in the period whose Estatus4 is exactly "PAS",
                        // at period level only. The shown code sets no career, semester or
                        // percentage value for this group.
                        _RepIndiceAprovechamientoAlumno.CantAluPasPer = _DatosMatriculas.Where(p => p.PeriodoID == _PeridodoActual.PeriodoID && p.Estatus4 == "PAS").
                                                                      Select(p => p.PersonID).GroupBy(p => p).Select(p => p.FirstOrDefault()).Count();


                        #endregion

                        // A combination exists only when it has rows, so CantMatrPerCarSem is at
                        // least 1 in every added object.
                        _ListaReporte.Add(_RepIndiceAprovechamientoAlumno);

                    }
                }
            }
            // An empty input list produces an empty result. The order is period descending, then
            // career by first appearance, then semester ascending.
            return _ListaReporte;
        }

    }
}
