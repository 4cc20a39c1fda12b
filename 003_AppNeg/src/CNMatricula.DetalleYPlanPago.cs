/*
 * Turns a student's enrollment rows into de-duplicated selection lists of careers, periods and
 * semesters, builds the subject lines of one enrollment with a readable state description, and
 * loads payment plans from stored procedures through Dapper. The grouping helpers work on a list
 * the caller has already loaded, often from mpMatriculasAlumno, and keep the first row of each
 * group as that group's representative. The database methods open a SqlConnection chosen by
 * appSession.EmpresaID and pass the same value to the procedure as _dataBaseName.
 * mpObtenerPlanPagoAlumnoConYSinMatricula joins the student-level plan query with the
 * per-enrollment one.
 */
using PeldeZa;
using CPE;
using Dapper;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace AppNeg
{
    public partial class CNMatricula
    {
        /// <summary>
        /// Loads all of the student's enrollments again through mpMatriculasAlumno on every call,
        /// then keeps one row per career for the given period, ordered by career name. For example,
        /// rows (career 3, period 10), (career 3, period 10) and (career 5, period 11) with period
        /// 10 give a single row for career 3.
        /// </summary>
        public List<ENTGetMatriculasAlumno_Result> mpCarrerasMatriculadasAlumnoXPeriodo(int _AlumnoID, Int16 _PeriodoID)
        {
            var listaMatriculas = mpMatriculasAlumno(_AlumnoID);

            // GroupBy keeps the input order inside each group, so First is the earliest row for
            // that career, and fields such as SemestreID in the result come from that row only.
            return listaMatriculas.Where(t => t.PeriodoID == _PeriodoID).GroupBy(t => t.CarreraID).Select(t => t.First()).OrderBy(t => t.NombreCarrera).ToList();
        }

        /// <summary>
        /// Removes duplicate careers and sorts them by name, then moves careers the current user
        /// has permissions for to the front. No career is removed by the permission check.
        /// </summary>
        public List<ENTGetMatriculasAlumno_Result> mpCarrerasMatriculadasAlumno(List<ENTGetMatriculasAlumno_Result> listaMatriculasAlumno)
        {
            var listaRetorno = listaMatriculasAlumno.GroupBy(t => t.CarreraID).Select(t => t.First()).OrderBy(t => t.NombreCarrera).ToList();

            CNCarrera carreraNeg = new CNCarrera(appSession);
            var listaPermisoCarrera = carreraNeg.mpObtenerPermisosCarrera(appSession.UsuarioID);

            // If the user has no permission entries, the alphabetical list is returned as it is.
            if (listaPermisoCarrera.Count > 0)
            {
                // The two Where calls split the list into careers with and without a permission,
                // and each part keeps the alphabetical order. For example, A (permitted), B and C
                // (permitted) come out as A, C, B.
                List<ENTGetMatriculasAlumno_Result> listaSoloMatriculasEnPermisos = listaRetorno.Where(t => listaPermisoCarrera.Any(e => e.CarreraID == t.CarreraID)).ToList();

                List<ENTGetMatriculasAlumno_Result> listaMatriculasNoConPermisos = listaRetorno.Where(t => !listaPermisoCarrera.Any(e => e.CarreraID == t.CarreraID)).ToList();

                if (listaMatriculasNoConPermisos.Count > 0)
                {
                    listaSoloMatriculasEnPermisos.AddRange(listaMatriculasNoConPermisos);
                }

                return listaSoloMatriculasEnPermisos;
            }

            return listaRetorno;
        }

        /// <summary>
        /// Returns one row per period, with the highest PeriodoID first.
        /// </summary>
        public List<ENTGetMatriculasAlumno_Result> mpPeriodosMatriculadasAlumno(List<ENTGetMatriculasAlumno_Result> listaMatriculasAlumno)
        {
            return listaMatriculasAlumno.GroupBy(t => t.PeriodoID).Select(t => t.First()).OrderByDescending(t => t.PeriodoID).ToList();
        }

        //***************************************************** semestres carrera
        public List<ENTGetMatriculasAlumno_Result> mpSemestresMatriculadosXCarreraAlumno(List<ENTGetMatriculasAlumno_Result> listaMatriculasAlumno, Int16 carreraID)
        {
            // Returns one row per semester within the given career, in ascending SemestreID.
            return listaMatriculasAlumno.Where(t => t.CarreraID == carreraID).GroupBy(t => t.SemestreID).Select(t => t.First()).OrderBy(t => t.SemestreID).ToList();
        }

        //****************************************************** periodos carrera y Semestre
        public List<ENTGetMatriculasAlumno_Result> mpPeriodosMatriculadosXCarreraYSemestreAlumno(List<ENTGetMatriculasAlumno_Result> listaMatriculasAlumno, Int16 carreraID, byte semestreID)
        {
            // Returns one row per period in which the student had the given career and semester,
            // with the highest PeriodoID first.
            return listaMatriculasAlumno.Where(t => t.CarreraID == carreraID && t.SemestreID == semestreID).GroupBy(t => t.PeriodoID).Select(t => t.First()).OrderByDescending(t => t.PeriodoID).ToList();
        }

        /// <summary>
        /// Same as the method above, but without the semester filter, so every period of the career
        /// is listed once.
        /// </summary>
        public List<ENTGetMatriculasAlumno_Result> mpPeriodosMatriculadosXCarreraAlumno(List<ENTGetMatriculasAlumno_Result> listaMatriculasAlumno, Int16 carreraID)
        {
            return listaMatriculasAlumno.Where(t => t.CarreraID == carreraID).GroupBy(t => t.PeriodoID).Select(t => t.First()).OrderByDescending(t => t.PeriodoID).ToList();
        }

        /// <summary>
        /// Groups the whole list passed in by PeriodoID only, so the caller's list decides which
        /// careers and enrollments contribute periods. The result is projected to ENTPeriodo,
        /// highest period first.
        /// </summary>
        public List<ENTPeriodo> mpObtenerPeriodosSegunCarreraYAlumno(List<ENTGetMatriculasAlumno_Result> listaMatriculasAlumno, Int16 carreraID, int alumnoID)
        {
            List<ENTPeriodo> listaPeriodo = new List<ENTPeriodo>();

            var listaRetorno = listaMatriculasAlumno.GroupBy(t => t.PeriodoID).Select(t => t.First()).OrderByDescending(t => t.PeriodoID).ToList();

            foreach (var item in listaRetorno)
            {
                ENTPeriodo objPeriodo = new ENTPeriodo();
                // Convert.ToInt16 throws OverflowException if the period ID is outside the Int16
                // range.
                objPeriodo.PeriodoID = Convert.ToInt16(item.PeriodoID);
                objPeriodo.NombrePeriodo = item.NombrePeriodo;

                listaPeriodo.Add(objPeriodo);
            }

            return listaPeriodo;
        }

        /// <summary>
        /// Builds the subject lines of one enrollment from the rows returned by mpMatriculasAlumno,
        /// which carry the detail columns on each row, instead of querying the detail procedure.
        /// </summary>
        public List<ENTMatriculaDetalle> mpObtenerDetalleMatricula(int _AlumnoID, int _MatriculaID)
        {
            ///Datos Tabla Estado de la Materia////////////////////
            List<ENTTGEN> listaEstadoMateria;
            ENTTablaGenerica objTablaGen;
            List<ENTTablaGenerica> listaTablaGeneral = new List<ENTTablaGenerica>();

            CNTablaGenerica _objCNTablaGenerica = new CNTablaGenerica(appSession);
            HardData objHard = new HardData();

            //STGEN-STGEN000024-Estado Materia
            listaEstadoMateria = objHard.mpObtenerEstadoMateria();
            if (listaEstadoMateria.Count > 0)
            {
                // Copies the hard-coded subject states into a lookup list with string CampoID
                // values, which are then matched against EstadoMateriaID on each line.
                for (int i = 0; i < listaEstadoMateria.Count; i++)
                {
                    objTablaGen = new ENTTablaGenerica();
                    objTablaGen.CampoID = Convert.ToString(listaEstadoMateria[i].CampoID);
                    objTablaGen.Descripcion = Convert.ToString(listaEstadoMateria[i].Descripcion);
                    listaTablaGeneral.Add(objTablaGen);
                }
            }

            var listaMatriculas = mpMatriculasAlumno(_AlumnoID);
            // Keeps only the rows of the requested enrollment. An enrollment ID that does not
            // belong to this student gives an empty result.
            var lista = listaMatriculas.Where(t => t.MatriculaID == _MatriculaID).ToList();

            List<ENTMatriculaDetalle> listaRetorno = new List<ENTMatriculaDetalle>();
            ENTMatriculaDetalle objMatDetalle;
            foreach (var item in lista)
            {
                objMatDetalle = new ENTMatriculaDetalle();
                objMatDetalle.MatriculaDetalleID = Convert.ToInt32(item.MatriculaDetalleID);
                objMatDetalle.MatriculaID = item.MatriculaID;
                objMatDetalle.MateriaID = item.MateriaID;
                objMatDetalle.PrecioMateria = item.PrecioMateria;
                objMatDetalle.EstadoMateriaID = item.EstadoMateriaID;
                objMatDetalle.NombreMateria = item.NombreMateria;
                // Convert.ToByte throws OverflowException for semester values above 255.
                objMatDetalle.SemestreID = Convert.ToByte(item.SemestreIDMateria);
                objMatDetalle.Titulo = item.TituloDetalle;
                objMatDetalle.TurnoID = item.TurnoIDMateria;
                objMatDetalle.SeccionID = Convert.ToString(item.SeccionIDMateria);
                objMatDetalle.AliasSeccion = item.AliasSeccionDetalle;
                // SingleOrDefault throws InvalidOperationException if two states share a CampoID.
                // When nothing matches, DescriEstadoMateria is left unset.
                ENTTablaGenerica objTabla = listaTablaGeneral.Where(t => t.CampoID == objMatDetalle.EstadoMateriaID).SingleOrDefault();
                if (objTabla != null)
                {
                    objMatDetalle.DescriEstadoMateria = objTabla.Descripcion;
                }
                // Rows whose MatriculaDetalleID converts to 0 are not returned.
                if (objMatDetalle.MatriculaDetalleID != 0)
                {
                    listaRetorno.Add(objMatDetalle);
                }
            }
            return listaRetorno;
        }

        /// <summary>
        /// Produces the same ENTMatriculaDetalle lines as mpObtenerDetalleMatricula, but reads them
        /// from the ENTGetMatriculaDetalle procedure for the enrollment alone, without loading the
        /// student's enrollments.
        /// </summary>
        public List<ENTMatriculaDetalle> mpObtenerDetalleMatriculaDesdeBaseDeDatos(int _MatriculaID)
        {
            ///Datos Tabla Estado de la Materia////////////////////
            List<ENTTGEN> listaEstadoMateria;
            ENTTablaGenerica objTablaGen;
            List<ENTTablaGenerica> listaTablaGeneral = new List<ENTTablaGenerica>();

            CNTablaGenerica _objCNTablaGenerica = new CNTablaGenerica(appSession);
            HardData objHard = new HardData();

            //STGEN-STGEN000024-Estado Materia
            listaEstadoMateria = objHard.mpObtenerEstadoMateria();
            if (listaEstadoMateria.Count > 0)
            {
                for (int i = 0; i < listaEstadoMateria.Count; i++)
                {
                    objTablaGen = new ENTTablaGenerica();
                    objTablaGen.CampoID = Convert.ToString(listaEstadoMateria[i].CampoID);
                    objTablaGen.Descripcion = Convert.ToString(listaEstadoMateria[i].Descripcion);
                    listaTablaGeneral.Add(objTablaGen);
                }
            }

            List<ENTMatriculaDetalle> listaRetorno = new List<ENTMatriculaDetalle>();

            List<ENTGetMatriculaDetalle_Result> listaMatriculaDetalle = new List<ENTGetMatriculaDetalle_Result>();

            // A new connection is created for each call and disposed at the end of the using
            // block. Dapper opens a closed connection for the query and closes it again.
            using (var cnx = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                // The anonymous object's property names become the procedure parameters
                // @_MatriculaID and @_dataBaseName. EmpresaID both selects the connection string
                // and is sent as the database name.
                var parametros = new
                {
                    _MatriculaID,
                    _dataBaseName = appSession.EmpresaID,
                };
                listaMatriculaDetalle.AddRange(cnx.Query<ENTGetMatriculaDetalle_Result>("[dbo].[ENTGetMatriculaDetalle]", parametros, commandType: CommandType.StoredProcedure).ToList());
            }


            ENTMatriculaDetalle objMatDetalle;
            foreach (var item in listaMatriculaDetalle)
            {
                objMatDetalle = new ENTMatriculaDetalle();
                objMatDetalle.MatriculaDetalleID = Convert.ToInt32(item.MatriculaDetalleID);
                objMatDetalle.MatriculaID = item.MatriculaID;
                objMatDetalle.MateriaID = item.MateriaID;
                objMatDetalle.PrecioMateria = item.PrecioMateria;
                objMatDetalle.EstadoMateriaID = item.EstadoMateriaID;
                objMatDetalle.NombreMateria = item.NombreMateria;
                objMatDetalle.SemestreID = Convert.ToByte(item.SemestreIDMateria);
                objMatDetalle.Titulo = item.TituloDetalle;
                objMatDetalle.TurnoID = item.TurnoIDMateria;
                objMatDetalle.SeccionID = Convert.ToString(item.SeccionIDMateria);
                // Here the alias comes from the AliasSeccion column of the procedure result,
                // whereas the enrollment-list version reads AliasSeccionDetalle.
                objMatDetalle.AliasSeccion = item.AliasSeccion;
                ENTTablaGenerica objTabla = listaTablaGeneral.Where(t => t.CampoID == objMatDetalle.EstadoMateriaID).SingleOrDefault();
                if (objTabla != null)
                {
                    objMatDetalle.DescriEstadoMateria = objTabla.Descripcion;
                }
                if (objMatDetalle.MatriculaDetalleID != 0)
                {
                    listaRetorno.Add(objMatDetalle);
                }
            }
            return listaRetorno;
        }

        /// <summary>
        /// Returns the procedure rows as Dapper maps them by column name onto ENTPlanPagoAlumno,
        /// with no further mapping or filtering. An empty result gives an empty list.
        /// </summary>
        public List<ENTPlanPagoAlumno> mpObtenerPlanPagoAlumnoXMatricula(int _MatriculaID)
        {
            List<ENTPlanPagoAlumno> listaRetorno;

            using (var cnx = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                var parametros = new
                {
                    _MatriculaID,
                    _dataBaseName = appSession.EmpresaID,
                };
                // query all the Field columns returned by the procedure and place
                // the resultset into a strong typed list.
                listaRetorno = cnx.Query<ENTPlanPagoAlumno>("[dbo].[ENTGetPlanPagoAlumnoPorMatricula]", parametros, commandType: CommandType.StoredProcedure).ToList();
            }

            return listaRetorno;
        }

        /// <summary>
        /// Loads the student's plan rows through ENTGetPlanPagoAlumnoXAlumnoID and copies each
        /// field into a new ENTPlanPagoAlumno, so the result type matches the per-enrollment query.
        /// </summary>
        public List<ENTPlanPagoAlumno> mpObtenerPlanPagoAlumnoSinMatricula(int _AlumnoID)
        {
            ENTPlanPagoAlumno objPlan;

            List<ENTPlanPagoAlumno> listaRetorno = new List<ENTPlanPagoAlumno>();

            List<ENTGetPlanPagoAlumnoSinMatricula_Result> listaResultSinMatricula = new List<ENTGetPlanPagoAlumnoSinMatricula_Result>();

            using (var cnx = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                var parametros = new
                {
                    _AlumnoID,
                    _dataBaseName = appSession.EmpresaID,
                };
                // query all the Field columns returned by the procedure and place
                // the resultset into a strong typed list.
                listaResultSinMatricula.AddRange(cnx.Query<ENTGetPlanPagoAlumnoSinMatricula_Result>("[dbo].[ENTGetPlanPagoAlumnoXAlumnoID]", parametros, commandType: CommandType.StoredProcedure).ToList());
            }

            foreach (var item in listaResultSinMatricula)
            {
                objPlan = new ENTPlanPagoAlumno();
                objPlan.PlanPagoID = item.PlanPagoID;
                objPlan.MatriculaID = item.MatriculaID;
                objPlan.TasaID = item.TasaID;
                objPlan.TipoPagoID = item.TipoPagoID;
                objPlan.DescripcionPago = item.DescripcionPago;
                objPlan.AlumnoID = item.AlumnoID;
                objPlan.NroCuota = item.NroCuota;
                objPlan.FechaVencimiento = item.FechaVencimiento;
                objPlan.MontoCuota = item.MontoCuota;
                objPlan.SaldoCuota = item.SaldoCuota;
                objPlan.EstadoID = item.EstadoID;
                objPlan.Observacion = item.Observacion;
                listaRetorno.Add(objPlan);
            }

            return listaRetorno;
        }

        /// <summary>
        /// Returns the student-level plan rows first and then the rows of the given enrollment. No
        /// de-duplication is done across the two results.
        /// </summary>
        public List<ENTPlanPagoAlumno> mpObtenerPlanPagoAlumnoConYSinMatricula(int _AlumnoID, int _MatriculaID)
        {
            ENTPlanPagoAlumno objPlan;

            List<ENTPlanPagoAlumno> listaRetorno = new List<ENTPlanPagoAlumno>();

            List<ENTGetPlanPagoAlumnoSinMatricula_Result> listaResultSinMatricula = new List<ENTGetPlanPagoAlumnoSinMatricula_Result>();

            using (IDbConnection cnx = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                var parametros = new
                {
                    _AlumnoID,
                    _dataBaseName = appSession.EmpresaID,
                };
                // query all the Field columns returned by the procedure and place
                // the resultset into a strong typed list.
                listaResultSinMatricula.AddRange(cnx.Query<ENTGetPlanPagoAlumnoSinMatricula_Result>("[dbo].[ENTGetPlanPagoAlumnoXAlumnoID]", parametros, commandType: CommandType.StoredProcedure).ToList());
            }

            foreach (var item in listaResultSinMatricula)
            {
                objPlan = new ENTPlanPagoAlumno();
                objPlan.PlanPagoID = item.PlanPagoID;
                objPlan.MatriculaID = item.MatriculaID;
                objPlan.TasaID = item.TasaID;
                objPlan.TipoPagoID = item.TipoPagoID;
                objPlan.DescripcionPago = item.DescripcionPago;
                objPlan.AlumnoID = item.AlumnoID;
                objPlan.NroCuota = item.NroCuota;
                objPlan.FechaVencimiento = item.FechaVencimiento;
                objPlan.MontoCuota = item.MontoCuota;
                objPlan.SaldoCuota = item.SaldoCuota;
                objPlan.EstadoID = item.EstadoID;
                objPlan.Observacion = item.Observacion;
                listaRetorno.Add(objPlan);
            }

            // This opens a second connection through mpObtenerPlanPagoAlumnoXMatricula after the
            // first one has been disposed.
            listaRetorno.AddRange(mpObtenerPlanPagoAlumnoXMatricula(_MatriculaID));

            return listaRetorno;
        }

        /// <summary>
        /// Like mpCarrerasMatriculadasAlumnoXPeriodo, but it works on a list the caller already has
        /// and sorts by the SemestreID of each career's first row instead of by career name.
        /// </summary>
        public List<ENTGetMatriculasAlumno_Result> mpCargarCarrerasSegunPeriodo(List<ENTGetMatriculasAlumno_Result> _ListaMatriculas, Int16 _PeriodoID)
        {
            return _ListaMatriculas.Where(t => t.PeriodoID == _PeriodoID).GroupBy(t => t.CarreraID).Select(t => t.First()).OrderBy(t => t.SemestreID).ToList();
        }
    }
}
