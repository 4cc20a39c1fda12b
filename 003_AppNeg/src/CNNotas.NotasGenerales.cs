/*
 * Builds the grade-report rows for one period, limited by semester, career, subject, shift,
 * section, student and unit, and recomputes the derived grades on the rows it loads. Criterion
 * grades are averaged per criterion type, types are averaged into unit grades, and unit grades are
 * averaged into a final grade. Subsanacion records are folded in according to period and system
 * settings, then each row gets a status and attendance percentages. Convalidacion records and
 * students with no grade rows get extra rows. A last pass removes the substrings -100.5, -100 and
 * 0010 from the text grades and numbers the rows per student. The three gMaterias/gAlumnos
 * activity collections on the class are reset and replaced on every call, so they reflect the
 * latest call.
 */
#pragma warning disable 1591
using System;
using System.Linq;
using System.Collections.Generic;
using PeldeZa;

namespace AppNeg
{
    public partial class CNNotas
    {
        /// <summary>
        /// Returns the working grade list with NotaPCA, NotaPromedio, NotaUnidad, NotaFinal,
        /// Condicion and related text fields filled in. For attendance, enrolments and the period
        /// record, a null or empty argument makes the method load that data itself. _TipoReporte
        /// chooses between two paths: enReporteActaPromedio starts from the enrolled students, and
        /// every other value starts from the students found in the grades. notaMinimaAprobatoria is
        /// an inclusive pass threshold.
        /// </summary>
        public List<ENTGetNotasAlumnosGen_Result> mpObtenerNotasGeneralesCalculadas(Int16 _PeriodoID, byte _SemestreID, Int16 _CarreraID, Int16 _MateriaID, byte _TurnoID, string _SeccionID, Int32 _AlumnoID, byte _UnidadID, List<ENTGetRegistroAsistencias_Result> _RegistroAsistencias, List<ENTGetNotasAlumnosGen_Result> _RegistroNotasCompleto, List<ENTGetRegistroNotasSubsanacion_Result> _RegistroNotasSubsanacion, List<ENTGetRegistroNotaConvalidacion_Result> _RegistroNotasConvalidacion, CNEnumeraciones.enTipoReporte _TipoReporte, List<ENTPeriodo> _DatosPeriodo, List<ENTGetMatriculasAlumnoParametrosAll_Result> matriculasAlumnoList, int notaMinimaAprobatoria)
        {
            // These are class-level collections that persist between calls on the same instance,
            // so they are emptied before this call assigns lists built from its own grades.
            gMateriasDeActas.Clear();
            gAlumnosDeActas.Clear();
            gMateriasDocentesDeActas.Clear();

            // Each call creates its own business objects over the same appSession. negSistema
            // supplies the rounding modes (the cgRedondeo settings), the absence threshold and the
            // unit label used further down.
            CNCarrera negCarrera = new CNCarrera(this.appSession);
            CNReportes negReportes = new CNReportes(this.appSession);
            CNAsistencias negAsistencias = new CNAsistencias(this.appSession);
            CNNotasDetalle negNotasDetalle = new CNNotasDetalle(this.appSession);
            CNSistema negSistema = new CNSistema(this.appSession);
            CNPeriodo negPeriodo = new CNPeriodo(this.appSession);
            CNTablaGenerica negCNTablaGenerica = new CNTablaGenerica(this.appSession);
            CNMatricula negMatricula = new CNMatricula(this.appSession);
            HardData hardData = new HardData();
            // A reused buffer holding the unit numbers 1..N of the subject being processed; it is
            // rebuilt for every student.
            List<byte> unidadesDeMateria = new List<byte>();

            // colIni counts criterion types per unit for the unit average, and sumNotasPCA holds
            // the final-average quotient; both are overwritten before they are read.
            int colIni = 1;
            decimal sumNotasPCA = 0;
            string empresa;
            List<ENTGetListaAlumnos_Result> gAlumnosList = new List<ENTGetListaAlumnos_Result>();
            List<ENTGetMatriculasAlumno_Result> matriculasList = new List<ENTGetMatriculasAlumno_Result>();
            int i, b;


            short periodoId = _PeriodoID;
            // lista_Notas is the working list. Every later step mutates its rows or appends to it,
            // and it is what the method returns. The caller's full grade list is passed along with
            // the filter values to obtain it.
            List<ENTGetNotasAlumnosGen_Result> lista_Notas = negReportes.mpObtenerNotasAlumnosAlumnoYGrupoGen(periodoId, _SemestreID, _CarreraID, _MateriaID, _TurnoID, _SeccionID, _AlumnoID, _UnidadID, _RegistroNotasCompleto, _TipoReporte).ToList();
            // Subsanacion records are later matched with SingleOrDefault, so a second record
            // matching the same student, or the same student and unit, throws.
            List<ENTGetRegistroNotasSubsanacion_Result> listaNotasSub = negReportes.mpObtenerRegistroNotasSubsanacion(periodoId, _SemestreID, _CarreraID, _MateriaID, _TurnoID, _SeccionID, _AlumnoID, _UnidadID, _RegistroNotasSubsanacion).ToList();
            // Convalidacion records are applied after the main loop, either to override final
            // grades or to add rows.
            List<ENTGetRegistroNotaConvalidacion_Result> listaNotasConv = negNotasDetalle.mpObtenerRegistroNotasConvalidacion(periodoId, _SemestreID, _CarreraID, _MateriaID, _TurnoID, _SeccionID, _AlumnoID, _RegistroNotasConvalidacion);


            // Null and empty are treated alike: both cause the attendance records for the same
            // filters to be loaded, so later lookups always receive a list.
            if (_RegistroAsistencias == null)
            {
                _RegistroAsistencias = new List<ENTGetRegistroAsistencias_Result>();
            }

            if (_RegistroAsistencias.Count == 0)
            {
                _RegistroAsistencias = negAsistencias.mpTraerRegistroAsistenciasCabeceraDetalle(periodoId, _SemestreID, _CarreraID, _MateriaID, _TurnoID, _SeccionID, _AlumnoID, null, "S");
            }

            // The period record drives TipoNotaRec, UnidadRecuperacion, ConsiderarAsistencias and
            // NombrePeriodo. Its fields are read below without a null check, so a record for
            // periodoId must exist.
            ENTPeriodo ultimoPeriodoRecuperacion;
            if (_DatosPeriodo == null)
            {
                ultimoPeriodoRecuperacion = negPeriodo.mpObtenerDatosRecuperacionPeriodo(periodoId);
            }
            else
            {
                // SingleOrDefault allows at most one entry per PeriodoID in _DatosPeriodo; a
                // duplicate throws.
                ultimoPeriodoRecuperacion = _DatosPeriodo.Where(x => x.PeriodoID == periodoId).SingleOrDefault();
            }

            List<ENTTGEN> ListaValores = new List<ENTTGEN>();
            empresa = this.appSession.EmpresaID;
            // Picks the criterion-type table from the session's EmpresaID. The table decides which
            // criterion types get a computed NotaPCA and how types are ordered. An EmpresaID not
            // listed here leaves ListaValores empty, so no NotaPCA is computed and
            // OrdenTipoCriterio keeps its loaded value.
            switch (empresa)
            {
                case "SIS20000":
                case "IDSC20000":
                case "STH20000":
                case "PTH20000":
                case "NTS20000":
                    ListaValores = hardData.mpObtenerTipoNotaJALLETEC();
                    break;
                case "BDS10000":
                    ListaValores = hardData.mpObtenerTipoNotaTelrelix();
                    break;
                case "ADE20000":
                case "EDN20000":
                case "AMG20000":
                    ListaValores = hardData.mpObtenerTipoNotaPCA();
                    // For these three codes only the entries with OrdenID 1 are kept, so only that
                    // one criterion type gets a computed average. Other types still enter the unit
                    // average with the NotaPCA they were loaded with.
                    ListaValores = ListaValores.Where(x => x.OrdenID == 1).ToList();
                    break;
                case "AGA20000":
                case "CYT20000":
                    ListaValores = hardData.mpObtenerTipoNotaPCA();
                    break;
                case "UFL60000":
                    ListaValores = hardData.mpObtenerTipoNotaPCASelriren();
                    break;
            }

            // Takes one representative row per criterion description (the first row with the
            // highest Orden), ordered by TipoCriterioID, and gives each the OrdenID of the table
            // entry with the same Descripcion. SingleOrDefault throws if the table holds two
            // entries with the same description.
            List<ENTGetNotasAlumnosGen_Result> notasOrdenadas = lista_Notas.GroupBy(e => e.DescripcionTipoCriterio).Select(e => e.Where(x => x.Orden == e.Max(y => y.Orden)).First()).OrderBy(e => e.TipoCriterioID).ToList();
            foreach (var obj in notasOrdenadas)
            {
                ENTTGEN tgen = ListaValores.Where(x => x.Descripcion == obj.DescripcionTipoCriterio).SingleOrDefault();
                if (tgen != null)
                {
                    obj.OrdenTipoCriterio = tgen.OrdenID;
                }
            }

            var lista = notasOrdenadas.OrderBy(e => e.Orden).ToList();
            // Copies the table's OrdenID onto every row of each matched criterion type, because
            // later groupings sort by OrdenTipoCriterio to order the types within a unit. Rows
            // whose description is not in the table keep their own value.
            foreach (var obj in lista)
            {
                foreach (var pViewModel in lista_Notas.Where(e => e.DescripcionTipoCriterio == obj.DescripcionTipoCriterio))
                {
                    var tgen = ListaValores.Where(e => e.Descripcion == obj.DescripcionTipoCriterio).ToList();
                    if (tgen.Count > 0)
                    {
                        pViewModel.DescripcionTipoCriterio = tgen[0].Descripcion;
                        pViewModel.OrdenTipoCriterio = Convert.ToInt32(tgen[0].OrdenID);
                    }
                }
            }

            List<ENTGetNotasAlumnosGen_Result> ListaAlumnosCriterios = new List<ENTGetNotasAlumnosGen_Result>();

            // On this path the students come from enrolment, not from the grades, so an enrolled
            // student with no grade rows still appears in the student list.
            if (_TipoReporte == CNEnumeraciones.enTipoReporte.enReporteActaPromedio)
            {
                gAlumnosList = negMatricula.mpTraerListaAlumnosMatricula(periodoId, _SemestreID, _CarreraID, _MateriaID, _TurnoID, _SeccionID, CNEnumeraciones.enEstadoMatricula.enRegularesRetirados);
                // For STH20000, enrolments whose EstadoMatriculaID is "50" are dropped from the
                // student list.
                if (this.appSession.EmpresaID == "STH20000")
                {
                    gAlumnosList = gAlumnosList.Where(e => e.EstadoMatriculaID != "50").ToList();
                }

                // Each enrolled student gets a new summary row carrying only identity and
                // enrolment fields; these rows are not part of lista_Notas.
                foreach (var en in gAlumnosList)
                {
                    ENTGetNotasAlumnosGen_Result ent = new ENTGetNotasAlumnosGen_Result();
                    ent.AlumnoID = en.AlumnoID;
                    ent.NombresAlumno = en.NombresAlumno;
                    ent.MatriculaID = en.MatriculaID;
                    ent.NroDocumento = en.NroDocumento;
                    ent.DescripcionCondicionMatricula = en.DescripcionCondicionMatricula;
                    ent.DescripcionEstadoMatricula = en.DescripcionEstadoMatricula;
                    ent.EstadoMatriculaID = en.EstadoMatriculaID;
                    ent.EstadoMateriaID = en.EstadoMateriaID;
                    ent.Sexo = Convert.ToString(en.Sexo);
                    ListaAlumnosCriterios.Add(ent);
                }

                // Removes grade rows of students missing from the enrolment list. After each
                // removal the next row shifts into slot i, so i is decremented. Example: with rows
                // A, X, B where X is not enrolled, removing X at i=1 moves B to index 1, and i--
                // makes the loop check B next.
                for (i = 0; i < lista_Notas.Count; i++)
                {
                    if (gAlumnosList.Where(e => e.AlumnoID == lista_Notas[i].AlumnoID).Count() == 0)
                    {
                        lista_Notas.Remove(lista_Notas[i]);
                        i--;
                    }
                }
            }
            else
            {
                // On this path, enrolment data come from matriculasAlumnoList. When that list is
                // null or empty, enrolments are loaded for _AlumnoID only.
                if (matriculasAlumnoList == null)
                {
                    matriculasAlumnoList = new List<ENTGetMatriculasAlumnoParametrosAll_Result>();
                }

                if (matriculasAlumnoList.Count == 0)
                {
                    matriculasList = negMatricula.mpMatriculasAlumno(_AlumnoID).ToList();
                    // Copies enrolment state and MatriculaID onto every grade row of the same
                    // student. If several enrolments share an AlumnoID, the last one processed
                    // wins.
                    foreach (var ts in matriculasList)
                    {
                        foreach (var item in lista_Notas.Where(t => t.AlumnoID == ts.AlumnoID).OrderBy(e => e.Orden))
                        {
                            item.EstadoMateriaID = ts.EstadoMateriaID;
                            item.MatriculaID = ts.MatriculaID;
                            item.EstadoMatriculaID = ts.EstadoID;
                        }
                    }
                }
                else
                {
                    // Same copying as the loaded-enrolment branch, but using the enrolment rows
                    // the caller passed in.
                    foreach (var ts in matriculasAlumnoList)
                    {
                        foreach (var item in lista_Notas.Where(t => t.AlumnoID == ts.AlumnoID).OrderBy(e => e.Orden))
                        {
                            item.EstadoMateriaID = ts.EstadoMateriaID;
                            item.MatriculaID = ts.MatriculaID;
                            item.EstadoMatriculaID = ts.EstadoID;
                        }
                    }
                }

                // The student list here is the first grade row of each student, ordered by name.
                // These are the same objects as in lista_Notas, so values set on them later also
                // appear in the returned rows.
                ListaAlumnosCriterios = lista_Notas.GroupBy(e => e.AlumnoID).Select(e => e.First()).OrderBy(e => e.NombresAlumno).ToList();
            }

            // The field holds this same list object, so the Convalidacion entries appended to it
            // further down also appear in gAlumnosDeActas.
            gAlumnosDeActas = ListaAlumnosCriterios;
            // Distinct subject groups, keyed by subject, semester, shift and section, with one
            // representative row each.
            var listaMaterias = lista_Notas.GroupBy(e => new { e.MateriaID, e.SemestreID, e.TurnoID, e.SeccionID }).Select(e => e.First()).OrderBy(e => e.SemestreID).ToList();
            gMateriasDeActas = listaMaterias;
            var listaSemestres = lista_Notas.GroupBy(e => new { e.SemestreID }).Select(e => e.First()).OrderBy(e => e.SemestreID).ToList();
            var listaTurnos = lista_Notas.GroupBy(e => new { e.TurnoID }).Select(e => e.First()).OrderBy(e => e.TurnoID).ToList();
            var listaSecciones = lista_Notas.GroupBy(e => new { e.SeccionID }).Select(e => e.First()).OrderBy(e => e.SemestreID).ToList();
            // Both fields now refer to one list object, so a change made through either one is
            // seen through the other.
            gMateriasDocentesDeActas = gMateriasDeActas;

            // The nested semester, shift and section loops, with a subject filter on all three
            // keys, visit each subject group once, in semester order. Every student in the list is
            // then run against that group; a student with no rows in the group matches nothing and
            // receives no values.
            foreach (var pSem in listaSemestres)
            {
                foreach (var pTur in listaTurnos)
                {
                    foreach (var pSec in listaSecciones)
                    {
                        foreach (var pMat in listaMaterias.Where(e => e.SemestreID == pSem.SemestreID && e.TurnoID == pTur.TurnoID && e.SeccionID == pSec.SeccionID).ToList())
                        {
                            foreach (var item in ListaAlumnosCriterios)
                            {
                                // Unit numbers run from 1 to the CantidadUnidades of the group's
                                // lowest-numbered unit row, taken across all students; for
                                // example, CantidadUnidades 3 gives [1, 2, 3]. The count of this
                                // buffer is the divisor of the final average, even for units where
                                // the student has no rows.
                                unidadesDeMateria.Clear();
                                var listaUnidades = lista_Notas.Where(e => e.MateriaID == pMat.MateriaID && e.SemestreID == pMat.SemestreID && e.TurnoID == pMat.TurnoID && e.SeccionID == pMat.SeccionID).GroupBy(e => e.UnidadID).Select(e => e.First()).OrderBy(e => e.UnidadID).ToList();
                                if (listaUnidades.Count > 0)
                                {
                                    for (int u = 0; u < listaUnidades[0].CantidadUnidades; u++)
                                    {
                                        unidadesDeMateria.Add(Convert.ToByte(u + 1));
                                    }
                                }

                                foreach (var unidad in unidadesDeMateria)
                                {
                                    // Goes through the criterion types in table order. For each
                                    // type, every criterion row of this student and unit gets its
                                    // raw grade as text in Nota, and sumNotas adds up the
                                    // NotaCargada values.
                                    foreach (var ts in ListaValores.OrderBy(e => e.OrdenID).ToList())
                                    {
                                        decimal sumNotas = 0;
                                        foreach (var gNotas in lista_Notas.Where(e => e.MateriaID == pMat.MateriaID && e.SemestreID == pMat.SemestreID && e.TurnoID == pMat.TurnoID && e.SeccionID == pMat.SeccionID && e.AlumnoID == item.AlumnoID && e.UnidadID == unidad && e.DescripcionTipoCriterio == ts.Descripcion).OrderBy(e => e.Orden).ThenBy(e => e.OrdenCriterio))
                                        {
                                            sumNotas += Convert.ToDecimal(gNotas.NotaCargada);
                                            gNotas.Nota = Convert.ToDecimal(gNotas.NotaCargada).ToString();
                                        }

                                        foreach (var tipoCriterio in lista_Notas.Where(e => e.MateriaID == pMat.MateriaID && e.SemestreID == pMat.SemestreID && e.TurnoID == pMat.TurnoID && e.SeccionID == pMat.SeccionID && e.AlumnoID == item.AlumnoID && e.UnidadID == unidad && e.DescripcionTipoCriterio == ts.Descripcion).OrderBy(e => e.Orden).ThenBy(e => e.OrdenCriterio))
                                        {
                                            // Only the first row (ordered by Orden, then
                                            // OrdenCriterio) gets the type average, because of the
                                            // break below. The average is the sum divided by that
                                            // row's CantidadCriterios, rounded by
                                            // CNFunciones.mpRedondeoDecimales. Example: criteria
                                            // 12, 14 and 16 with CantidadCriterios 3 give 42 / 3 =
                                            // 14. With only rows 12 and 14 present, the result is
                                            // 26 / 3.
                                            sumNotas = sumNotas / Convert.ToDecimal(tipoCriterio.CantidadCriterios);
                                            tipoCriterio.NotaPCA = CNFunciones.mpRedondeoDecimales(sumNotas).ToString();

                                            // A criterion average of zero is shown blank. The
                                            // display clean-up at the end puts "0" back when the
                                            // raw grade itself was "0".
                                            if (tipoCriterio.NotaPCA == "0")
                                            {
                                                tipoCriterio.NotaPCA = string.Empty;
                                            }

                                            break;
                                        }
                                    }

                                    // The unit average adds the NotaPCA of the first row of each
                                    // criterion type the student has in this unit (blank counts as
                                    // 0) and divides by the number of types, colIni. Example: type
                                    // averages 14 and 15.5 give 29.5 / 2 = 14.75.
                                    var tiposCriterio = lista_Notas.Where(e => e.MateriaID == pMat.MateriaID && e.SemestreID == pMat.SemestreID && e.TurnoID == pMat.TurnoID && e.SeccionID == pMat.SeccionID && e.AlumnoID == item.AlumnoID && e.UnidadID == unidad).GroupBy(e => new { e.DescripcionTipoCriterio }).Select(e => e.First()).OrderBy(e => e.OrdenTipoCriterio).ToList();
                                    decimal AccumPromedio = 0;
                                    colIni = 0;
                                    foreach (var pTipo in tiposCriterio)
                                    {
                                        if (lista_Notas.Where(e => e.MateriaID == pMat.MateriaID && e.SemestreID == pMat.SemestreID && e.TurnoID == pMat.TurnoID && e.SeccionID == pMat.SeccionID && e.AlumnoID == item.AlumnoID && e.UnidadID == unidad && e.DescripcionTipoCriterio == pTipo.DescripcionTipoCriterio).ToList().Count > 0)
                                        {
                                            foreach (var tipoCriterio in lista_Notas.Where(e => e.MateriaID == pMat.MateriaID && e.SemestreID == pMat.SemestreID && e.TurnoID == pMat.TurnoID && e.SeccionID == pMat.SeccionID && e.AlumnoID == item.AlumnoID && e.UnidadID == unidad && e.DescripcionTipoCriterio == pTipo.DescripcionTipoCriterio).OrderBy(e => e.Orden).ThenBy(e => e.OrdenCriterio))
                                            {
                                                AccumPromedio += Convert.ToDecimal(tipoCriterio.NotaPCA == string.Empty ? "0" : tipoCriterio.NotaPCA);
                                                colIni += 1;
                                                break;
                                            }
                                        }
                                        else
                                        {
                                            colIni += 1;
                                        }
                                    }

                                    foreach (var obj in lista_Notas.Where(e => e.MateriaID == pMat.MateriaID && e.SemestreID == pMat.SemestreID && e.TurnoID == pMat.TurnoID && e.SeccionID == pMat.SeccionID && e.AlumnoID == item.AlumnoID && e.UnidadID == unidad).OrderBy(e => e.Orden))
                                    {
                                        // When cgRedondeoPromedio is "02", the average is rounded
                                        // with CNFunciones.mpRedondeoDecimales. Otherwise
                                        // Math.Round to one decimal is used, which sends a decimal
                                        // midpoint to the even digit: 14.75 becomes 14.8 and 14.25
                                        // becomes 14.2. A colIni of 0 is replaced by 1 so the
                                        // division cannot fail.
                                        if (negSistema.cgRedondeoPromedio == "02")
                                        {
                                            obj.NotaPromedio = Convert.ToString(CNFunciones.mpRedondeoDecimales(AccumPromedio / (colIni == 0 ? 1 : (decimal)colIni)));
                                        }
                                        else
                                        {
                                            obj.NotaPromedio = Convert.ToString(Math.Round(AccumPromedio / (colIni == 0 ? 1 : (decimal)colIni), 1));
                                        }

                                        if (obj.NotaPromedio == "0")
                                        {
                                            obj.NotaPromedio = string.Empty;
                                        }

                                        // The Subsanacion record is matched on student and unit
                                        // only, not on subject. When a record exists,
                                        // NotaRecuperacion shows its Nota rounded according to
                                        // cgRedondeoNotaRecuperacion, and NotaUnidad depends on
                                        // the period's TipoNotaRec.
                                        ENTGetRegistroNotasSubsanacion_Result dataResult = listaNotasSub.Where(x => x.AlumnoID == obj.AlumnoID && x.UnidadID == unidad).SingleOrDefault();
                                        if (dataResult != null)
                                        {
                                            if (dataResult.Nota != null)
                                            {
                                                obj.NotaRecuperacion = Convert.ToString(
                                                negSistema.cgRedondeoNotaRecuperacion == "02"
                                                ? (decimal)CNFunciones.mpRedondeoDecimales(Convert.ToDecimal(dataResult.Nota))
                                                : Math.Round(Convert.ToDecimal(dataResult.Nota), 1));
                                            }
                                            else
                                            {
                                                obj.NotaRecuperacion = null;
                                            }

                                            // When TipoNotaRec is not "01", the unit grade is the
                                            // rounded average whatever the Subsanacion grade is.
                                            // With "01" it is the larger of the two, and the
                                            // Subsanacion grade wins a tie. Example: average 9.5
                                            // and Subsanacion 12 give 12, while average 13 and
                                            // Subsanacion 11 give 13. A null Subsanacion grade
                                            // compares as 0.
                                            if (ultimoPeriodoRecuperacion.TipoNotaRec != "01")
                                            {
                                                obj.NotaUnidad = Convert.ToString(
                                                negSistema.cgRedondeoUnidades == "02"
                                                ? (decimal)CNFunciones.mpRedondeoDecimales(Convert.ToDecimal(obj.NotaPromedio == string.Empty ? "0" : obj.NotaPromedio))
                                                : Math.Round(Convert.ToDecimal(obj.NotaPromedio == string.Empty ? "0" : obj.NotaPromedio), 1));
                                            }
                                            else
                                            {
                                                if (Convert.ToDecimal(obj.NotaPromedio == string.Empty ? "0" : obj.NotaPromedio) > (dataResult.Nota == null ? (decimal)0 : (decimal)dataResult.Nota))
                                                {
                                                    obj.NotaUnidad = Convert.ToString(
                                                    negSistema.cgRedondeoUnidades == "02"
                                                    ? (decimal)CNFunciones.mpRedondeoDecimales(Convert.ToDecimal(obj.NotaPromedio == string.Empty ? "0" : obj.NotaPromedio))
                                                    : Math.Round(Convert.ToDecimal(obj.NotaPromedio == string.Empty ? "0" : obj.NotaPromedio), 1));
                                                }
                                                else
                                                {
                                                    obj.NotaUnidad = Convert.ToString(
                                                    negSistema.cgRedondeoUnidades == "02"
                                                    ? (decimal)CNFunciones.mpRedondeoDecimales(Convert.ToDecimal(dataResult.Nota))
                                                    : Math.Round(Convert.ToDecimal(dataResult.Nota), 1));
                                                }
                                            }
                                        }
                                        else
                                        {
                                            // With no Subsanacion record, NotaUnidad copies
                                            // NotaPromedio unchanged, including a blank value.
                                            obj.NotaRecuperacion = null;
                                            obj.NotaUnidad = obj.NotaPromedio;
                                        }

                                        // Only the first row (by Orden) of the student's unit
                                        // holds NotaPromedio, NotaRecuperacion and NotaUnidad. The
                                        // final-grade sum below reads that same first row.
                                        break;
                                    }
                                }

                                // Adds the NotaUnidad of the first row of each unit found in the
                                // group, counting a blank as 0. Example: units 1 and 2 at 12 and
                                // 14 with CantidadUnidades 3 give 26 / 3 = 8.666…, which
                                // Math.Round to one decimal shows as 8.7.
                                decimal sum = 0;
                                foreach (var pUni in listaUnidades)
                                {
                                    foreach (var gTotal in lista_Notas.Where(e => e.MateriaID == pMat.MateriaID && e.SemestreID == pMat.SemestreID && e.TurnoID == pMat.TurnoID && e.SeccionID == pMat.SeccionID && e.AlumnoID == item.AlumnoID && e.UnidadID == pUni.UnidadID).OrderBy(e => e.Orden).ToList())
                                    {
                                        sum = sum + Convert.ToDecimal(gTotal.NotaUnidad == string.Empty ? "0" : gTotal.NotaUnidad);
                                        break;
                                    }
                                }

                                // Every grade row of this student in the group receives the
                                // final-grade fields, and the switch recomputes the same quotient
                                // for each row. For an EmpresaID not listed in either case, the
                                // rows keep the NotaFinal they were loaded with.
                                foreach (var ListaAlumnoUnidad in lista_Notas.Where(e => e.MateriaID == pMat.MateriaID && e.SemestreID == pMat.SemestreID && e.TurnoID == pMat.TurnoID && e.SeccionID == pMat.SeccionID && e.AlumnoID == item.AlumnoID).OrderBy(e => e.OrdenTipoCriterio))
                                {
                                    switch (empresa)
                                    {
                                        case "IDSC20000":
                                        case "AGA20000":
                                            // The final average is the unit sum divided by the
                                            // number of units in the subject, rounded according to
                                            // cgRedondeoNotaFinal. NotaPromedioUnidades repeats it
                                            // and is left blank when its text is exactly "0".
                                            sumNotasPCA = Convert.ToDecimal(sum) / Convert.ToDecimal(unidadesDeMateria.Count());
                                            ListaAlumnoUnidad.NotaFinal = Convert.ToString(
                                                negSistema.cgRedondeoNotaFinal == "02"
                                                ? (decimal)CNFunciones.mpRedondeoDecimales(Convert.ToDecimal(sumNotasPCA))
                                                : Math.Round(Convert.ToDecimal(sumNotasPCA), 1));

                                            ListaAlumnoUnidad.NotaPromedioUnidades = ListaAlumnoUnidad.NotaFinal;
                                            if (ListaAlumnoUnidad.NotaPromedioUnidades == "0")
                                            {
                                                ListaAlumnoUnidad.NotaPromedioUnidades = string.Empty;
                                            }

                                            // For these two codes the Subsanacion record is
                                            // matched by student alone, so a student with records
                                            // in two units makes SingleOrDefault throw. A
                                            // Subsanacion grade strictly above the computed final
                                            // replaces it, written with one decimal.
                                            // NotaSubsanacion shows that grade whenever it is not
                                            // null.
                                            ENTGetRegistroNotasSubsanacion_Result dResult = listaNotasSub.Where(x => x.AlumnoID == ListaAlumnoUnidad.AlumnoID).SingleOrDefault();
                                            if (dResult != null)
                                            {
                                                if (dResult.Nota != null)
                                                {
                                                    decimal notaFinal = Convert.ToDecimal(ListaAlumnoUnidad.NotaFinal);
                                                    decimal notaSubsanada = Convert.ToDecimal(dResult.Nota);
                                                    ListaAlumnoUnidad.NotaSubsanacion = notaSubsanada.ToString("0.0");
                                                    if (notaSubsanada > notaFinal)
                                                    {
                                                        ListaAlumnoUnidad.NotaFinal = notaSubsanada.ToString("0.0");
                                                    }
                                                }
                                                else
                                                {
                                                    ListaAlumnoUnidad.NotaSubsanacion = string.Empty;
                                                }
                                            }
                                            else
                                            {
                                                ListaAlumnoUnidad.NotaSubsanacion = string.Empty;
                                            }

                                            break;
                                        case "BDS10000":
                                        case "EDN20000":
                                        case "STH20000":
                                        case "AMG20000":
                                        case "ADE20000":
                                        case "NTS20000":
                                        case "CYT20000":
                                        case "UFL60000":
                                        case "PTH20000":
                                            // Same final average as the first case; only the
                                            // Subsanacion handling that follows is different.
                                            sumNotasPCA = Convert.ToDecimal(sum) / Convert.ToDecimal(unidadesDeMateria.Count());
                                            ListaAlumnoUnidad.NotaFinal = Convert.ToString(
                                                negSistema.cgRedondeoNotaFinal == "02"
                                                ? (decimal)CNFunciones.mpRedondeoDecimales(Convert.ToDecimal(sumNotasPCA))
                                                : Math.Round(Convert.ToDecimal(sumNotasPCA), 1));

                                            ListaAlumnoUnidad.NotaPromedioUnidades = ListaAlumnoUnidad.NotaFinal;
                                            if (ListaAlumnoUnidad.NotaPromedioUnidades == "0")
                                            {
                                                ListaAlumnoUnidad.NotaPromedioUnidades = string.Empty;
                                            }

                                            // When TipoNotaRec is not "01", the period's
                                            // UnidadRecuperacion picks which unit's Subsanacion
                                            // record may raise the final grade. The value 99
                                            // instead selects the highest UnidadID among all
                                            // loaded records, across all students. Example:
                                            // records for units 2 and 4 select unit 4, and this
                                            // student's unit-4 grade replaces NotaFinal only if it
                                            // is higher.
                                            if (ultimoPeriodoRecuperacion.TipoNotaRec != "01")
                                            {
                                                ENTGetRegistroNotasSubsanacion_Result dataSub;

                                                byte unidadRecuperacion = Convert.ToByte(ultimoPeriodoRecuperacion.UnidadRecuperacion);
                                                if (unidadRecuperacion != 99)
                                                {
                                                    dataSub = listaNotasSub.Where(x => x.AlumnoID == ListaAlumnoUnidad.AlumnoID && x.UnidadID == unidadRecuperacion).SingleOrDefault();
                                                }
                                                else
                                                {
                                                    List<ENTGetRegistroNotasSubsanacion_Result> maxUnidad = listaNotasSub.Where(x => x.UnidadID != null).OrderByDescending(x => x.UnidadID).ToList();

                                                    if (maxUnidad.Count > 0)
                                                    {
                                                        dataSub = listaNotasSub.Where(x => x.AlumnoID == ListaAlumnoUnidad.AlumnoID && x.UnidadID == maxUnidad[0].UnidadID).SingleOrDefault();
                                                    }
                                                    else
                                                    {
                                                        dataSub = null;
                                                    }
                                                }

                                                if (dataSub != null)
                                                {
                                                    if (dataSub.Nota != null)
                                                    {
                                                        decimal above2 = Convert.ToDecimal(ListaAlumnoUnidad.NotaFinal);
                                                        decimal notaChecked = Convert.ToDecimal(dataSub.Nota);
                                                        if (notaChecked > above2)
                                                        {
                                                            ListaAlumnoUnidad.NotaFinal = notaChecked.ToString("0.0");
                                                        }
                                                    }
                                                }
                                            }

                                            // Separately, a per-student Subsanacion record is
                                            // matched without a unit (more than one per student
                                            // throws). It fills NotaSubsanacion and can raise
                                            // NotaFinal again.
                                            ENTGetRegistroNotasSubsanacion_Result dataResult2 = listaNotasSub.Where(x => x.AlumnoID == ListaAlumnoUnidad.AlumnoID).SingleOrDefault();
                                            if (dataResult2 != null)
                                            {
                                                if (dataResult2.Nota != null)
                                                {
                                                    decimal aboveFinal = Convert.ToDecimal(ListaAlumnoUnidad.NotaFinal);
                                                    decimal notaChecked = Convert.ToDecimal(dataResult2.Nota);
                                                    ListaAlumnoUnidad.NotaSubsanacion = notaChecked.ToString("0.0");
                                                    if (notaChecked > aboveFinal)
                                                    {
                                                        ListaAlumnoUnidad.NotaFinal = notaChecked.ToString("0.0");
                                                    }
                                                }
                                                else
                                                {
                                                    ListaAlumnoUnidad.NotaSubsanacion = string.Empty;
                                                }
                                            }
                                            else
                                            {
                                                ListaAlumnoUnidad.NotaSubsanacion = string.Empty;
                                            }

                                            break;
                                    }

                                    // NotaFinal is rounded again according to cgRedondeoNotaFinal
                                    // for the checks below; a null NotaFinal converts to 0 here.
                                    decimal notaFinalRedondeada = Convert.ToDecimal(
                                        negSistema.cgRedondeoNotaFinal == "02"
                                        ? (decimal)CNFunciones.mpRedondeoDecimales(Convert.ToDecimal(ListaAlumnoUnidad.NotaFinal))
                                        : Math.Round(Convert.ToDecimal(ListaAlumnoUnidad.NotaFinal), 1));
                                    // NotaLetras is set, from
                                    // CNFunciones.mpConvertirNumerosAletras in upper case, only
                                    // for a nonzero grade, so a zero final leaves it as loaded.
                                    if (notaFinalRedondeada.ToString() != "0")
                                    {
                                        ListaAlumnoUnidad.NotaLetras = CNFunciones.mpConvertirNumerosAletras(notaFinalRedondeada.ToString()).ToUpper();
                                    }

                                    // With ConsiderarAsistencias set, the percentages come from
                                    // this student's attendance in the subject, and stay as loaded
                                    // if no attendance rows are found. Without it, every row gets
                                    // the fixed values 100 and 0.
                                    if (Convert.ToBoolean(ultimoPeriodoRecuperacion.ConsiderarAsistencias))
                                    {
                                        List<ENTGetRegistroAsistencias_Result> lista_Asistencias = negReportes.mpObtenerRegistroAsistencias(_RegistroAsistencias, periodoId, Convert.ToByte(pSem.SemestreID), _CarreraID, Convert.ToInt16(pMat.MateriaID), Convert.ToByte(pTur.TurnoID), pSec.SeccionID, Convert.ToInt32(item.AlumnoID), 0, CNAsistencias.enDesdeFormularioOReporte.enReporte, CNEnumeraciones.enAsistenciasAlumnoConFiltroRetirados.enIncluirRetiradosDesdeOrigen).ToList();
                                        if (lista_Asistencias.Count > 0)
                                        {
                                            EntAsistenciaInasistencia asistencia = negAsistencias.mpObtenerRegistroAsistenciasPorcentajeAlumno(lista_Asistencias, periodoId, _SemestreID, _CarreraID, Convert.ToInt16(pMat.MateriaID), _TurnoID, _SeccionID, Convert.ToInt32(item.AlumnoID));
                                            ListaAlumnoUnidad.PorcentajeAsistencia = Convert.ToString(asistencia.PorAsistencia);
                                            // The absence percentage is turned into a whole number
                                            // before it is stored as text.
                                            ListaAlumnoUnidad.PorcentajeInasistencia = Convert.ToString(Convert.ToInt32(asistencia.PorInasistencia));
                                        }
                                    }
                                    else
                                    {
                                        ListaAlumnoUnidad.PorcentajeAsistencia = "100";
                                        ListaAlumnoUnidad.PorcentajeInasistencia = "0";
                                    }

                                    // The pass test is inclusive: with notaMinimaAprobatoria 11, a
                                    // rounded final of 11 is Aprobado and 10.9 is Reprobado.
                                    if (notaFinalRedondeada >= Math.Round(Convert.ToDecimal(notaMinimaAprobatoria), 0))
                                    {
                                        ListaAlumnoUnidad.Condicion = "Aprobado";
                                    }
                                    else
                                    {
                                        ListaAlumnoUnidad.Condicion = "Reprobado";
                                    }

                                    // The absence rule overrides the grade status. Attendance at
                                    // or below cgPorcentajeInasistencias, for example 65 or 70
                                    // against a setting of 70, gives "Retirado por Faltas". A null
                                    // PorcentajeAsistencia converts to 0, so it meets the rule
                                    // whenever the setting is not negative.
                                    if ((Convert.ToDecimal(ListaAlumnoUnidad.PorcentajeAsistencia) <= Convert.ToDecimal(negSistema.cgPorcentajeInasistencias)) && Convert.ToBoolean(ultimoPeriodoRecuperacion.ConsiderarAsistencias))
                                    {
                                        ListaAlumnoUnidad.Condicion = "Retirado por Faltas";
                                    }

                                    // A final grade of "0" is blanked unless the row's Nota is
                                    // "-100".
                                    if (ListaAlumnoUnidad.Nota != "-100" && ListaAlumnoUnidad.NotaFinal == "0")
                                    {
                                        ListaAlumnoUnidad.NotaFinal = string.Empty;
                                    }

                                    // For enReportePorAlumno, only the first row (by
                                    // OrdenTipoCriterio) is evaluated. Its attendance, status and
                                    // final grade are copied to all of the student's rows for that
                                    // subject, in every semester, and the break ends the loop.
                                    if (_TipoReporte == CNEnumeraciones.enTipoReporte.enReportePorAlumno)
                                    {
                                        foreach (var registro in lista_Notas.Where(r => r.AlumnoID == item.AlumnoID && r.MateriaID == pMat.MateriaID).OrderBy(r => r.SemestreID))
                                        {
                                            registro.PorcentajeAsistencia = ListaAlumnoUnidad.PorcentajeAsistencia;
                                            registro.PorcentajeInasistencia = ListaAlumnoUnidad.PorcentajeInasistencia;
                                            registro.Condicion = ListaAlumnoUnidad.Condicion;
                                            registro.NotaFinal = ListaAlumnoUnidad.NotaFinal;
                                        }

                                        break;
                                    }
                                }
                            }
                        }
                    }
                }
            }

            // Convalidacion records: a student with no grade rows in that subject gets a new
            // summary row flagged AluConvalidacion, holding the rounded grade. Otherwise the
            // unrounded grade replaces NotaFinal on all of that student's rows for the subject.
            List<ENTGetNotasAlumnosGen_Result> listaConvalidados = new List<ENTGetNotasAlumnosGen_Result>();
            foreach (var conv in listaNotasConv)
            {
                if (lista_Notas.Where(e => e.AlumnoID == conv.AlumnoID && e.MateriaID == conv.MateriaID).ToList().Count == 0)
                {
                    ENTGetNotasAlumnosGen_Result entConv = new ENTGetNotasAlumnosGen_Result();
                    entConv.AluConvalidacion = true;
                    entConv.PeriodoID = conv.PeriodoID;
                    entConv.SemestreID = conv.SemestreID;
                    entConv.CarreraID = conv.CarreraID;
                    entConv.MateriaID = conv.MateriaID;
                    entConv.NombreMateria = conv.NombreMateria;
                    entConv.AlumnoID = conv.AlumnoID;
                    entConv.NombresAlumno = conv.NombresAlumno;
                    entConv.EstadoMateriaID = conv.EstadoMateriaID;
                    entConv.NotaFinal = Convert.ToString(CNFunciones.mpRedondeoDecimales(conv.Nota));
                    listaConvalidados.Add(entConv);
                }
                else
                {
                    foreach (var nota in lista_Notas.Where(e => e.AlumnoID == conv.AlumnoID && e.MateriaID == conv.MateriaID).OrderBy(e => e.Orden).ThenBy(e => e.OrdenCriterio))
                    {
                        nota.NotaFinal = conv.Nota.ToString();
                    }
                }
            }

            // These groupings are taken before the extra rows below are appended. Students who
            // receive extra rows are therefore still treated as having no grades for the whole
            // loop.
            var listaAlumnosConNotas = lista_Notas.GroupBy(e => new { e.AlumnoID }).Select(e => e.First()).OrderBy(e => e.AlumnoID).ToList();
            var listaUnidadesNotas = lista_Notas.Where(e => e.UnidadID != 0).GroupBy(e => new { e.UnidadID, e.MateriaID }).Select(e => e.First()).OrderBy(e => e.UnidadID).ToList();
            var listaCarrerasNotas = lista_Notas.GroupBy(e => new { e.CarreraID }).Select(e => e.First()).OrderBy(e => e.CarreraID).ToList();
            // Convalidacion-only students join the student list, and so gAlumnosDeActas as well,
            // so the loop below can give them rows.
            ListaAlumnosCriterios.AddRange(listaConvalidados);

            // A student in the list with no grade rows gets extra rows with blank grades. There is
            // one row per criterion, for each criterion type of each graded unit (UnidadID not 0),
            // grouped by career and copied from existing rows. Example: two units, each with two
            // types of three criteria, give 12 rows. With no graded units, at most one row, built
            // from the student's first Convalidacion entry, is added instead.
            foreach (var item in ListaAlumnosCriterios)
            {
                int cantidadRegistros = listaAlumnosConNotas.Where(e => e.AlumnoID == item.AlumnoID).Count();
                if (cantidadRegistros == 0)
                {
                    if (listaUnidadesNotas.Count > 0)
                    {
                        foreach (var gCarrera in listaCarrerasNotas)
                        {
                            foreach (var gUnidad in listaUnidadesNotas.Where(e => e.CarreraID == gCarrera.CarreraID).ToList())
                            {
                                foreach (var gTipo in lista_Notas.Where(e => e.MateriaID == gUnidad.MateriaID && e.UnidadID == gUnidad.UnidadID).GroupBy(e => new { e.DescripcionTipoCriterio }).Select(e => e.First()).OrderBy(e => e.DescripcionTipoCriterio).ToList())
                                {
                                    foreach (var gCriterio in lista_Notas.Where(e => e.MateriaID == gUnidad.MateriaID && e.UnidadID == gUnidad.UnidadID && e.DescripcionTipoCriterio == gTipo.DescripcionTipoCriterio).GroupBy(e => new { e.CriterioID }).Select(e => e.First()).OrderBy(e => e.CriterioID).ToList())
                                    {
                                        ENTGetNotasAlumnosGen_Result newDataT = new ENTGetNotasAlumnosGen_Result();
                                        newDataT.AlumnoID = item.AlumnoID;
                                        newDataT.NombresAlumno = item.NombresAlumno;
                                        newDataT.PeriodoID = gCriterio.PeriodoID;
                                        newDataT.CarreraID = gCriterio.CarreraID;
                                        newDataT.MateriaID = gUnidad.MateriaID;
                                        newDataT.SemestreID = gUnidad.SemestreID;
                                        newDataT.TurnoID = gUnidad.TurnoID;
                                        newDataT.SeccionID = gUnidad.SeccionID;
                                        newDataT.UnidadID = gUnidad.UnidadID;
                                        newDataT.TipoCriterioID = gTipo.TipoCriterioID;
                                        newDataT.DescripcionTipoCriterio = gTipo.DescripcionTipoCriterio;
                                        newDataT.CriterioID = gCriterio.CriterioID;
                                        newDataT.OrdenID = gCriterio.OrdenID;
                                        newDataT.EstadoMatriculaID = item.EstadoMatriculaID;
                                        newDataT.EstadoMateriaID = item.EstadoMateriaID;
                                        newDataT.Nota = string.Empty;
                                        newDataT.NotaPCA = string.Empty;
                                        // A Convalidacion entry for the same student and subject
                                        // supplies NotaFinal and full attendance.
                                        List<ENTGetNotasAlumnosGen_Result> dataConvalidacion = listaConvalidados.Where(x => x.AlumnoID == newDataT.AlumnoID && x.MateriaID == newDataT.MateriaID).ToList();
                                        if (dataConvalidacion.Count > 0)
                                        {
                                            newDataT.NotaFinal = dataConvalidacion[0].NotaFinal;
                                            newDataT.PorcentajeAsistencia = "100";
                                            newDataT.PorcentajeInasistencia = "0";
                                        }
                                        else
                                        {
                                            newDataT.NotaFinal = string.Empty;
                                        }

                                        newDataT.NotaPromedio = string.Empty;
                                        newDataT.NotaSubsanacion = string.Empty;
                                        // Enrolments in the Retirado state are labelled RETIRADO
                                        // in DescripcionCondicionMatricula.
                                        if (newDataT.EstadoMatriculaID == CNEnumeraciones.enEstadoSolicitudMatricula.Retirado)
                                        {
                                            newDataT.DescripcionCondicionMatricula = "RETIRADO";
                                        }

                                        // A Subsanacion record for this unit overrides NotaFinal
                                        // and sets PorcentajeAsistencia one above
                                        // cgPorcentajeInasistencias. Example: a setting of 30
                                        // gives "31", which fails the at-or-below absence test
                                        // later on.
                                        ENTGetRegistroNotasSubsanacion_Result result = listaNotasSub.Where(r => r.AlumnoID == item.AlumnoID && r.UnidadID == gUnidad.UnidadID).SingleOrDefault();
                                        if ((result != null))
                                        {
                                            newDataT.NotaSubsanacion = result.Nota.ToString();
                                            newDataT.NotaFinal = newDataT.NotaSubsanacion;
                                            newDataT.PorcentajeAsistencia = (Convert.ToInt32(negSistema.cgPorcentajeInasistencias) + 1).ToString();
                                        }

                                        lista_Notas.Add(newDataT);
                                    }
                                }
                            }
                        }

                        // continue skips the Convalidacion-only branch, so that branch runs only
                        // when there are no graded units.
                        continue;
                    }

                    // Only the student's first Convalidacion entry is used; its subject and
                    // criterion keys are copied into the row.
                    ENTGetNotasAlumnosGen_Result newDataC = new ENTGetNotasAlumnosGen_Result();
                    var convalidacionesAlumno = listaConvalidados.Where(nota => nota.AlumnoID == item.AlumnoID).ToList();
                    if (convalidacionesAlumno.Count > 0)
                    {
                        newDataC.AlumnoID = item.AlumnoID;
                        newDataC.NombresAlumno = item.NombresAlumno;
                        newDataC.PeriodoID = convalidacionesAlumno[0].PeriodoID;
                        newDataC.CarreraID = convalidacionesAlumno[0].CarreraID;
                        newDataC.MateriaID = convalidacionesAlumno[0].MateriaID;
                        newDataC.SemestreID = convalidacionesAlumno[0].SemestreID;
                        newDataC.TurnoID = convalidacionesAlumno[0].TurnoID;
                        newDataC.SeccionID = convalidacionesAlumno[0].SeccionID;
                        newDataC.UnidadID = convalidacionesAlumno[0].UnidadID;
                        newDataC.TipoCriterioID = convalidacionesAlumno[0].TipoCriterioID;
                        newDataC.DescripcionTipoCriterio = convalidacionesAlumno[0].DescripcionTipoCriterio;
                        newDataC.CriterioID = convalidacionesAlumno[0].CriterioID;
                        newDataC.OrdenID = convalidacionesAlumno[0].OrdenID;
                        newDataC.EstadoMatriculaID = item.EstadoMatriculaID;
                        newDataC.EstadoMateriaID = item.EstadoMateriaID;
                        newDataC.Nota = string.Empty;
                        newDataC.NotaPCA = string.Empty;
                        newDataC.NotaFinal = convalidacionesAlumno[0].NotaFinal;
                        newDataC.PorcentajeAsistencia = "100";
                        newDataC.PorcentajeInasistencia = "0";
                        newDataC.NotaPromedio = string.Empty;
                        newDataC.NotaSubsanacion = string.Empty;
                        if (newDataC.EstadoMatriculaID == CNEnumeraciones.enEstadoSolicitudMatricula.Retirado)
                        {
                            newDataC.DescripcionCondicionMatricula = "RETIRADO";
                        }

                        lista_Notas.Add(newDataC);
                    }
                }
            }

            // A final pass over every row, extra rows included. Each row gets the pass threshold,
            // the period name and a unit label made of cgNombreUnidad, a space and the unit number
            // (unit 2 gives the label followed by " 2"). Null text grades then become empty
            // strings, and the substrings are removed.
            foreach (var objTemp in lista_Notas)
            {
                objTemp.NotaMinimaAprobatoria = Convert.ToInt32(notaMinimaAprobatoria);
                objTemp.NombreUnidad = negSistema.cgNombreUnidad + " " + objTemp.UnidadID.ToString();
                objTemp.NombreCarrera = objTemp.NombreCarrera;
                objTemp.NombrePeriodo = ultimoPeriodoRecuperacion.NombrePeriodo;
                objTemp.UnidadID = objTemp.UnidadID;

                // "-100.5" is removed before "-100" because removing "-100" first would turn
                // "-100.5" into ".5".
                objTemp.Nota = (objTemp.Nota == null ? string.Empty : objTemp.Nota).Replace("-100.5", string.Empty);
                objTemp.NotaPCA = (objTemp.NotaPCA == null ? string.Empty : objTemp.NotaPCA).Replace("-100.5", string.Empty);
                // Runs after the "-100.5" pass, so a NotaPCA emptied there is also turned back
                // into "0" when Nota is "0".
                objTemp.NotaPCA = objTemp.Nota == "0" && objTemp.NotaPCA == string.Empty ? "0" : objTemp.NotaPCA;
                objTemp.NotaRecuperacion = (objTemp.NotaRecuperacion == null ? string.Empty : objTemp.NotaRecuperacion).Replace("-100.5", string.Empty);
                objTemp.NotaPromedioUnidades = (objTemp.NotaPromedioUnidades == null ? string.Empty : objTemp.NotaPromedioUnidades).Replace("-100.5", string.Empty);
                objTemp.NotaFinal = (objTemp.NotaFinal == null ? string.Empty : objTemp.NotaFinal).Replace("-100.5", string.Empty);
                objTemp.NotaPromedio = (objTemp.NotaPromedio == null ? string.Empty : objTemp.NotaPromedio).Replace("-100.5", string.Empty);
                objTemp.NotaSubsanacion = (objTemp.NotaSubsanacion == null ? string.Empty : objTemp.NotaSubsanacion).Replace("-100.5", string.Empty);

                objTemp.Nota = objTemp.Nota.Replace("-100", string.Empty);
                objTemp.NotaPCA = objTemp.NotaPCA.Replace("-100", string.Empty);
                objTemp.NotaRecuperacion = objTemp.NotaRecuperacion.Replace("-100", string.Empty);
                // NotaRecuperacion and NotaPromedioUnidades also lose "0010". Replace removes
                // every occurrence anywhere in the text, not only a whole value.
                objTemp.NotaRecuperacion = objTemp.NotaRecuperacion.Replace("0010", string.Empty);
                objTemp.NotaPromedioUnidades = objTemp.NotaPromedioUnidades.Replace("-100", string.Empty);
                objTemp.NotaPromedioUnidades = objTemp.NotaPromedioUnidades.Replace("0010", string.Empty);
                objTemp.NotaFinal = objTemp.NotaFinal.Replace("-100", string.Empty);
                objTemp.NotaPromedio = objTemp.NotaPromedio.Replace("-100", string.Empty);
                objTemp.NotaSubsanacion = (objTemp.NotaSubsanacion == null ? string.Empty : objTemp.NotaSubsanacion).Replace("-100", string.Empty);
            }

            // On this path each student's status is set from their first row in list order, using
            // NotaFinal after cleanup. A blank final gives RETIRADO for withdrawn enrolments and
            // Reprobado otherwise; the absence rule is applied only when a final exists.
            if (_TipoReporte == CNEnumeraciones.enTipoReporte.enReporteActaPromedio)
            {
                b = 1;
                foreach (var objAl in lista_Notas.GroupBy(e => new { e.AlumnoID }).Select(e => e.First()).OrderBy(e => e.NombresAlumno).ToList())
                {
                    if (objAl.NotaFinal == string.Empty)
                    {
                        if (objAl.EstadoMatriculaID == CNEnumeraciones.enEstadoSolicitudMatricula.Retirado)
                        {
                            objAl.Condicion = "RETIRADO";
                        }
                        else
                        {
                            objAl.Condicion = "Reprobado";
                        }
                    }
                    else
                    {
                        // Uses the same inclusive threshold as the main loop. Convert.ToDecimal
                        // throws on non-numeric text, so a non-empty NotaFinal must be numeric by
                        // this point.
                        if (Convert.ToDecimal(objAl.NotaFinal) >= Math.Round(Convert.ToDecimal(notaMinimaAprobatoria), 0))
                        {
                            objAl.Condicion = "Aprobado";
                        }
                        else
                        {
                            objAl.Condicion = "Reprobado";
                        }

                        if ((Convert.ToDecimal(objAl.PorcentajeAsistencia) <= Convert.ToDecimal(negSistema.cgPorcentajeInasistencias)) && Convert.ToBoolean(ultimoPeriodoRecuperacion.ConsiderarAsistencias))
                        {
                            objAl.Condicion = "Retirado por Faltas";
                        }
                    }

                    // A student whose enrolment state in the enrolment list is "03" is marked
                    // withdrawn here, overriding the status just computed.
                    if (gAlumnosList.Where(e => e.AlumnoID == objAl.AlumnoID && e.EstadoMatriculaID == CNEnumeraciones.enEstadoSolicitudMatricula.Retirado).ToList().Count > 0)
                    {
                        objAl.Condicion = "RETIRADO";
                    }

                    // Copies the status to all of the student's rows and numbers students 1, 2, 3
                    // in name order in OrdenRegistro. Edad comes from FechaNacimiento through
                    // CNFunciones.mpCalcularEdad.
                    foreach (var lNotasOrd in lista_Notas.Where(e => e.AlumnoID == objAl.AlumnoID).OrderBy(e => e.Orden))
                    {
                        lNotasOrd.Edad = CNFunciones.mpCalcularEdad(Convert.ToDateTime(lNotasOrd.FechaNacimiento));
                        lNotasOrd.OrdenRegistro = b;
                        lNotasOrd.Condicion = objAl.Condicion;
                    }

                    b += 1;
                }
            }
            else
            {
                // On the other paths rows are grouped by student, semester, career, shift and
                // section, ordered by semester and then name. A student in two groups ends up with
                // the later number on all rows, because each group renumbers all of that student's
                // rows.
                i = 1;
                foreach (var ts in lista_Notas.GroupBy(e => new { e.AlumnoID, e.SemestreID, e.CarreraID, e.TurnoID, e.SeccionID }).Select(e => e.First()).OrderBy(e => e.SemestreID).ThenBy(e => e.NombresAlumno).ToList())
                {
                    // matriculasList is filled only when no enrolment list was passed in, so only
                    // then can this step set RETIRADO. It is set only on the group's
                    // representative row.
                    if (matriculasList.Where(e => e.AlumnoID == ts.AlumnoID && e.EstadoID == "03").ToList().Count > 0)
                    {
                        ts.Condicion = "RETIRADO";
                    }

                    foreach (var lNotasOrd in lista_Notas.Where(e => e.AlumnoID == ts.AlumnoID).OrderBy(e => e.Orden).ThenBy(e => e.NombresAlumno))
                    {
                        lNotasOrd.OrdenRegistro = i;
                    }

                    i++;
                }
            }

            // The returned list holds the loaded rows as changed above, plus every row appended
            // for Convalidacion entries and for students without grades.
            return lista_Notas;
        }
    }
}
