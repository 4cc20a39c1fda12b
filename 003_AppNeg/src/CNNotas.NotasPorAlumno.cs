/*
 * Builds a student's grade rows from mpObtenerNotasGeneralesCalculadas, then copies shared values
 * across rows that belong together. The first method selects grades by mode, fills in each
 * subject's status text from a code table and then from the student's enrollment, and spreads
 * unit, attendance and final grades within each subject group. It then collapses the list to one
 * row per subject and stamps each group with its rounded semester average. The second method keeps
 * every row of a narrower query and only spreads a few grade fields from the first row of each
 * subject group. Rows are changed in place, so every grouped list refers to the same objects that
 * are returned.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PeldeZa;
using Dapper;
using System.Data.SqlClient;
using System.Data;
using System.Windows.Forms;

namespace AppNeg
{
    using static CNEnumeraciones;

    public partial class CNNotas
    {
        #region Create

        #endregion

        // ======================================================================================================================================================
        #region Read

        public List<ENTGetNotasAlumnosGen_Result> mpObtenerNotasPorAlumno(short periodoID, short carreraID, int alumnoID, enEFSRT efsrt)
        {
            List<ENTGetNotasAlumnosGen_Result> lstRetorno = new List<ENTGetNotasAlumnosGen_Result>();
            CNMatricula cnMatricula = new CNMatricula(appSession);
            CNCarrera cnCarrera = new CNCarrera(appSession);
            CNPeriodo cnPeriodo = new CNPeriodo(appSession);
            HardData hardData = new HardData();

            lstRetorno = new List<ENTGetNotasAlumnosGen_Result>();
            //Código para poder cargar el Nombre de la carrera
            List<PeldeZa.ENTGetCarrera_Result> objLstENTGetCarrera_Result = cnCarrera.mpObtenerCarrerasXIDBD(carreraID);
            // The status code table is read twice below: once for the status from the grade query
            // and again after the enrollment status replaces it.
            List<ENTTGEN> objLstENTTGEN = hardData.mpObtenerEstadoMateria();
            // NombrePeriodo below always comes from this period, even in enrollment mode, where
            // the grades are not limited to periodoID.
            ENTPeriodo objPeriodo = cnPeriodo.mpObtenerPeriodoPorID(periodoID);
            int nMinAprobatoria = cnCarrera.mpObtenerNotaMinimaAprobatoria(carreraID);
            if (efsrt == enEFSRT.Matricula)
            {
                // Enrollment mode passes period 0, so grades are not limited to periodoID; the
                // other mode restricts to that period. Enrollment mode keeps only rows with no
                // TipoEvaluacionID; the other mode keeps only rows with one.
                lstRetorno = mpObtenerNotasGeneralesCalculadas(0, 0, carreraID, 0, 0, "", alumnoID, 0, null, null, null, null, enTipoReporte.enReportePorAlumno, null, null, nMinAprobatoria);
                lstRetorno = lstRetorno.Where(x => x.TipoEvaluacionID == null).ToList();
            }
            else
            {
                lstRetorno = mpObtenerNotasGeneralesCalculadas(periodoID, 0, carreraID, 0, 0, "", alumnoID, 0, null, null, null, null, enTipoReporte.enReportePorAlumno, null, null, nMinAprobatoria);
                lstRetorno = lstRetorno.Where(x => x.TipoEvaluacionID != null).ToList();
            }
            ENTTGEN objENTTGENAuxEStadoMateria = null;
            foreach (var item in lstRetorno)
            {
                // SingleOrDefault throws if two status entries share one CampoID; a status with no
                // entry leaves DescripcionEstadoMateria unchanged.
                objENTTGENAuxEStadoMateria = objLstENTTGEN.Where(x => x.CampoID == item.EstadoMateriaID).SingleOrDefault();
                if (objENTTGENAuxEStadoMateria != null)
                {
                    item.DescripcionEstadoMateria = objENTTGENAuxEStadoMateria.Descripcion;
                }

            }
            // Collects the distinct subject IDs into a comma list for the enrollment lookup. For
            // rows with subjects 12, 15 and 12, the loop builds "12,15," and the trailing comma is
            // then cut to give "12,15".
            string materiasEntra = string.Empty;
            List<ENTGetNotasAlumnosGen_Result> objLstENTGetNotasAlumnosGen_Result = lstRetorno.GroupBy(x => x.MateriaID).Select(x => x.FirstOrDefault()).ToList();
            foreach (ENTGetNotasAlumnosGen_Result itemx in objLstENTGetNotasAlumnosGen_Result)
            {
                materiasEntra = materiasEntra + itemx.MateriaID.ToString() + ",";
            }
            // An empty list means there are no grade rows. The enrollment lookup and all the
            // copying below are then skipped, and an empty list is returned.
            if (materiasEntra != string.Empty)
            {
                materiasEntra = materiasEntra.Substring(0, materiasEntra.Length - 1);
                // The status from the enrollment lookup overwrites the one set from the grade
                // query, and DescripcionEstadoMateria is refreshed to match it.
                List<ENTGetMateriasMatriculadasAlumno_Result> objLstENTGetMateriasMatriculadasAlumno_Result = cnMatricula.mpMateriasMatriculadas(periodoID, carreraID, 0, alumnoID, materiasEntra);
                // The enrollment rows are filtered by the same TipoEvaluacionID rule as the grade
                // rows above.
                if (efsrt == enEFSRT.Matricula)
                {
                    objLstENTGetMateriasMatriculadasAlumno_Result = objLstENTGetMateriasMatriculadasAlumno_Result.Where(x => x.TipoEvaluacionID == null).ToList();
                }
                else
                {
                    objLstENTGetMateriasMatriculadasAlumno_Result = objLstENTGetMateriasMatriculadasAlumno_Result.Where(x => x.TipoEvaluacionID != null).ToList();
                }
                foreach (var item in objLstENTGetMateriasMatriculadasAlumno_Result)
                {
                    // Every grade row of the subject takes the enrollment status. If the
                    // enrollment list holds several rows for one subject, the last one processed
                    // wins.
                    foreach (ENTGetNotasAlumnosGen_Result itemx in lstRetorno.Where(x => x.MateriaID == item.MateriaID))
                    {
                        itemx.EstadoMateriaID = item.EstadoMateriaID;
                        objENTTGENAuxEStadoMateria = objLstENTTGEN.Where(x => x.CampoID == itemx.EstadoMateriaID).SingleOrDefault();
                        if (objENTTGENAuxEStadoMateria != null)
                        {
                            itemx.DescripcionEstadoMateria = objENTTGENAuxEStadoMateria.Descripcion;
                        }
                    }
                }

                // The first row of each Semestre, in lstRetorno order, is the source, and every
                // row of that Semestre gets its NotaUnidad. Sorting by NumeroUnidad changes only
                // the order of visits, not the values assigned.
                List<ENTGetNotasAlumnosGen_Result> objLstENTGetNotasAlumnosGen_ResultCalculos = lstRetorno.GroupBy(x => x.Semestre).Select(x => x.FirstOrDefault()).OrderBy(x => x.SemestreOrden).ToList();
                foreach (ENTGetNotasAlumnosGen_Result itemCalculos in objLstENTGetNotasAlumnosGen_ResultCalculos)
                {

                    IEnumerable<ENTGetNotasAlumnosGen_Result> _CalculosUnidad = lstRetorno.Where(x => x.Semestre == itemCalculos.Semestre);
                    foreach (ENTGetNotasAlumnosGen_Result itemxCalculos in _CalculosUnidad.OrderBy(x => x.NumeroUnidad))
                    {
                        itemxCalculos.NotaUnidad = itemCalculos.NotaUnidad;
                    }
                }
                // Each group is one subject in one section and shift of a semester. Its first row
                // supplies the attendance and final grade for all of its rows.
                List<ENTGetNotasAlumnosGen_Result> objLstENTGetNotasAlumnosGen_ResultMaterias = lstRetorno.GroupBy(x => new { x.SemestreID, x.CarreraID, x.SemestreOrden, x.MateriaID, x.TurnoID, x.SeccionID }).Select(x => x.FirstOrDefault()).OrderBy(x => x.SemestreOrden).ToList();
                foreach (ENTGetNotasAlumnosGen_Result itemCalculos in objLstENTGetNotasAlumnosGen_ResultMaterias)
                {

                    IEnumerable<ENTGetNotasAlumnosGen_Result> _CalculosUnidad = lstRetorno.Where(x => x.SemestreID == itemCalculos.SemestreID
                                                                                                    && x.CarreraID == itemCalculos.CarreraID
                                                                                                    && x.MateriaID == itemCalculos.MateriaID
                                                                                                    && x.SeccionID == itemCalculos.SeccionID
                                                                                                    && x.TurnoID == itemCalculos.TurnoID);
                    foreach (ENTGetNotasAlumnosGen_Result itemxCalculos in _CalculosUnidad)
                    {
                        // Reads the first carrera row, so the carrera lookup must return at least
                        // one row whenever grade rows exist.
                        itemxCalculos.NombreCarrera = objLstENTGetCarrera_Result[0].NombreCarrera;
                        itemxCalculos.NombrePeriodo = objPeriodo.NombrePeriodo;
                        // Withdrawn enrollments get blank attendance but still receive the group's
                        // NotaFinal.
                        if (itemxCalculos.EstadoMatriculaID == enEstadoSolicitudMatricula.Retirado)
                        {
                            itemxCalculos.PorcentajeAsistencia = string.Empty;
                            itemxCalculos.PorcentajeInasistencia = string.Empty;
                        }
                        else
                        {
                            itemxCalculos.PorcentajeAsistencia = itemCalculos.PorcentajeAsistencia;
                            itemxCalculos.PorcentajeInasistencia = itemCalculos.PorcentajeInasistencia;
                        }
                        itemxCalculos.NotaFinal = itemCalculos.NotaFinal;
                    }
                }
            }
            // Collapses the list to one row per subject, section and shift, keeping the first row
            // of each group, sorted by semester order and then subject name. The unit-level rows
            // disappear here, so the group values had to be copied onto every row first.
            lstRetorno = lstRetorno.GroupBy(x => new { x.SemestreID, x.CarreraID, x.MateriaID, x.TurnoID, x.SeccionID, x.NombreMateria, x.SemestreOrden }).Select(x => x.FirstOrDefault()).OrderBy(x => x.SemestreOrden).ThenBy(x => x.NombreMateria).ToList();

            // Keeps one row per student, semester and enrollment state, drops the withdrawn ones,
            // and then keeps one row per semester, career, shift, section and period name. That
            // row's PromedioGeneral is the source for its group.
            List<ENTGetNotasAlumnosGen_Result> objLstPromedios = lstRetorno.GroupBy(v => new { v.AlumnoID, v.Semestre, v.EstadoMatriculaID }).Select(v => v.FirstOrDefault()).OrderBy(v => v.SemestreOrden).ToList()
                .Where(v => v.EstadoMatriculaID != enEstadoSolicitudMatricula.Retirado)
                .GroupBy(v => new { v.SemestreID, v.CarreraID, v.TurnoID, v.SeccionID, v.NombrePeriodo }).Select(v => v.FirstOrDefault()).ToList();
            foreach (var item in objLstPromedios)
            {
                // The match ignores NombrePeriodo and enrollment state, so a withdrawn row that
                // shares the four keys with an active one also gets the average. Rows whose groups
                // are all withdrawn keep their value unrounded.
                foreach (ENTGetNotasAlumnosGen_Result itemx in lstRetorno.Where(x => x.SemestreID == item.SemestreID
                                                                                  && x.CarreraID == item.CarreraID
                                                                                  && x.TurnoID == item.TurnoID
                                                                                  && x.SeccionID == item.SeccionID))
                {
                    // Math.Round to one digit rounds midpoints to even: 14.25 becomes 14.2 and
                    // 14.75 becomes 14.8.
                    itemx.PromedioGeneral = Math.Round(item.PromedioGeneral, 1);
                }
            }

            return lstRetorno;
        }

        /// <summary>
        /// Returns every row for the given filters without collapsing them, after copying some
        /// grade fields within each subject group.
        /// </summary>
        public List<ENTGetNotasAlumnosGen_Result> mpObtenerNotasPorAlumnoDetalladas(short periodoID, short carreraID, byte semestreID, short materiaID, byte turnoID, string seccionID, int alumnoID)
        {
            CNCarrera cnCarrera = new CNCarrera(appSession);
            List<ENTGetNotasAlumnosGen_Result> objLstENTGetNotasAlumnosGen_Result = new List<ENTGetNotasAlumnosGen_Result>();

            int nMinAprobatoria = cnCarrera.mpObtenerNotaMinimaAprobatoria(carreraID);

            objLstENTGetNotasAlumnosGen_Result = mpObtenerNotasGeneralesCalculadas(periodoID, semestreID, carreraID, materiaID, turnoID, seccionID, alumnoID, 0, null, null, null, null, enTipoReporte.enReportePorAlumno, null, null, nMinAprobatoria);
            // The grouping ignores SeccionID, so rows of different sections for the same subject
            // and shift share one source row.
            List<ENTGetNotasAlumnosGen_Result> objLstENTGetNotasAlumnosGen_ResultCalculos = objLstENTGetNotasAlumnosGen_Result.GroupBy(x => new { x.SemestreID, x.CarreraID, x.SemestreOrden, x.MateriaID, x.TurnoID }).Select(x => x.FirstOrDefault()).OrderBy(x => x.SemestreOrden).ToList();
            foreach (ENTGetNotasAlumnosGen_Result itemCalculos in objLstENTGetNotasAlumnosGen_ResultCalculos)
            {
                // The filter leaves out SemestreOrden, so it matches every row with the same four
                // keys. _Calculos[0] is the earliest such row in query order.
                List<ENTGetNotasAlumnosGen_Result> _Calculos = objLstENTGetNotasAlumnosGen_Result.Where(x => x.MateriaID == itemCalculos.MateriaID && x.SemestreID == itemCalculos.SemestreID && x.CarreraID == itemCalculos.CarreraID && x.TurnoID == itemCalculos.TurnoID).ToList();
                foreach (ENTGetNotasAlumnosGen_Result itemxCalculos in _Calculos)
                {
                    itemxCalculos.NotaPCA = _Calculos[0].NotaPCA;
                    itemxCalculos.NotaPromedioUnidades = _Calculos[0].NotaPromedioUnidades;
                }
                // Uses the same filter as above and copies the unit and recovery grades from the
                // same first row.
                List<ENTGetNotasAlumnosGen_Result> _Calculos1 = objLstENTGetNotasAlumnosGen_Result.Where(x => x.MateriaID == itemCalculos.MateriaID && x.SemestreID == itemCalculos.SemestreID && x.CarreraID == itemCalculos.CarreraID && x.TurnoID == itemCalculos.TurnoID).ToList();
                foreach (ENTGetNotasAlumnosGen_Result itemxCalculos1 in _Calculos1)
                {
                    itemxCalculos1.NotaUnidad = _Calculos1[0].NotaUnidad;
                    itemxCalculos1.NotaRecuperacion = _Calculos1[0].NotaRecuperacion;
                }
                // itemCalculos is a row of the returned list, so these lines overwrite its values
                // with those of the first row of the whole result. The other rows of the group
                // keep the values copied above. With an empty result this loop never runs, so
                // index 0 is read only when rows exist.
                itemCalculos.NotaPromedioUnidades = objLstENTGetNotasAlumnosGen_Result[0].NotaPromedioUnidades;
                itemCalculos.NotaSubsanacion = objLstENTGetNotasAlumnosGen_Result[0].NotaSubsanacion;
                itemCalculos.NotaFinal = objLstENTGetNotasAlumnosGen_Result[0].NotaFinal;
            }
            return objLstENTGetNotasAlumnosGen_Result;
        }
        #endregion

        // ======================================================================================================================================================
        #region Update


        #endregion

        // ======================================================================================================================================================
        #region Delete


        #endregion

    }
}
