using PeldeZa;
using static AppNeg.CNEnumeraciones;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Dapper;
using System.Transactions;
using System.Net.Http;

namespace AppNeg
{
	public partial class CNMatricula
	{
		//Lista de Alumnos: Se visualizará la lista de alumnos que están matriculados tomando en consideración el filtro que haya seleccionado el usuario
		public List<ENTGetListaAlumnos_Result> mpTraerListaAlumnosMatricula(short _PeriodoID, byte _SemestreID, short _CarreraID, short _MateriaID, byte _TurnoID, string _SeccionID, enEstadoMatricula _EstadoMatricula)
		{
			//Lista de todos los alumnos
			using (IDbConnection db = new System.Data.SqlClient.SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
			{
				enrolledStudents = db.Query<ENTGetListaAlumnos_Result>("stp_GetListaAlumnos_By_EmpresaID", new { _PeriodoID, _SemestreID, _CarreraID, _MateriaID, _TurnoID, _SeccionID, appSession.EmpresaID }, commandType: System.Data.CommandType.StoredProcedure).ToList();
			}

			// SA0000179_201811081111 - Inicio
			//Se filtra en memoria
			List<ENTGetListaAlumnos_Result> lAlumnos = new List<ENTGetListaAlumnos_Result>();
			switch (_EstadoMatricula)
			{
				case enEstadoMatricula.enRegulares:
					// OrderBy called a second time re-sorts the whole list by ApellidoPaterno, so
					// the final order is by surname, with SemestreID only breaking ties because
					// LINQ sorting is stable. GroupBy plus First keeps one row per MatriculaID,
					// the first one the procedure returned.
					lAlumnos = enrolledStudents.Where(wh => wh.EstadoMatriculaID != "AN" && wh.EstadoMatriculaID != "EL" && wh.EstadoMatriculaID != "RT" && wh.EstadoMatriculaID != "RE").GroupBy(gb => gb.MatriculaID).Select(se => se.First()).OrderBy(ob => ob.SemestreID).OrderBy(ob => ob.ApellidoPaterno).ToList();

					if (_MateriaID > 0)
					{
						// This runs only when one course was asked for, so that rows whose course
						// state is DI are dropped. With no course filter the state of the kept row
						// is arbitrary and is not checked.
						lAlumnos = lAlumnos.Where(wh => wh.EstadoMateriaID != "DI").ToList();
					}

					break;
				case enEstadoMatricula.enRetirados:
					lAlumnos = enrolledStudents.Where(wh => wh.EstadoMatriculaID == "RT" || wh.EstadoMatriculaID == "RE").GroupBy(gb => gb.MatriculaID).Select(se => se.First()).OrderBy(ob => ob.CarreraID).OrderBy(ob => ob.ApellidoPaterno).ToList();
					break;
				case enEstadoMatricula.enAnulados:
					lAlumnos = enrolledStudents.Where(wh => wh.EstadoMatriculaID == "AN" || wh.EstadoMatriculaID == "EL").GroupBy(gb => gb.MatriculaID).Select(se => se.First()).OrderBy(ob => ob.CarreraID).OrderBy(ob => ob.ApellidoPaterno).ToList();
					break;
				case enEstadoMatricula.enRegularesRetirados:
					lAlumnos = enrolledStudents.Where(wh => wh.EstadoMatriculaID != "AN" && wh.EstadoMatriculaID != "EL").GroupBy(gb => gb.MatriculaID).Select(se => se.First()).OrderBy(ob => ob.CarreraID).OrderBy(ob => ob.ApellidoPaterno).ToList();

					if (_MateriaID > 0)
					{
						lAlumnos = lAlumnos.Where(wh => wh.EstadoMateriaID != "DI").ToList();
					}

					break;
				case enEstadoMatricula.enRegularesRetiradosAll:
					lAlumnos = enrolledStudents.GroupBy(gb => gb.MatriculaID).Select(se => se.First()).OrderBy(ob => ob.CarreraID).OrderBy(ob => ob.ApellidoPaterno).ToList();
					break;
			}
			// SA0000179_201811081111 - Fin

			//Se agrega la lista de los mails de los alumnos para que se carguen esos mails en el email
			lMailsAlumnosMatricula = lAlumnos;
			//SA000002_201811020506 se agrego la foto por alumno - inicio
			foreach (var Alumno in lAlumnos)
			{
				if (Alumno.FotoSN == true)
				{
					// A student with a photo gets a link of the form
					// base/EmpresaID/NroDocumento_preview.jpg. Every other student, including
					// those whose FotoSN is null, gets the institution's default image.
					Alumno.FotoPersonaUrl = CNConexiones.mpUrlPersonasBlobStorage() + "/" + appSession.EmpresaID + "/" + Alumno.NroDocumento + "_preview.jpg";
				}
				else
				{
					Alumno.FotoPersonaUrl = CNConexiones.mpUrlPersonasInstitucioBlobStorage();
				}
			}
			//SA000002_201811020506 se agrego la foto por alumno- fin
			return lAlumnos;
		}

		//Vuelve a procesar las materias que falten o estén masl para la matrícula por grupo
		public bool mpReProcesarMateriasMatriculaXGrupo(PlanBasicoAux _PlanBasico)
		{
			// Errors left over from an earlier call are cleared first, so after a false result
			// ErrorMsg holds only this failure.
			appSession.ErrorMsg.Clear();
			try
			{
				//Buscar todas las matriculas en estado.. MA
				List<ENTMatricula> lstMatriculasXEstado = new List<ENTMatricula>();
				using (IDbConnection db = new System.Data.SqlClient.SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
				{
					// This query is sent as a stored procedure call, like the Execute call below it.
					lstMatriculasXEstado.AddRange(db.Query<ENTMatricula>("pa_ProcesarMaterias_GetListaMatricula_x_EstadoMatriculaID", new { _PlanBasico.PeriodoID, _PlanBasico.SemestreID, _PlanBasico.CarreraID, _PlanBasico.TurnoID, _PlanBasico.SeccionID }, commandType: System.Data.CommandType.StoredProcedure).ToList());

					//Procedimiento que procesa las materias y las inserta o las elimina de a matrícula
					foreach (ENTMatricula lMatricula in lstMatriculasXEstado)
					{
						// The procedure is called once per enrollment on the same open connection
						// with no transaction. If the loop fails partway, the earlier enrollments
						// stay processed and the method returns false.
						db.Execute("pa_ProcesarMaterias_Insert_Mat_Materia", new { lMatricula.MatriculaID, AprobadasSN = false }, commandType: System.Data.CommandType.StoredProcedure);
					}
				}
				return true;
			}
            catch (Exception ex)
            {
                // The inner exception, when there is one, is recorded in full with its stack
                // trace, and the outer message is dropped.
                string ExMessage = ex.InnerException == null ? ex.Message : ex.InnerException.ToString();
                appSession.ErrorMsg.Add(ExMessage);
				return false;
			}
		}

		//Trae la lista de materias de alumnos por nro de matricula en formato o separado por comas para qe el sistema o haga la consulta paso a paso
		//helper de matricula de SEGUNDA PRUEBA DEBE BASARCE EN ESTE METODO
		public List<ENTGetMatriculaDetalleXIDMultiple_Result> mpObtenerMateriasMatriculadasAlumnosLista(short periodoID, byte semestreID, short carreraID, short materiaID, byte turnoID, string seccionID, string listaAlumnos)
		{
			List<ENTGetMatriculaDetalleXIDMultiple_Result> lstDetalles = new List<ENTGetMatriculaDetalleXIDMultiple_Result>();
			using (IDbConnection db = new System.Data.SqlClient.SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
			{
				// listaAlumnos is passed through as one string, and the procedure is the one that
				// splits the students out of it.
				lstDetalles = db.Query<ENTGetMatriculaDetalleXIDMultiple_Result>("stp_GetMatriculaDetalleXIDMultiple_By_EmpresaID", new { periodoID, semestreID, carreraID, materiaID, turnoID, seccionID, listaAlumnos, appSession.EmpresaID }, commandType: System.Data.CommandType.StoredProcedure).ToList();
			}
			return lstDetalles;
		}

		//mpMateriasParaMatricular - SA000002 - INICIO
		public List<ENTGetMateriasParaMatricular_Result> mpMateriasParaMatricular(short periodoID, byte semestreID, short carreraID, byte turnoID, string seccionID, int alumnoID)
		{
			CNSistema appCNSistema = new CNSistema(appSession);
			CNPeriodo appCNPeriodo = new CNPeriodo(appSession);
			CNCarrera appCNCarrera = new CNCarrera(appSession);
			List<ENTGetMateriasParaMatricular_Result> lstMteriasPorSemestre = new List<ENTGetMateriasParaMatricular_Result>();

			//Lista de materias de los semestres
			using (IDbConnection db = new System.Data.SqlClient.SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
			{
				lstMteriasPorSemestre = db.Query<ENTGetMateriasParaMatricular_Result>("stp_GetMateriasParaMatricular_By_EmpresaID", new { periodoID, semestreID, carreraID, turnoID, seccionID, appSession.EmpresaID }, commandType: System.Data.CommandType.StoredProcedure).ToList();
			}

			Boolean TipoCarreraEspecial = false;
			List<ENTGetCarrera_Result> lstCarrera = appCNCarrera.mpObtenerCarrerasXIDBD(carreraID).ToList();
			if (lstCarrera.Count > 0)
			{
				// Only careers whose TipoCarreraID is VSV, or careers not found at all, keep
				// TipoCarreraEspecial false and get the approved-course check. Every other career
				// type skips it.
				if (lstCarrera[0].TipoCarreraID != "VSV")
				{
					TipoCarreraEspecial = true;
				}
			}

			if (TipoCarreraEspecial == false)
			{
				List<ENTGetNotasMateriasAlumnoHistorico_Result> lstMateriasAprobadas = new List<ENTGetNotasMateriasAlumnoHistorico_Result>();
				using (IDbConnection db = new System.Data.SqlClient.SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
				{
					// An empty AprobadasSN is passed to the procedure, and the results are then
					// cut down to this career, because a course approved under another career does
					// not count here.
					lstMateriasAprobadas = db.Query<ENTGetNotasMateriasAlumnoHistorico_Result>("stp_GetNotasMateriasAlumnoHistorico_By_EmpresaID", new { alumnoID, AprobadasSN = "" }, commandType: System.Data.CommandType.StoredProcedure).ToList();

					lstMateriasAprobadas = lstMateriasAprobadas.Where(wh => wh.CarreraID == carreraID).ToList();
				}

				for (int i = 0; i < lstMteriasPorSemestre.Count; i++)
				{
					//Borrar la materia ya aprobada
					foreach (var MateriaAprobada in lstMateriasAprobadas.Where(wh => wh.MateriaID == lstMteriasPorSemestre[i].MateriaID).OrderBy(ob => ob.PeriodoID))
					{
						//SA0000136_201810290935 - Inicio
						if (MateriaAprobada.NotaFinalSemestre >= Convert.ToInt32(lstCarrera[0].CNFNotaMinimaAprobatoria))
						{
							// Removing at i shifts the next course into slot i, so i is stepped
							// back and the inner loop is left at once. Without the break, the
							// enumerator would keep reading a condition built on the old index.
							lstMteriasPorSemestre.RemoveAt(i);
							i--;
							break;
						}
						//SA0000136_201810290935 - Fin
					}
				}
			}


			CNMatricula appCNMatricula = new CNMatricula(appSession);

			//Borrar la materia ya matriculada o esté en procesando MA
            {
				List<ENTGetMateriasMatriculadasAlumno_Result> lstMateriasMatriculadas = new List<ENTGetMateriasMatriculadasAlumno_Result>();

				lstMateriasMatriculadas = appCNMatricula.mpMateriasMatriculadas(periodoID, carreraID, semestreID, alumnoID, string.Empty);

				// Enrollments in state AN, EL or RE do not block a course, so the student can
				// enroll in it again. Any other state, such as RT, still blocks it.
				lstMateriasMatriculadas = lstMateriasMatriculadas.Where(wh => wh.EstadoMatriculaID != "AN" && wh.EstadoMatriculaID != "EL" && wh.EstadoMatriculaID != "RE").ToList();

				for (int i = 0; i < lstMteriasPorSemestre.Count; i++)
				{
					foreach (var MateriaMatriculada in lstMateriasMatriculadas.Where(wh => wh.MateriaID == lstMteriasPorSemestre[i].MateriaID).OrderBy(ob => ob.MateriaID))
					{
						// This uses the same remove-and-step-back pattern as the approved-course
						// loop, and one matching enrollment is enough.
						lstMteriasPorSemestre.RemoveAt(i);
						i--;
						break;
					}
				}

				return lstMteriasPorSemestre;
			}
		}

		//Lo mismo que el método anterior pero lo hago único SA000002
		public List<ENTGetMateriasParaMatricular_Result> mpMateriasParaMatricular(short periodoID, byte semestreID, short carreraID, byte turnoID, string seccionID, int alumnoID, List<ENTGetMateriasParaMatricular_Result> lListaMateriasParaMatricular, List<ENTGetNotasMateriasAlumnoHistorico_Result> lListaMateriasAprobadas, List<ENTGetMateriasMatriculadasAlumno_Result> lMateriasMatriculadas)
		{
			CNSistema appCNSistema = new CNSistema(appSession);
			CNPeriodo appCNPeriodo = new CNPeriodo(appSession);
			List<ENTGetMateriasParaMatricular_Result> lstMteriasPorSemestre = new List<ENTGetMateriasParaMatricular_Result>();
			CNCarrera appCNCarrera = new CNCarrera(appSession);

			//Este proceso se encuentra el query como: stp_GetMateriasParaMatricular_By_EmpresaID
			foreach (var Materias in lListaMateriasParaMatricular)
			{
				// Each row is copied into a new object, so the later removals and the AlumnoID
				// overwrite never change the caller's list.
				ENTGetMateriasParaMatricular_Result Lista = new ENTGetMateriasParaMatricular_Result();
				Lista.AlumnoID = Materias.AlumnoID;
				Lista.PeriodoID = Materias.PeriodoID;
				Lista.CarreraID = Materias.CarreraID;
				Lista.SemestreID = Materias.SemestreID;
				Lista.TurnoID = Materias.TurnoID;
				Lista.SeccionID = Materias.SeccionID;
				Lista.MateriaID = Materias.MateriaID;
				Lista.NombreMateria = Materias.NombreMateria;
				Lista.DocenteID = Materias.DocenteID;
				Lista.NombreDocente = Materias.NombreDocente;
				Lista.NombreEstado = Materias.NombreEstado;
				Lista.EstadoMateriaID = Materias.EstadoMateriaID;
				lstMteriasPorSemestre.Add(Lista);
			}

			//SA0000136_201810290935 - Inicio
			Boolean TipoCarreraEspecial = false;
			List<ENTGetCarrera_Result> lstCarrera = appCNCarrera.mpObtenerCarrerasXIDBD(carreraID).ToList();
			if (lstCarrera.Count > 0)
			{
				if (lstCarrera[0].TipoCarreraID != "VSV")
				{
					TipoCarreraEspecial = true;
				}
			}

			if (TipoCarreraEspecial == false)
			{
				// Only history rows with an ActaID above 0 count as approved. This differs from
				// the single-student overload, which has no such filter.
				lListaMateriasAprobadas = lListaMateriasAprobadas.Where(wh => wh.ActaID > 0).ToList();

				for (int i = 0; i < lstMteriasPorSemestre.Count; i++)
				{
					//Borrar la materia ya aprobada
					foreach (var MateriaAprobada in lListaMateriasAprobadas.Where(wh => wh.MateriaID == lstMteriasPorSemestre[i].MateriaID).OrderBy(ob => ob.PeriodoID))
					{
						//SA0000136_201810290935 - Inicio						
						if (MateriaAprobada.NotaFinalSemestre >= Convert.ToInt32(lstCarrera[0].CNFNotaMinimaAprobatoria))
						{
							lstMteriasPorSemestre.RemoveAt(i);
							i--;
							break;
						}
						//SA0000136_201810290935 - Fin
					}
				}
			}

			CNReportes appCNReportes = new CNReportes(appSession);
			// The caller's enrolled-course list is filtered into a new list, so the caller's
			// reference is not changed.
			lMateriasMatriculadas = lMateriasMatriculadas.Where(wh => wh.EstadoMatriculaID != "AN" && wh.EstadoMatriculaID != "EL" && wh.EstadoMatriculaID != "RE").ToList();

			//Borrar las materias que ya están matriculadas por el estudiante
			for (int i = 0; i < lstMteriasPorSemestre.Count; i++)
			{
				foreach (var MateriaMatriculada in lMateriasMatriculadas.Where(wh => wh.MateriaID == lstMteriasPorSemestre[i].MateriaID).OrderBy(ob => ob.MateriaID))
				{
					lstMteriasPorSemestre.RemoveAt(i);
					i--;
					break;
				}
			}

			//Se necesita refrescar con el AlumnoID
			foreach (var Aux in lstMteriasPorSemestre)
			{
				// All remaining rows are stamped with the requested student, because the copied
				// rows carry whatever AlumnoID came in from the shared course list.
				Aux.AlumnoID = alumnoID;
			}

			return lstMteriasPorSemestre;
		}
		//mpMateriasParaMatricular - SA000002 - FIN
	}
}
