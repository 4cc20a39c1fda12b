/*
 * Builds three report lists, each opening a Dapper SQL connection chosen by appSession.EmpresaID
 * and then reshaping the rows in memory. The pending-subjects report calls a stored procedure and
 * collapses its rows to one per student and subject, carrying the grade from the latest period. It
 * can also keep only students missing from a given period's student list, and it sorts by subject
 * or career. The student attendance report queries a table-valued function and fills each row with
 * the student's contact details, plus career and subject names looked up in full in-memory lists.
 * The teacher clock-in report runs two queries on one connection and tags each record with a cycle
 * description from the pensum.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using PeldeZa;
using Dapper;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;

namespace AppNeg
{
    public partial class CNReportes
    {
        /// <summary>
        /// _PeriodoID and _Orden are not sent to the procedure; both are applied afterwards in
        /// memory. A _PeriodoID of 0 skips the period filter, and any _Orden other than 'A' sorts
        /// by career first.
        /// </summary>
        public List<ENTGetAlumnosMateriasPendientes_Result> mpObtenerAlumnosConMateriasPendientes(string _ListaPeriodoID, Int16 _CarreraID, Byte _SemestreID, Int16 _MateriaID, Int32 _AlumnoID, Char _Orden, string _EstadoIDMatricula, Int16 _PeriodoID)
        {
            List<ENTGetAlumnosMateriasPendientes_Result> lENTMatriculaReporte = new List<ENTGetAlumnosMateriasPendientes_Result>();
            // Holds the raw procedure rows, which may include several rows for the same student
            // and subject across periods.
            List<ENTGetAlumnosMateriasPendientes_Result> lENTReporteFinal = new List<ENTGetAlumnosMateriasPendientes_Result>();

            CNAlumno cNAlumno = new CNAlumno(appSession);
            

            using (IDbConnection cn = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                // Dapper binds the anonymous object's properties to procedure parameters by name,
                // so these property names must match the procedure's parameters.
                var pars = new { ListaPeriodos = _ListaPeriodoID, CarreraID = _CarreraID, SemestreID = _SemestreID, MateriaID = _MateriaID, AlumnoID = _AlumnoID, EstadoMatriculaID = _EstadoIDMatricula, AppEmpresaID = appSession.EmpresaID };

                lENTReporteFinal = cn.Query<ENTGetAlumnosMateriasPendientes_Result>(
                    "[OBTENER_ALUMNOS_CON_MATERIAS_PENDIENTES]",
                    pars, commandType: CommandType.StoredProcedure).ToList();
            }

            //Buscar la ultima nota final del alumno

            foreach (ENTGetAlumnosMateriasPendientes_Result iMatricula in lENTReporteFinal.GroupBy(x => new {x.AlumnoID, x.MateriaID }).Select(x1=> x1.FirstOrDefault()).OrderBy(x1=> x1.AlumnoID).OrderBy(x1=> x1.MateriaID).ToList() )
            {
                // The loop visits the first row of each student and subject pair. Because the
                // second OrderBy is a stable re-sort, pairs come ordered by MateriaID, with
                // AlumnoID breaking ties. Here all rows of the pair are sorted by PeriodoID, so
                // the last one is the most recent period.
                List<ENTGetAlumnosMateriasPendientes_Result> lENTReporteFinal2 = lENTReporteFinal.Where(x => x.AlumnoID == iMatricula.AlumnoID && x.MateriaID == iMatricula.MateriaID).OrderBy(x1 => x1.PeriodoID).ToList();

                if (lENTReporteFinal2.Count > 0)
                {
                    ENTGetAlumnosMateriasPendientes_Result iENTReporteFinalResult = new ENTGetAlumnosMateriasPendientes_Result();

                    // Identifying and contact fields come from the pair's first row as returned by
                    // the procedure, not from the latest period's row. EstadoMatriculaID is not
                    // copied, so the period filter below is the only place it is set.
                    iENTReporteFinalResult.AlumnoID = iMatricula.AlumnoID;
                    iENTReporteFinalResult.MateriaID = iMatricula.MateriaID;
                    iENTReporteFinalResult.PeriodoID = iMatricula.PeriodoID;
                    iENTReporteFinalResult.CarreraID = iMatricula.CarreraID;
                    iENTReporteFinalResult.SemestreID = iMatricula.SemestreID;
                    iENTReporteFinalResult.NombrePeriodo = iMatricula.NombrePeriodo;
                    iENTReporteFinalResult.NombreCarrera = iMatricula.NombreCarrera;
                    iENTReporteFinalResult.NombreMateria = iMatricula.NombreMateria;
                    iENTReporteFinalResult.NombresAlumno = iMatricula.NombresAlumno;
                    iENTReporteFinalResult.TelefonoFijo = iMatricula.TelefonoFijo;
                    iENTReporteFinalResult.TelefonoMovil = iMatricula.TelefonoMovil;

                    // Example: if student 5 has subject 12 in periods 3 and 7, the grade comes
                    // from the period 7 row. PeriodoID above still comes from whichever of the two
                    // rows the procedure returned first.
                    iENTReporteFinalResult.NotaFinalSemestre = lENTReporteFinal2[(lENTReporteFinal2.Count() - 1)].NotaFinalSemestre;

                    lENTMatriculaReporte.Add(iENTReporteFinalResult);
                }
            }



            //Obtener el periodo de ingreso 
            if (_PeriodoID != 0)
            {
                List<ENTCarrera> lENTCarrera = new List<ENTCarrera>();

                // Builds the career list for mpObtenerAlumnosAll: every career when _CarreraID is
                // 0, otherwise only the requested one. Only CarreraID is filled in each entry.
                if (_CarreraID == 0)
                {
                    CNCarrera iCNCarrera = new CNCarrera(appSession);

                    foreach (ENTCarrera iENTCarreraAll in iCNCarrera.mpObtenerCarrerasAll())
                    {
                        ENTCarrera elENTCarrera = new ENTCarrera();
                        elENTCarrera.CarreraID = iENTCarreraAll.CarreraID;
                        lENTCarrera.Add(elENTCarrera);
                    }
                }
                else
                {
                    ENTCarrera elENTCarrera = new ENTCarrera();
                    elENTCarrera.CarreraID = _CarreraID;
                    lENTCarrera.Add(elENTCarrera);
                }

                // Fetches the students of _PeriodoID for those careers, using the same
                // matriculation state filter that was sent to the procedure.
                List<ENTGetAlumnosAll_Result> lENTAlumno_Result = cNAlumno.mpObtenerAlumnosAll(_PeriodoID, lENTCarrera, "", _EstadoIDMatricula, "ASC", CNEnumeraciones.enAlumnosNuevosAntiguos.enTodos, CNEnumeraciones.enEstadoSINO.enSI);

                foreach (ENTGetAlumnosMateriasPendientes_Result iMatricula in lENTMatriculaReporte)
                {
                    // A student absent from that period's list is marked PE. The check rescans the
                    // whole student list for each report row, so the cost grows with rows times
                    // students.
                    if (lENTAlumno_Result.Where(x => x.AlumnoID == iMatricula.AlumnoID).ToList().Count == 0)
                    {
                        iMatricula.EstadoMatriculaID = "PE";
                    }
                }

                // Only rows marked PE survive. With a nonzero _PeriodoID the report therefore
                // keeps only students missing from that period's list.
                lENTMatriculaReporte = lENTMatriculaReporte.Where(x => x.EstadoMatriculaID == "PE").ToList();
            }

            // Each second OrderBy is stable and becomes the primary key. 'A' gives subject first
            // with career breaking ties; any other value gives career first with subject breaking
            // ties.
            if (_Orden == 'A')
            {
                lENTMatriculaReporte = lENTMatriculaReporte.OrderBy(x=> x.NombreCarrera).OrderBy(x => x.NombreMateria).ToList();
            }
            else
            {
                lENTMatriculaReporte = lENTMatriculaReporte.OrderBy(x => x.NombreMateria).OrderBy(x => x.NombreCarrera).ToList();
            }

            
            return lENTMatriculaReporte;
        }


        /// <summary>
        /// Returns null, not an empty list, when the student is not found. Otherwise it returns one
        /// row per record from the function, sorted by session date.
        /// </summary>
        public List<RepAsistenciasAlumno> mpObtenerAsistenciaAcademicaAlumnos(short _PeriodoID, DateTime _FechaInicio, DateTime _FechaFin, int _AlumnoID)
        {
            List<RepAsistenciasAlumno> lRepAsistenciasAlumno = new List<RepAsistenciasAlumno>();

            PeldeZa.ENTAlumno lENTAlumno = new CNAlumno(appSession).mpObtenerAlumnoPorID(_AlumnoID);

            if (lENTAlumno == null)
            {
                return null;
            }

            // All subjects and careers are loaded once, so each attendance row can resolve its
            // names in memory without further queries.
            CNMateria iCNMateria = new CNMateria(appSession);
            List<ENTMateria> lENTMateria = iCNMateria.mpObtenerMateriasAll(); 

            CNCarrera iCNCarrera = new CNCarrera(appSession);
            List<PeldeZa.ENTCarrera> lCarreras = iCNCarrera.mpObtenerCarrerasAll();

            List<PeldeZa.ENTGetRegistroAsistenciasXAlumno_Result> lENTGetRegistroAsistenciasXAlumno_Result;

            using (IDbConnection cn = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                // CodigoPersonal is always sent as an empty string; the other values are passed
                // positionally in the order the SQL text lists them.
                var pars = new { PeriodoID = _PeriodoID, FechaInicio = _FechaInicio, FechaFin = _FechaFin, CodigoPersonal = "", AlumnoID = _AlumnoID, AppEmpresaID = appSession.EmpresaID };

                lENTGetRegistroAsistenciasXAlumno_Result = cn.Query<PeldeZa.ENTGetRegistroAsistenciasXAlumno_Result>(
                    "Select * From fcObtenerRegistroAsistenciaXAlumno(@PeriodoID, @FechaInicio, @FechaFin, @CodigoPersonal, @AlumnoID, @AppEmpresaID)",
                    pars, commandType: CommandType.Text).ToList();
            }

            foreach (PeldeZa.ENTGetRegistroAsistenciasXAlumno_Result iENTRegistroAsistencia in lENTGetRegistroAsistenciasXAlumno_Result)
            {
                RepAsistenciasAlumno iItem = new RepAsistenciasAlumno();

                iItem.Fecha = Convert.ToDateTime(iENTRegistroAsistencia.FechaSesion);

                // The student's details are repeated on every row. The full name is
                // ApellidoPaterno, ApellidoMaterno and Nombres joined by single spaces.
                iItem.AlumnoID = Convert.ToInt32(lENTAlumno.AlumnoID);
                iItem.NombresCompletos = lENTAlumno.ApellidoPaterno + " " + lENTAlumno.ApellidoMaterno + " " + lENTAlumno.Nombres;
                iItem.TelefonoFijo = lENTAlumno.TelefonoFijo;
                iItem.TelefonoCelular = lENTAlumno.TelefonoMovil;
                iItem.Direccion = lENTAlumno.Direccion;
                // EstadoID carries the attended hours converted to text.
                iItem.EstadoID = Convert.ToString(iENTRegistroAsistencia.HorasAsistidas);
                iItem.DescriJustificacion = iENTRegistroAsistencia.DescripcionJustificacion;

                // SingleOrDefault throws if more than one career shares the ID. With no match,
                // NombreCarrera stays unset.
                var Carreras = lCarreras.Where(s => s.CarreraID == iENTRegistroAsistencia.CarreraID).SingleOrDefault();
                if (Carreras != null)
                {
                    iItem.NombreCarrera = Carreras.NombreCarrera;
                }

                // Same lookup rule as careers: a duplicate MateriaID throws, and a missing one
                // leaves NombreMateria unset.
                var Materias = lENTMateria.Where(s => s.MateriaID == iENTRegistroAsistencia.MateriaID).SingleOrDefault();
                if (Materias != null)
                {
                    iItem.NombreMateria = Materias.NombreMateria;
                }

                lRepAsistenciasAlumno.Add(iItem);

            }
            // Sorting here fixes the output order by session date whatever order the function
            // returns rows in.
            lRepAsistenciasAlumno = lRepAsistenciasAlumno.OrderBy(s => s.Fecha).ToList();

            return lRepAsistenciasAlumno;

        }


        /// <summary>
        /// Returns the teacher's clock-in records for the date range, each given a formatted time
        /// and a cycle description, ordered by clock-in timestamp.
        /// </summary>
        public List<PeldeZa.ENTGetRegistroAsistenciasMarcacionDocente_Result> mpObtenerAsistenciaMarcacionDocente(Int32 _DocenteID, DateTime _FechaInicio, DateTime _FechaFin)
        {
            List<ENTGetPensunAll_Result> lPensum = new List<ENTGetPensunAll_Result>();
            List<PeldeZa.ENTGetRegistroAsistenciasMarcacionDocente_Result> lENTGetRegistroAsistenciasMarcacionDocente_Result = new List<PeldeZa.ENTGetRegistroAsistenciasMarcacionDocente_Result>();

            using (IDbConnection cn = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                // The pensum is read once, with CarreraID and PeriodoID both 0, and reused for
                // every record. Both queries share the same connection inside the using block.
                lPensum = cn.Query<ENTGetPensunAll_Result>(
                                "exec dbo.OBTENER_PENSUM @CarreraID, @PeriodoID, @AppEmpresaID",
                                new { CarreraID = 0, PeriodoID = 0, AppEmpresaID = appSession.EmpresaID }, commandType: CommandType.Text).ToList();
                                
                lENTGetRegistroAsistenciasMarcacionDocente_Result = cn.Query<PeldeZa.ENTGetRegistroAsistenciasMarcacionDocente_Result>(
                    "exec MatriculaREF.sp_OBTENER_REGISTRO_MARCACION_HORARIO_DOCENTE @DocenteID, @FechaInicio, @FechaFin, @AppEmpresaID",
                    new { DocenteID = _DocenteID, FechaInicio = _FechaInicio, FechaFin = _FechaFin, AppEmpresaID = appSession.EmpresaID }, commandType: CommandType.Text).ToList();

            }

            foreach (PeldeZa.ENTGetRegistroAsistenciasMarcacionDocente_Result iENTRegistroAsistencia in lENTGetRegistroAsistenciasMarcacionDocente_Result)
            {
                // ToShortTimeString formats with the current culture, so the text in HoraMarcada
                // depends on the thread's culture settings.
                iENTRegistroAsistencia.HoraMarcada = iENTRegistroAsistencia.FechaHoraMarcacionDocente.ToShortTimeString();

                // DescriCiclo is taken from the first pensum row with the same SemestreID. When no
                // row matches, DescriCiclo keeps whatever the query returned.
                List<ENTGetPensunAll_Result> ilPensum = lPensum.Where(x => x.SemestreID == iENTRegistroAsistencia.SemestreID).ToList();

                if (ilPensum.Count > 0)
                {
                    iENTRegistroAsistencia.DescriCiclo = ilPensum[0].DescriCiclo;
                }
            }

            // The final sort by FechaHoraMarcacionDocente sets the output order regardless of the
            // procedure's row order.
            return lENTGetRegistroAsistenciasMarcacionDocente_Result.OrderBy(s => s.FechaHoraMarcacionDocente).ToList();

        }

    }
}
