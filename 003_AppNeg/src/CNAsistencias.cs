/*
 * Reads, summarizes and saves class attendance records through SQL Server stored procedures called
 * with Dapper, each on a connection picked per company from appSession.EmpresaID. The read methods
 * join attendance rows in memory with student, enrollment and agenda data, and
 * mpObtenerRegistroAsistenciasConPorcentaje adds per-student percentages through
 * mpObtenerRegistroAsistenciasPorcentajeAlumno. The save methods write a header and its detail
 * rows inside one transaction, roll back on any exception, and report through appSession.ErrorMsg
 * and a false result. The static lists are shared edit-tracking state: mpObtenerCabeceras records
 * the loaded headers, and mpGrabarDatosAsistenciaTradicional compares the edited headers with them
 * through mpControlListaCabecera before writing. That load must therefore come before that save.
 */
using System;
using PeldeZa;
using System.Data;
using System.Data.SqlClient;
using Dapper;
using System.Collections.Generic;
using System.Linq;

namespace AppNeg
{
	/// <summary>
	/// Each instance is bound to one AppSession. Most methods clear appSession.ErrorMsg and leave
	/// their messages there, so a caller should read that list after getting an empty list or
	/// false.
	/// </summary>
	public class CNAsistencias
	{
		/// <summary>
		/// The session's EmpresaID picks the connection string and is passed to every stored
		/// procedure. Its ErrorMsg list collects the messages.
		/// </summary>
		private AppSession _appSession;
		/// <summary>
		/// Created once per instance and returned by mpMarcarAsistenciaAlumno. Its Msg list is not
		/// reset there, so messages from earlier calls on the same instance stay in it.
		/// </summary>
		private AppResult _appResult;

		// Control para saber si hubo modificacion
		public static List<ENTRegistroAsistencia> gFilasOriginalesCabe = new List<ENTRegistroAsistencia>();
		/// <summary>
		/// mpControlListaCabecera fills these lists with copies of header rows. Because they are
		/// static, every instance and every caller shares the same lists, and each new comparison
		/// clears them before refilling.
		/// </summary>
		public static List<ENTRegistroAsistencia> gFilasAgregadasCabe = new List<ENTRegistroAsistencia>();
		public static List<ENTRegistroAsistencia> gFilasModificadasCabe = new List<ENTRegistroAsistencia>();
		public static List<ENTRegistroAsistencia> gFilasEliminadasCabe = new List<ENTRegistroAsistencia>();

		public static List<ENTRegistroAsistencia> lHistoricoAsistencias;
		public bool lEncontroRegistro;

		public AppSession appSession { get { return _appSession; } set { _appSession = value; } }
		public AppResult appResult { get { return _appResult; } set { _appResult = value; } }

		/// <summary>
		/// A new AppResult is made per instance, but the session is shared. Helper objects built
		/// from the same session therefore write into the same ErrorMsg list as this one.
		/// </summary>
		public CNAsistencias(AppSession sessionApp)
		{
			appSession = sessionApp;
			appResult = new AppResult();
		}

		/// <summary>
		/// Sorts edited header rows into added, modified and deleted, matching rows only by
		/// RegistroAsistenciaID. The three static lists are emptied first, so they only ever
		/// describe the latest comparison. Example: originals have IDs {5, 7}, edits have {0, 5},
		/// and row 5 has a changed Desarrollo. The result is added {0}, modified {5}, deleted {7}.
		/// Either list may be empty: an empty original list makes every edited row "added", and an
		/// empty edited list makes every original "deleted".
		/// </summary>
		public static void mpControlListaCabecera(List<ENTRegistroAsistencia> AsisModificada, List<ENTRegistroAsistencia> AsisOriginal)
		{
			ENTRegistroAsistencia clsRegistro;

			//Control de filas Agregadas
			gFilasAgregadasCabe.Clear();
			gFilasModificadasCabe.Clear();
			gFilasEliminadasCabe.Clear();
			int x, y;
			ENTRegistroAsistencia FilOriginal;

			// Linear search for each edited row, so the cost grows with the product of both list
			// sizes. Duplicate IDs in the edited list are each checked and each added separately
			// when unmatched.
			for (y = 0; y < AsisModificada.Count; y++)
			{
				bool Existe = false;
				for (x = 0; x < AsisOriginal.Count; x++)
				{
					if (AsisModificada[y].RegistroAsistenciaID == AsisOriginal[x].RegistroAsistenciaID)
					{
						Existe = true;
						break;
					}
				}

				if (!Existe)
				{
					// Only the six header fields used by the comparison are copied. Every other
					// property of the copy keeps its default.
					clsRegistro = new ENTRegistroAsistencia();
					clsRegistro.RegistroAsistenciaID = AsisModificada[y].RegistroAsistenciaID;
					clsRegistro.FechaSesion = AsisModificada[y].FechaSesion;
					clsRegistro.TipoDesarrolloID = AsisModificada[y].TipoDesarrolloID;
					clsRegistro.TipoFechaID = AsisModificada[y].TipoFechaID;
					clsRegistro.Desarrollo = AsisModificada[y].Desarrollo;
					clsRegistro.HorasDictadas = AsisModificada[y].HorasDictadas;

					gFilasAgregadasCabe.Add(clsRegistro);
				}
			}

			//Controlar Modificaciones
			for (y = 0; y < AsisModificada.Count; y++)
			{
				for (x = 0; x < AsisOriginal.Count; x++)
				{
					if (AsisModificada[y].RegistroAsistenciaID == AsisOriginal[x].RegistroAsistenciaID)
					{
						// A row counts as unchanged only when all five data fields are equal.
						// FechaSesion is compared with its time of day, so a change of time alone
						// puts the row in the modified list.
						if (AsisModificada[y].RegistroAsistenciaID == AsisOriginal[x].RegistroAsistenciaID &&
							AsisModificada[y].FechaSesion == AsisOriginal[x].FechaSesion &&
							AsisModificada[y].TipoDesarrolloID == AsisOriginal[x].TipoDesarrolloID &&
							AsisModificada[y].TipoFechaID == AsisOriginal[x].TipoFechaID &&
							AsisModificada[y].Desarrollo == AsisOriginal[x].Desarrollo &&
							AsisModificada[y].HorasDictadas == AsisOriginal[x].HorasDictadas)
						{
							break;
						}
						else
						{
							// The copy takes the edited values, not the original ones, so the
							// later update writes the new data.
							FilOriginal = new ENTRegistroAsistencia();
							FilOriginal.RegistroAsistenciaID = AsisModificada[y].RegistroAsistenciaID;
							FilOriginal.FechaSesion = AsisModificada[y].FechaSesion;
							FilOriginal.TipoDesarrolloID = AsisModificada[y].TipoDesarrolloID;
							FilOriginal.TipoFechaID = AsisModificada[y].TipoFechaID;
							FilOriginal.Desarrollo = AsisModificada[y].Desarrollo;
							FilOriginal.HorasDictadas = AsisModificada[y].HorasDictadas;

							gFilasModificadasCabe.Add(FilOriginal);
						}

						break;
					}
				}
			}

			// Originals whose ID no longer appears among the edited rows are copied into the
			// deleted list.
			for (y = 0; y < AsisOriginal.Count; y++)
			{
				bool Existe = false;
				for (x = 0; x < AsisModificada.Count; x++)
				{
					if (AsisOriginal[y].RegistroAsistenciaID == AsisModificada[x].RegistroAsistenciaID)
					{
						Existe = true;
						break;
					}
				}

				if (!Existe)
				{
					clsRegistro = new ENTRegistroAsistencia();
					clsRegistro.RegistroAsistenciaID = AsisOriginal[y].RegistroAsistenciaID;
					clsRegistro.FechaSesion = AsisOriginal[y].FechaSesion;
					clsRegistro.TipoDesarrolloID = AsisOriginal[y].TipoDesarrolloID;
					clsRegistro.TipoFechaID = AsisOriginal[y].TipoFechaID;
					clsRegistro.Desarrollo = AsisOriginal[y].Desarrollo;
					clsRegistro.HorasDictadas = AsisOriginal[y].HorasDictadas;

					gFilasEliminadasCabe.Add(clsRegistro);
				}
			}
		}

		/// <summary>
		/// Builds one result row per attendance record of a class, enriched with student codes,
		/// names and enrollment states. It returns only rows whose TipoFechaID is "S". It returns
		/// an empty list, with a message in ErrorMsg, when the query finds nothing or when a
		/// student has more than one matching enrollment.
		/// </summary>
		public List<ENTGetRegistroAsistencias_Result> mpTraerRegistroAsistenciasCabeceraDetalle(short periodoID, byte semestreID, short carreraID, short materiaID, byte turnoID, string seccionID, int _AlumnoID, DateTime? fechaSession, string incluirRetiradosSN)
		{
			// Clears earlier messages, so ErrorMsg only reflects this call.
			appSession.ErrorMsg.Clear();
			ENTGetRegistroAsistencias_Result regAsis;
			List<ENTGetMatriculaDetalleXIDMultiple_Result> matriculas;
			var resultado = new List<ENTGetRegistroAsistencias_Result>();
			CNAlumno cNAlumno = new CNAlumno(appSession);
			List<TalreNia.uspGetAlumnosXIDMultiple_Result> alumnos;
			ENTAlumno alumno;
			CNMatricula CNMatricula = new CNMatricula(appSession);
			List<ENTGetMatriculaDetalleXIDMultiple_Result> matriculasDetalle;

			var AsistenciaCabecera = new List<ENTGetRegistroAsistenciasAll_Result>();
			var parametros = new
			{
				PeriodoID = periodoID,
				SemestreID = semestreID,
				CarreraID = carreraID,
				MateriaID = materiaID,
				TurnoID = turnoID,
				SeccionID = seccionID,
				AlumnoID = _AlumnoID,
				FechaSesion = fechaSession,
				EmpresaID = appSession.EmpresaID
			};
			// The stored procedure gets every filter plus EmpresaID. The connection is disposed
			// right after the query, and all later work runs on the in-memory list.
			using (IDbConnection conn = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
			{
				AsistenciaCabecera = conn.Query<ENTGetRegistroAsistenciasAll_Result>("uspGetRegistroAsistenciasAll", parametros, commandType: CommandType.StoredProcedure).ToList();
			}
			// Keeps the first row of each student, ordered by date. The student ID list built
			// next therefore holds each AlumnoID once.
			var AsistenciaCabeceraDetalle = (from r in AsistenciaCabecera.ToList()
											 group r by r.AlumnoID into RA
											 select RA.FirstOrDefault()
								  ).OrderBy(a => a.FechaSesion).ToList();

			// Builds the ID string used by the student and enrollment lookups below.
			string parametroMultiple = string.Empty;
			foreach (var item in AsistenciaCabeceraDetalle)
			{
				// Produces a semicolon-separated list, for example "12;40;". The trailing
				// separator is cut off below.
				parametroMultiple += item.AlumnoID.ToString() + ";";
			}
			// Cutting the last character removes the trailing ';', turning "12;40;" into "12;40".
			// An empty string means the query returned no rows, which ends the method here.
			if (parametroMultiple != string.Empty)
				parametroMultiple = parametroMultiple.Substring(0, parametroMultiple.Length - 1);
			else
			{
				appSession.ErrorMsg.Add("No se encontraron registros.");
				return new List<ENTGetRegistroAsistencias_Result>();
			}
			if (parametroMultiple != string.Empty)
				alumnos = cNAlumno.mpObtenerAlumnosXIDMultiple(parametroMultiple);
			else
				alumnos = new List<TalreNia.uspGetAlumnosXIDMultiple_Result>();
			// Enrollment rows for the class, limited to the students in parametroMultiple. They
			// are matched per row inside the loop below.
			matriculasDetalle = CNMatricula.mpObtenerMateriasMatriculadasAlumnosLista(periodoID, semestreID, carreraID, materiaID, turnoID, seccionID, parametroMultiple);
			resultado = new List<ENTGetRegistroAsistencias_Result>();
			// Walks the full query result, not the one-row-per-student list, so each
			// session-and-student record becomes one output row.
			foreach (var item in AsistenciaCabecera)
			{
				regAsis = new ENTGetRegistroAsistencias_Result();
				regAsis.PeriodoID = item.PeriodoID;
				regAsis.DocenteID = item.DocenteID;
				regAsis.SemestreID = item.SemestreID;
				regAsis.CarreraID = item.CarreraID;
				regAsis.MateriaID = item.MateriaID;
				regAsis.TurnoID = item.TurnoID;
				regAsis.SeccionID = item.SeccionID;
				regAsis.AlumnoID = item.AlumnoID;
				regAsis.FechaSesion = item.FechaSesion;
				regAsis.HorasDictadas = item.HorasDictadas;
				regAsis.Desarrollo = item.Desarrollo;
				regAsis.TipoDesarrolloID = item.TipoDesarrolloID;
				regAsis.TipoFechaID = item.TipoFechaID;
				regAsis.FechaHoraMarcacionDocente = item.FechaHoraMarcacionDocente;
				regAsis.FechaHoraIngresoAlumno = item.FechaHoraIngresoAlumno;
				regAsis.CantidadSesionesProgramadas = item.CantidadSesionesProgramadas;
				// HoraIngresoAlumno is set only when the formatted time differs from "12:00 AM". A
				// value with no time of day leaves it unset.
				if (regAsis.FechaHoraIngresoAlumno.ToShortTimeString() != "12:00 AM")
				{
					regAsis.HoraIngresoAlumno = regAsis.FechaHoraIngresoAlumno.ToShortTimeString();
				}

				// Cleared on every pass, so messages left by the student and enrollment lookups
				// before the loop are discarded.
				appSession.ErrorMsg.Clear();

				// Matches an enrollment on the student and all six class keys, not on the student
				// alone.
				matriculas = matriculasDetalle.Where(p => p.AlumnoID == item.AlumnoID && p.PeriodoID == item.PeriodoID && p.CarreraID == item.CarreraID && p.SemestreID == item.SemestreID && p.MateriaID == item.MateriaID && p.TurnoID == item.TurnoID && p.SeccionID == item.SeccionID).ToList();

				// With two or more matches and a student found, the whole call returns an empty
				// list and names the student. If the student lookup returns null, the row goes on
				// without enrollment states.
				if (matriculas.Count > 1)
				{
					alumno = cNAlumno.mpObtenerAlumnoPorID(matriculas[0].AlumnoID);
					if (alumno != null)
					{
						appSession.ErrorMsg.Add("Se encontraron mas de una materia de la misma ficha para el alumno " + alumno.NombresCompletosAlumno);
						return new List<ENTGetRegistroAsistencias_Result>();
					}
				}
				else if (matriculas.Count == 1)
				{
					regAsis.EstadoMatriculaID = matriculas[0].EstadoID;
					regAsis.EstadoMateriaID = matriculas[0].EstadoMateriaID;
				}
				// SingleOrDefault returns null when the student is absent, which leaves the code,
				// document and name unset. It throws if the lookup list holds the same AlumnoID
				// twice.
				var alumno_ = alumnos.Where(p => p.AlumnoID == item.AlumnoID).SingleOrDefault();
				if (alumno_ != null)
				{
					regAsis.CodigoAlumno = alumno_.CodigoAlumno;
					regAsis.NroDocumento = alumno_.NroDocumento;
					// The full name is the two surnames and the given names, each trimmed and
					// joined by single spaces.
					regAsis.NombresCompletosAlumno = alumno_.ApellidoPaterno.Trim() + " " + alumno_.ApellidoMaterno.Trim() + " " + alumno_.Nombres.Trim();
				}
				regAsis.RegistroAsistenciaDetalleID = item.RegistroAsistenciaDetalleID;
				regAsis.RegistroAsistenciaID = Convert.ToInt32(item.RegistroAsistenciaID);
				regAsis.AlumnoID = item.AlumnoID;
				regAsis.HorasAsistidas = item.HorasAsistidas;
				regAsis.Justificacion = item.Justificacion;
				// These fields are left blank or zero here.
				// mpObtenerRegistroAsistenciasConPorcentaje fills the percentages and some
				// descriptions later.
				regAsis.UnidadID = 0;
				regAsis.PorcentejaAsistencia = string.Empty;
				regAsis.PorcentejaInasistencia = string.Empty;
				regAsis.DescriMateria = string.Empty;
				regAsis.DescriCarrera = string.Empty;
				resultado.Add(regAsis);
			}
			// The filter runs after the loop, so the enrollment check above also ran on rows that
			// are dropped here. A duplicate enrollment on any of those rows still ends the call.
			resultado = resultado.Where(P => P.TipoFechaID == "S").ToList();


			return resultado;
		}

		/// <summary>
		/// Passes the ID list string unchanged to the stored procedure and returns its rows, or an
		/// empty list when there are none.
		/// </summary>
		public List<ENTGetRegistroAsistenciasAllXIDMultiple_Result> mpObtenerAsistenciaXID(string listaAsistenciaID)
		{
			List<ENTGetRegistroAsistenciasAllXIDMultiple_Result> result = new List<ENTGetRegistroAsistenciasAllXIDMultiple_Result>();
			var parametros = new
			{
				ListaAsistenciaID = listaAsistenciaID,
				EmpresaID = appSession.EmpresaID
			};
			using (IDbConnection conn = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
			{
				result.AddRange(conn.Query<ENTGetRegistroAsistenciasAllXIDMultiple_Result>("uspGetRegistroAsistenciasAllXIDMultiple", parametros, commandType: CommandType.StoredProcedure).ToList());
			}
			return result;
		}

		/// <summary>
		/// Works like mpTraerRegistroAsistenciasCabeceraDetalle, but without a student filter and
		/// without the early return on empty data. It keeps rows by enrollment state rather than by
		/// TipoFechaID. ErrorMsg is not cleared at the start, only inside the loop.
		/// </summary>
		public List<ENTGetRegistroAsistencias_Result> mpTraerRegistroAsistenciasCabeceraDetalleWeb(short periodoID, byte semestreID, short carreraID, short materiaID, byte turnoID, string seccionID, DateTime? fechaSession, string incluirRetiradosSN)
		{
			ENTGetRegistroAsistencias_Result regAsis;
			List<ENTGetMatriculaDetalleXIDMultiple_Result> matriculas;
			var resultado = new List<ENTGetRegistroAsistencias_Result>();
			CNAlumno cNAlumno = new CNAlumno(appSession);
			List<TalreNia.uspGetAlumnosXIDMultiple_Result> alumnos;
			ENTAlumno alumno;
			CNMatricula CNMatricula = new CNMatricula(appSession);
			List<ENTGetMatriculaDetalleXIDMultiple_Result> matriculasDetalle;

			var AsistenciaCabecera = new List<ENTGetRegistroAsistenciasAllWeb_Result>();
			var parametros = new
			{
				PeriodoID = periodoID,
				SemestreID = semestreID,
				CarreraID = carreraID,
				MateriaID = materiaID,
				TurnoID = turnoID,
				SeccionID = seccionID,
				FechaSesion = fechaSession,
				EmpresaID = appSession.EmpresaID
			};
			// The query takes the class filters and date but no AlumnoID, so every student of the
			// class is returned.
			using (SqlConnection conn = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
			{
				AsistenciaCabecera.AddRange(conn.Query<ENTGetRegistroAsistenciasAllWeb_Result>("uspGetRegistroAsistenciasAllWeb", parametros, commandType: CommandType.StoredProcedure).ToList());
			}
			// One row per student, used only to build the ID list below.
			var AsistenciaCabeceraDetalle = (from r in AsistenciaCabecera.ToList()
											 group r by r.AlumnoID into RA
											 select RA.FirstOrDefault()
								  ).OrderBy(a => a.FechaSesion).ToList();

			string parametroMultiple = string.Empty;
			foreach (var item in AsistenciaCabeceraDetalle)
			{
				parametroMultiple += item.AlumnoID.ToString() + ";";
			}
			// Unlike the other reader, an empty result does not return early. The student list
			// becomes empty and the enrollment lookup is still called with an empty ID string.
			if (parametroMultiple != string.Empty)
				parametroMultiple = parametroMultiple.Substring(0, parametroMultiple.Length - 1);
			if (parametroMultiple != string.Empty)
				alumnos = cNAlumno.mpObtenerAlumnosXIDMultiple(parametroMultiple);
			else
				alumnos = new List<TalreNia.uspGetAlumnosXIDMultiple_Result>();
			matriculasDetalle = CNMatricula.mpObtenerMateriasMatriculadasAlumnosLista(periodoID, semestreID, carreraID, materiaID, turnoID, seccionID, parametroMultiple);
			resultado = new List<ENTGetRegistroAsistencias_Result>();
			foreach (var item in AsistenciaCabecera)
			{
				regAsis = new ENTGetRegistroAsistencias_Result();
				regAsis.PeriodoID = item.PeriodoID;
				regAsis.DocenteID = item.DocenteID;
				regAsis.SemestreID = item.SemestreID;
				regAsis.CarreraID = item.CarreraID;
				regAsis.MateriaID = item.MateriaID;
				regAsis.TurnoID = item.TurnoID;
				regAsis.SeccionID = item.SeccionID;
				regAsis.AlumnoID = item.AlumnoID;
				regAsis.FechaSesion = item.FechaSesion;
				regAsis.HorasDictadas = item.HorasDictadas;
				regAsis.Desarrollo = item.Desarrollo;
				regAsis.TipoDesarrolloID = item.TipoDesarrolloID;
				regAsis.TipoFechaID = item.TipoFechaID;
				regAsis.FechaHoraMarcacionDocente = item.FechaHoraMarcacionDocente;
				regAsis.FechaHoraIngresoAlumno = item.FechaHoraIngresoAlumno;
				// The same "12:00 AM" rule as the other reader decides whether HoraIngresoAlumno
				// is filled. CantidadSesionesProgramadas is not copied in this variant.
				if (regAsis.FechaHoraIngresoAlumno.ToShortTimeString() != "12:00 AM")
				{
					regAsis.HoraIngresoAlumno = regAsis.FechaHoraIngresoAlumno.ToShortTimeString();
				}

				appSession.ErrorMsg.Clear();
				matriculas = matriculasDetalle.Where(p => p.AlumnoID == item.AlumnoID && p.PeriodoID == item.PeriodoID && p.CarreraID == item.CarreraID && p.SemestreID == item.SemestreID && p.MateriaID == item.MateriaID && p.TurnoID == item.TurnoID && p.SeccionID == item.SeccionID).ToList();

				// Two or more matching enrollments for a found student again abort the whole call
				// with an empty list.
				if (matriculas.Count > 1)
				{
					alumno = cNAlumno.mpObtenerAlumnoPorID(matriculas[0].AlumnoID);
					if (alumno != null)
					{
						appSession.ErrorMsg.Add("Se encontraron mas de una materia de la misma ficha para el alumno " + alumno.NombresCompletosAlumno);
						return new List<ENTGetRegistroAsistencias_Result>();
					}
				}
				else if (matriculas.Count == 1)
				{
					regAsis.EstadoMatriculaID = matriculas[0].EstadoID;
					regAsis.EstadoMateriaID = matriculas[0].EstadoMateriaID;
				}
				var alumno_ = alumnos.Where(p => p.AlumnoID == item.AlumnoID).SingleOrDefault();
				if (alumno_ != null)
				{
					regAsis.CodigoAlumno = alumno_.CodigoAlumno;
					regAsis.NroDocumento = alumno_.NroDocumento;
					regAsis.NombresCompletosAlumno = alumno_.ApellidoPaterno.Trim() + " " + alumno_.ApellidoMaterno.Trim() + " " + alumno_.Nombres.Trim();
				}
				regAsis.RegistroAsistenciaDetalleID = item.RegistroAsistenciaDetalleID;
				regAsis.RegistroAsistenciaID = Convert.ToInt32(item.RegistroAsistenciaID);
				regAsis.AlumnoID = item.AlumnoID;
				regAsis.HorasAsistidas = item.HorasAsistidas;
				regAsis.Justificacion = item.Justificacion;
				regAsis.UnidadID = 0;
				regAsis.PorcentejaAsistencia = string.Empty;
				regAsis.PorcentejaInasistencia = string.Empty;
				regAsis.DescriMateria = string.Empty;
				regAsis.DescriCarrera = string.Empty;
				resultado.Add(regAsis);
			}
			// Only rows with EstadoMateriaID "I" are kept. Rows that found no enrollment keep the
			// default state and are dropped. TipoFechaID is not filtered here.
			resultado = resultado.Where(P => P.EstadoMateriaID == "I").ToList();


			return resultado;
		}

		/// <summary>
		/// Builds one summary row per agenda entry for one date. Each row carries the count of
		/// attendance records and the counts of enrolled, "I" and "R" students for that class.
		/// Enrollments and agenda come from two stored procedures and the attendance from
		/// CNReportes, and everything is then joined in memory on the six class keys.
		/// </summary>
		public List<ENTGetAgendaDetalleDiaNuevo_Result> mlObtenerAsistenciasSeguimiento(DateTime fechaSesion)
		{
			CNAgenda cNAgenda = new CNAgenda(appSession);

			var matricAlumnoParam = new List<ENTGetMatriculasAlumnoParametrosAll_Result>();
			var paramAgenda = new List<ENTGetAgendaDetalleDia_Result>();

			CNMateriaTema CNMateriaTema = new CNMateriaTema(appSession);
			CNPersonal cNPersonal = new CNPersonal(appSession);

			CNReportes cNReportes = new CNReportes(appSession);

			CNPensunDetalleCiclo cNPensunDetalle = new CNPensunDetalleCiclo(appSession);

			List<ENTGetMateriaTema_Result> materiaTemas = CNMateriaTema.mpObtenerTemasAll();
			List<ENTGetPersonalAll_Result> personales = cNPersonal.mpObtenerPersonalAll();

			// Every filter is 0 or empty apart from EmpresaID, and the result is narrowed in
			// memory further down.
			var paramMatricula = new
			{
				PeriodoID = 0,
				CarreraID = 0,
				SemestreID = 0,
				TurnoID = 0,
				SeccionID = string.Empty,
				AlumnoID = 0,
				EmpresaID = appSession.EmpresaID
			};

			// FechaInicio and FechaFin are both the requested date, limiting the agenda query to
			// that single day.
			var paramRegAgenda = new
			{
				PeriodoID = 0,
				CarreraID = 0,
				SemestreID = 0,
				MateriaID = 0,
				TurnoID = 0,
				SeccionID = string.Empty,
				SesionID = 0,
				AnioID = 0,
				MesID = 0,
				FechaInicio = fechaSesion,
				FechaFin = fechaSesion,
				NombreTema = string.Empty,
				DocenteID = 0,
				EmpresaID = appSession.EmpresaID
			};
			// Both queries share one connection object. Dapper opens and closes it around each
			// query when it is not already open.
			using (IDbConnection conn = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
			{
				matricAlumnoParam.AddRange(conn.Query<ENTGetMatriculasAlumnoParametrosAll_Result>("uspGetMatriculasAlumnoXParametrosAll", paramMatricula, commandType: CommandType.StoredProcedure).ToList());
				paramAgenda.AddRange(conn.Query<ENTGetAgendaDetalleDia_Result>("uspGetAgendaDetalleDia", paramRegAgenda, commandType: CommandType.StoredProcedure).ToList());
			}
			// Attendance records for the date, with every other filter set to 0 or empty.
			List<ENTGetRegistroAsistencias_Result> listaAsis = cNReportes.mpObtenerRegistroAsistencias(0, 0, 0, 0, 0, string.Empty, 0, fechaSesion);

			var DetAgenda = new List<ENTGetAgendaDetalleDiaNuevo_Result>();
			// Copies each agenda row into the richer result type. The Convert.ToByte and
			// Convert.ToInt16 calls throw OverflowException when a value exceeds the target range,
			// for example a SesionID of 300 into a byte.
			foreach (var item in paramAgenda)
			{
				ENTGetAgendaDetalleDiaNuevo_Result agendaDetaleDia = new ENTGetAgendaDetalleDiaNuevo_Result();
				agendaDetaleDia.AgendaDetalleDiaID = item.AgendaDetalleDiaID;
				agendaDetaleDia.AgendaID = item.AgendaID;
				agendaDetaleDia.PeriodoID = Convert.ToInt16(item.PeriodoID);
				agendaDetaleDia.SemestreID = Convert.ToByte(item.SemestreID);
				agendaDetaleDia.SeccionID = item.SeccionID;
				agendaDetaleDia.NombrePeriodo = item.NombrePeriodo;
				agendaDetaleDia.CantSemanas = Convert.ToByte(item.CantSemanas);
				agendaDetaleDia.AgendaDetalleID = item.AgendaDetalleID;
				agendaDetaleDia.SemanaID = Convert.ToByte(item.SemanaID);
				agendaDetaleDia.FechaInicio = item.FechaInicio;
				agendaDetaleDia.FechaFin = item.FechaFin;
				agendaDetaleDia.CantHoras = Convert.ToByte(item.CantHoras);
				agendaDetaleDia.SesionID = Convert.ToByte(item.SesionID);
				agendaDetaleDia.AulaID = Convert.ToInt16(item.AulaID);
				agendaDetaleDia.ConfirmadoSN = item.ConfirmadoSN;
				agendaDetaleDia.NombreAula = item.NombreAula;
				agendaDetaleDia.TipoAulaID = item.TipoAulaID;
				agendaDetaleDia.UbicacionID = item.UbicacionID;
				agendaDetaleDia.EstadoID = item.EstadoID;
				agendaDetaleDia.DireccionAula = item.DireccionAula;
				agendaDetaleDia.DocenteID = Convert.ToInt32(item.DocenteID);
				agendaDetaleDia.MateriaID = Convert.ToInt16(item.MateriaID);
				agendaDetaleDia.TemaID = Convert.ToInt32(item.TemaID);
				agendaDetaleDia.AnioID = Convert.ToInt32(item.AnioID);
				agendaDetaleDia.MesID = Convert.ToByte(item.MesID);
				agendaDetaleDia.Fecha = item.Fecha;
				agendaDetaleDia.Referencia = item.Referencia;
				agendaDetaleDia.NombreDocente = item.NombreDocente;
				agendaDetaleDia.PlanEstudiosID = item.PlanEstudiosID;
				agendaDetaleDia.CarreraID = Convert.ToInt16(item.CarreraID);
				agendaDetaleDia.TituloCiclo = item.TituloCiclo;
				agendaDetaleDia.TurnoID = Convert.ToByte(item.TurnoID);
				agendaDetaleDia.NombreTurno = item.NombreTurno;
				agendaDetaleDia.AliasSeccion = item.AliasSeccion;
				agendaDetaleDia.PlanEstudiosDetalleID = item.PlanEstudiosDetalleID;
				agendaDetaleDia.DocenteIDAlt = Convert.ToInt32(item.DocenteIDAlt);
				agendaDetaleDia.NombreCarrera = item.NombreCarrera;
				agendaDetaleDia.TipoPlanID = item.TipoPlanID;
				agendaDetaleDia.NombreMateria = item.NombreMateria;
				agendaDetaleDia.TipoTemaID = item.TipoTemaID;
				agendaDetaleDia.NombreTema = item.NombreTema;
				agendaDetaleDia.HoraInicio = item.HoraInicio;
				agendaDetaleDia.HoraFin = item.HoraFin;
				agendaDetaleDia.Receso = item.Receso;
				DetAgenda.Add(agendaDetaleDia);
			}
			// Keeps the first row of each combination of class keys, agenda day and agenda detail.
			// Exact repeats from the agenda query therefore collapse into one entry.
			DetAgenda = (from Da in DetAgenda
						 group Da by
							 new
							 {
								 Da.PeriodoID,
								 Da.CarreraID,
								 Da.SemestreID,
								 Da.MateriaID,
								 Da.TurnoID,
								 Da.SeccionID,
								 Da.AgendaDetalleDiaID,
								 Da.AgendaDetalleID
							 }
						into cDa
						 select cDa.FirstOrDefault()).ToList();


			foreach (var item in DetAgenda)
			{
				// Attendance is matched on the class keys only, not on the agenda day. Two agenda
				// entries for the same class on this date get the same count.
				List<ENTGetRegistroAsistencias_Result> asistencias = listaAsis.Where(p => p.PeriodoID == item.PeriodoID &&
																								p.CarreraID == item.CarreraID &&
																								p.SemestreID == item.SemestreID &&
																								p.MateriaID == item.MateriaID &&
																								p.TurnoID == item.TurnoID &&
																								p.SeccionID == item.SeccionID).ToList();
				// When no record matches, CantAluAsisEnFecha keeps its default.
				if (asistencias.Count > 0)
				{
					item.CantAluAsisEnFecha = asistencias
												.Where(c => (c.AulaEvalSN == "S" ? c.AulaEvalSN == "S" : c.AulaEvalSN != "S")
												).ToList().Count;
				}
				List<ENTGetMatriculasAlumnoParametrosAll_Result> matriculaAlu = matricAlumnoParam
					.Where(p => p.PeriodoID == item.PeriodoID &&
								p.CarreraID == item.CarreraID &&
								p.SemestreID == item.SemestreID &&
								p.MateriaID == item.MateriaID &&
								p.TurnoID == item.TurnoID &&
								p.SeccionID == item.SeccionID)
					.ToList();
				// Example: SemestreID 3 gives DescriCiclo "Ciclo 3". CantAluMatriculados counts
				// every matching enrollment row, whatever its state.
				if (matriculaAlu.Count > 0)
				{
					item.CantAluMatriculados = matriculaAlu.Count;
					item.DescriCiclo = "Ciclo " + item.SemestreID;
				}
				if (matriculaAlu.Count > 0)
				{
					// Only "I" and "R" are counted separately. Out of 30 enrollment rows with 27
					// "I", 2 "R" and 1 other, the results are 30, 27 and 2.
					var cantAluMatVigentes = matriculaAlu.Count(c => c.EstadoMateriaID == "I");
					var cantAluMatRetirados = matriculaAlu.Count(cxj => cxj.EstadoMateriaID == "R");

					item.CantAluMatVigentes = cantAluMatVigentes;
					item.CantAluMatRetirados = cantAluMatRetirados;
				}
			}

			return DetAgenda;
		}
		/// <summary>
		/// Same summary as mlObtenerAsistenciasSeguimiento, but it returns one row per student
		/// attendance record for each agenda entry. The student fields come from the attendance
		/// data and the class counts are copied onto each row. Afterwards, rows without a student,
		/// withdrawn rows and rows whose TipoFechaID is not "S" are removed.
		/// </summary>
		public List<ENTGetAgendaDetalleDiaNuevo_Result> mlObtenerAsistenciasSeguimientoconAlumnos(DateTime fechaSesion)
		{
			var resultado = new List<ENTGetAgendaDetalleDiaNuevo_Result>();
			CNMatricula CNMatricula = new CNMatricula(appSession);

			CNAgenda cNAgenda = new CNAgenda(appSession);

			var matricAlumnoParam = new List<ENTGetMatriculasAlumnoParametrosAll_Result>();
			var paramAgenda = new List<ENTGetAgendaDetalleDia_Result>();

			CNMateriaTema CNMateriaTema = new CNMateriaTema(appSession);
			CNPersonal cNPersonal = new CNPersonal(appSession);

			CNReportes cNReportes = new CNReportes(appSession);

			CNPensunDetalleCiclo cNPensunDetalle = new CNPensunDetalleCiclo(appSession);

			List<ENTGetMateriaTema_Result> materiaTemas = CNMateriaTema.mpObtenerTemasAll();
			List<ENTGetPersonalAll_Result> personales = cNPersonal.mpObtenerPersonalAll();

			// Enrollments come through CNMatricula with zero and empty filters, instead of the
			// direct query the other method uses.
			matricAlumnoParam = CNMatricula.mpMatriculasAlumnoXParametrosAll(0, 0, 0, 0, string.Empty, 0);

			List<ENTGetRegistroAsistencias_Result> listaAsis = cNReportes.mpObtenerRegistroAsistencias(0, 0, 0, 0, 0, string.Empty, 0, fechaSesion);
			// Attendance records with EstadoMateriaID "R" are excluded before any counting or
			// expansion.
			listaAsis = listaAsis.Where(p => p.EstadoMateriaID != "R").ToList();

			// Unlike the parameter object in mlObtenerAsistenciasSeguimiento, this one carries no
			// EmpresaID.
			var paramRegAgenda = new
			{
				PeriodoID = 0,
				CarreraID = 0,
				SemestreID = 0,
				MateriaID = 0,
				TurnoID = 0,
				SeccionID = string.Empty,
				SesionID = 0,
				AnioID = 0,
				MesID = 0,
				FechaInicio = fechaSesion,
				FechaFin = fechaSesion,
				NombreTema = string.Empty,
				DocenteID = 0
			};
			using (IDbConnection conn = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
			{
				paramAgenda = conn.Query<ENTGetAgendaDetalleDia_Result>("uspGetAgendaDetalleDia", paramRegAgenda, commandType: CommandType.StoredProcedure).ToList();
			}
			var DetAgenda = new List<ENTGetAgendaDetalleDiaNuevo_Result>();
			ENTGetAgendaDetalleDiaNuevo_Result agendaDetaleDia;
			// Each mapped agenda row goes into both lists as the same object. The counts assigned
			// later to the grouped rows therefore also show on those entries of resultado.
			foreach (var item in paramAgenda)
			{
				agendaDetaleDia = new ENTGetAgendaDetalleDiaNuevo_Result();
				agendaDetaleDia.AgendaDetalleDiaID = item.AgendaDetalleDiaID;
				agendaDetaleDia.AgendaID = item.AgendaID;
				agendaDetaleDia.PeriodoID = Convert.ToInt16(item.PeriodoID);
				agendaDetaleDia.SemestreID = Convert.ToByte(item.SemestreID);
				agendaDetaleDia.SeccionID = item.SeccionID;
				agendaDetaleDia.NombrePeriodo = item.NombrePeriodo;
				agendaDetaleDia.CantSemanas = Convert.ToByte(item.CantSemanas);
				agendaDetaleDia.AgendaDetalleID = item.AgendaDetalleID;
				agendaDetaleDia.SemanaID = Convert.ToByte(item.SemanaID);
				agendaDetaleDia.FechaInicio = item.FechaInicio;
				agendaDetaleDia.FechaFin = item.FechaFin;
				agendaDetaleDia.CantHoras = Convert.ToByte(item.CantHoras);
				agendaDetaleDia.SesionID = Convert.ToByte(item.SesionID);
				agendaDetaleDia.AulaID = Convert.ToInt16(item.AulaID);
				agendaDetaleDia.ConfirmadoSN = item.ConfirmadoSN;
				agendaDetaleDia.NombreAula = item.NombreAula;
				agendaDetaleDia.TipoAulaID = item.TipoAulaID;
				agendaDetaleDia.UbicacionID = item.UbicacionID;
				agendaDetaleDia.EstadoID = item.EstadoID;
				agendaDetaleDia.DireccionAula = item.DireccionAula;
				agendaDetaleDia.DocenteID = Convert.ToInt32(item.DocenteID);
				agendaDetaleDia.MateriaID = Convert.ToInt16(item.MateriaID);
				agendaDetaleDia.TemaID = Convert.ToInt32(item.TemaID);
				agendaDetaleDia.AnioID = Convert.ToInt32(item.AnioID);
				agendaDetaleDia.MesID = Convert.ToByte(item.MesID);
				agendaDetaleDia.Fecha = item.Fecha;
				agendaDetaleDia.Referencia = item.Referencia;
				agendaDetaleDia.NombreDocente = item.NombreDocente;
				agendaDetaleDia.PlanEstudiosID = item.PlanEstudiosID;
				agendaDetaleDia.CarreraID = Convert.ToInt16(item.CarreraID);
				agendaDetaleDia.TituloCiclo = item.TituloCiclo;
				agendaDetaleDia.TurnoID = Convert.ToByte(item.TurnoID);
				agendaDetaleDia.NombreTurno = item.NombreTurno;
				agendaDetaleDia.AliasSeccion = item.AliasSeccion;
				agendaDetaleDia.PlanEstudiosDetalleID = item.PlanEstudiosDetalleID;
				agendaDetaleDia.DocenteIDAlt = Convert.ToInt32(item.DocenteIDAlt);
				agendaDetaleDia.NombreCarrera = item.NombreCarrera;
				agendaDetaleDia.TipoPlanID = item.TipoPlanID;
				agendaDetaleDia.NombreMateria = item.NombreMateria;
				agendaDetaleDia.TipoTemaID = item.TipoTemaID;
				agendaDetaleDia.NombreTema = item.NombreTema;
				agendaDetaleDia.HoraInicio = item.HoraInicio;
				agendaDetaleDia.HoraFin = item.HoraFin;
				agendaDetaleDia.Receso = item.Receso;
				DetAgenda.Add(agendaDetaleDia);
				resultado.Add(agendaDetaleDia);
			}

			// The same de-duplication key as in mlObtenerAsistenciasSeguimiento.
			DetAgenda = (from Da in DetAgenda
						 group Da by
							 new
							 {
								 Da.PeriodoID,
								 Da.CarreraID,
								 Da.SemestreID,
								 Da.MateriaID,
								 Da.TurnoID,
								 Da.SeccionID,
								 Da.AgendaDetalleDiaID,
								 Da.AgendaDetalleID
							 }
						into cDa
						 select cDa.FirstOrDefault()).ToList();

			// The counting is identical to mlObtenerAsistenciasSeguimiento. It must run before the
			// expansion below, which copies the counts onto every student row.
			foreach (var item in DetAgenda)
			{
				List<ENTGetRegistroAsistencias_Result> asistencias = listaAsis.Where(p => p.PeriodoID == item.PeriodoID &&
																								p.CarreraID == item.CarreraID &&
																								p.SemestreID == item.SemestreID &&
																								p.MateriaID == item.MateriaID &&
																								p.TurnoID == item.TurnoID &&
																								p.SeccionID == item.SeccionID).ToList();
				if (asistencias.Count > 0)
				{
					item.CantAluAsisEnFecha = asistencias
												.Where(c => (c.AulaEvalSN == "S" ? c.AulaEvalSN == "S" : c.AulaEvalSN != "S")
												).ToList().Count;
				}
				List<ENTGetMatriculasAlumnoParametrosAll_Result> matriculaAlu = matricAlumnoParam
					.Where(p => p.PeriodoID == item.PeriodoID &&
								p.CarreraID == item.CarreraID &&
								p.SemestreID == item.SemestreID &&
								p.MateriaID == item.MateriaID &&
								p.TurnoID == item.TurnoID &&
								p.SeccionID == item.SeccionID)
					.ToList();
				if (matriculaAlu.Count > 0)
				{
					item.CantAluMatriculados = matriculaAlu.Count;
					item.DescriCiclo = "Ciclo " + item.SemestreID;
				}
				if (matriculaAlu.Count > 0)
				{
					var cantAluMatVigentes = matriculaAlu.Count(c => c.EstadoMateriaID == "I");
					var cantAluMatRetirados = matriculaAlu.Count(cxj => cxj.EstadoMateriaID == "R");

					item.CantAluMatVigentes = cantAluMatVigentes;
					item.CantAluMatRetirados = cantAluMatRetirados;
				}
			}

			// Expands each grouped agenda entry into one row per matching attendance record. A
			// class with 25 records on the date adds 25 rows for each of its agenda entries.
			foreach (ENTGetAgendaDetalleDiaNuevo_Result ctema in DetAgenda)
			{
				foreach (var aasistencia in listaAsis.Where(p => p.PeriodoID == ctema.PeriodoID &&
																								p.CarreraID == ctema.CarreraID &&
																								p.SemestreID == ctema.SemestreID &&
																								p.MateriaID == ctema.MateriaID &&
																								p.TurnoID == ctema.TurnoID &&
																								p.SeccionID == ctema.SeccionID).ToList())
				{
					agendaDetaleDia = new ENTGetAgendaDetalleDiaNuevo_Result();
					agendaDetaleDia.AgendaDetalleDiaID = ctema.AgendaDetalleDiaID;
					agendaDetaleDia.AgendaID = ctema.AgendaID;
					agendaDetaleDia.PeriodoID = ctema.PeriodoID;
					agendaDetaleDia.SemestreID = ctema.SemestreID;
					agendaDetaleDia.SeccionID = ctema.SeccionID;
					agendaDetaleDia.NombrePeriodo = ctema.NombrePeriodo;
					agendaDetaleDia.CantSemanas = ctema.CantSemanas;
					agendaDetaleDia.AgendaDetalleID = ctema.AgendaDetalleID;
					agendaDetaleDia.SemanaID = ctema.SemanaID;
					agendaDetaleDia.FechaInicio = ctema.FechaInicio;
					agendaDetaleDia.FechaFin = ctema.FechaFin;
					agendaDetaleDia.CantHoras = ctema.CantHoras;
					agendaDetaleDia.SesionID = ctema.SesionID;
					agendaDetaleDia.AulaID = ctema.AulaID;
					agendaDetaleDia.ConfirmadoSN = ctema.ConfirmadoSN;
					agendaDetaleDia.NombreAula = ctema.NombreAula;
					agendaDetaleDia.TipoAulaID = ctema.TipoAulaID;
					agendaDetaleDia.UbicacionID = ctema.UbicacionID;
					agendaDetaleDia.EstadoID = ctema.EstadoID;
					agendaDetaleDia.DireccionAula = ctema.DireccionAula;
					agendaDetaleDia.DocenteID = ctema.DocenteID;
					agendaDetaleDia.MateriaID = ctema.MateriaID;
					agendaDetaleDia.TemaID = ctema.TemaID;
					agendaDetaleDia.AnioID = ctema.AnioID;
					agendaDetaleDia.MesID = ctema.MesID;
					agendaDetaleDia.Fecha = ctema.Fecha;
					agendaDetaleDia.Referencia = ctema.Referencia;
					agendaDetaleDia.NombreDocente = ctema.NombreDocente;
					agendaDetaleDia.PlanEstudiosID = ctema.PlanEstudiosID;
					agendaDetaleDia.CarreraID = ctema.CarreraID;
					agendaDetaleDia.TituloCiclo = ctema.TituloCiclo;
					agendaDetaleDia.DescriCiclo = ctema.DescriCiclo;
					agendaDetaleDia.TurnoID = ctema.TurnoID;
					agendaDetaleDia.NombreTurno = ctema.NombreTurno;
					agendaDetaleDia.AliasSeccion = ctema.AliasSeccion;
					agendaDetaleDia.PlanEstudiosDetalleID = ctema.PlanEstudiosDetalleID;
					agendaDetaleDia.DocenteIDAlt = ctema.DocenteIDAlt;
					agendaDetaleDia.NombreCarrera = ctema.NombreCarrera;
					agendaDetaleDia.TipoPlanID = ctema.TipoPlanID;
					agendaDetaleDia.NombreMateria = ctema.NombreMateria;
					agendaDetaleDia.TipoTemaID = ctema.TipoTemaID;
					agendaDetaleDia.NombreTema = ctema.NombreTema;
					agendaDetaleDia.HoraInicio = ctema.HoraInicio;
					agendaDetaleDia.HoraFin = ctema.HoraFin;
					agendaDetaleDia.Receso = ctema.Receso;

					// Student data comes from the attendance record. AsistioSN receives the
					// HorasAsistidas code as text.
					agendaDetaleDia.AlumnoID = Convert.ToInt32(aasistencia.AlumnoID);
					agendaDetaleDia.NombresAlumno = aasistencia.NombresCompletosAlumno;
					agendaDetaleDia.TipoFechaID = aasistencia.TipoFechaID;
					agendaDetaleDia.AsistioSN = Convert.ToString(aasistencia.HorasAsistidas);

					// The class-level counts computed above are repeated on every student row of
					// that class.
					agendaDetaleDia.CantAluMatriculados = ctema.CantAluMatriculados;
					agendaDetaleDia.CantAluMatVigentes = ctema.CantAluMatVigentes;
					agendaDetaleDia.CantAluMatRetirados = ctema.CantAluMatRetirados;
					agendaDetaleDia.CantAluAsisEnFecha = ctema.CantAluAsisEnFecha;

					resultado.Add(agendaDetaleDia);
				}
			}
			// The agenda rows added in the first loop never get an AlumnoID assigned. This removal
			// targets rows whose AlumnoID is 0.
			resultado.RemoveAll(c => c.AlumnoID == 0);
			resultado.RemoveAll(c => c.EstadoMateriaID == "R");
			// The first-loop rows never had TipoFechaID set, so this filter also removes them,
			// along with student rows whose TipoFechaID is not "S".
			resultado.RemoveAll(p => p.TipoFechaID != "S");
			return resultado;
		}

		/// <summary>
		/// Returns a class's attendance rows with descriptive names, the teacher's name,
		/// per-student attendance and absence percentages, and an Orden number per student. The
		/// result is sorted by NombreMateria.
		/// </summary>
		public List<ENTGetRegistroAsistencias_Result> mpObtenerRegistroAsistenciasConPorcentaje(
			short periodoID, byte semestreID, short carreraID, short materiaID, byte turnoID, string seccionID,
			int _AlumnoID, DateTime? fechaSesion,
			enDesdeFormularioOReporte _Origen)
		{
			short _PeriodoID = periodoID; short _CarreraID = carreraID; byte _SemestreID = semestreID; short _MateriaID = materiaID; byte _TurnoID = turnoID; string _SeccionID = seccionID;

			// Datos de la Carrera - Personal - Matricula
			CNAsistencias CNAsistencias = new CNAsistencias(appSession);
			CNPersonal cNPersonal = new CNPersonal(appSession);
			CNPensun cNPensun = new CNPensun(appSession);
			// Only rows with TipoFechaID "S" come back from this call. Its empty-list cases, such
			// as no data or duplicate enrollments, leave an empty result here as well.
			List<ENTGetRegistroAsistencias_Result> registroAsistencias = CNAsistencias.mpTraerRegistroAsistenciasCabeceraDetalle(
				_PeriodoID, _SemestreID, _CarreraID, _MateriaID, _TurnoID, _SeccionID,
				_AlumnoID, fechaSesion, "S");

			// Rows with HorasAsistidas "F" are dropped before the percentages. A session whose
			// rows are all "F" therefore also drops out of the session count in
			// mpObtenerRegistroAsistenciasPorcentajeAlumno.
			registroAsistencias = registroAsistencias.Where(p => p.HorasAsistidas != "F").ToList();

			List<ENTGetMatriculasAlumnoParametrosAll_Result> matriculas;
			ENTPersonal personal = null;

			matriculas = new List<ENTGetMatriculasAlumnoParametrosAll_Result>();
			// The enrollment query filters by class but not by subject. MateriaID is applied in
			// memory right after.
			using (IDbConnection conn = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
			{
				var parm = new
				{
					PeriodoID = _PeriodoID,
					CarreraID = _CarreraID,
					SemestreID = _SemestreID,
					TurnoID = _TurnoID,
					SeccionID = _SeccionID,
					AlumnoID = 0,
					EmpresaID = appSession.EmpresaID
				};
				matriculas.AddRange(conn.Query<ENTGetMatriculasAlumnoParametrosAll_Result>("uspGetMatriculasAlumnoXParametrosAll", parm, commandType: CommandType.StoredProcedure).ToList());
			}
			matriculas = matriculas.Where(c => (c.PeriodoID == _PeriodoID &&
										 c.CarreraID == _CarreraID &&
										 c.SemestreID == _SemestreID &&
										 c.MateriaID == _MateriaID &&
										 c.TurnoID == _TurnoID &&
										 c.SeccionID == _SeccionID)).ToList();

			// The teacher is looked up from the DocenteID of the last row, in the order the rows
			// came back.
			if (registroAsistencias.Count > 0)
				personal = cNPersonal.mpObtenerPersonalPorID(Convert.ToInt32(registroAsistencias[registroAsistencias.Count - 1].DocenteID));
			string descriCiclo = string.Empty;
			// The cycle title is taken from the curriculum detail matching the career, the
			// semester as CicloID, and the PensunID of the first enrollment. If nothing matches,
			// the enrollment's own Titulo is used.
			if (matriculas.Count > 0)
			{
				List<ENTGetPensunDetalleCicloAll_Result> listaPensunDetalle = new List<ENTGetPensunDetalleCicloAll_Result>();
				using (IDbConnection conn = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
				{
					listaPensunDetalle.AddRange(conn.Query<ENTGetPensunDetalleCicloAll_Result>("uspGetPensunDetalleCicloAll", new { EmpresaID = appSession.EmpresaID }, commandType: CommandType.StoredProcedure).ToList());
				}
				if (listaPensunDetalle.Count > 0)
				{
					var fil = listaPensunDetalle.Where(c => c.CarreraID == _CarreraID && c.CicloID == _SemestreID && c.PensunID == matriculas[0].PensunID).ToList();
					if (fil.Count > 0)
						descriCiclo = fil[0].Titulo;
					else
						// se agrega por cambio de curriculam
						descriCiclo = matriculas[0].Titulo;
				}
				else
					descriCiclo = matriculas[0].Titulo;
			}

			// The descriptive fields all come from the first enrollment row, so they are the same
			// for every row of the class.
			foreach (var registroGrilla in registroAsistencias)
			{
				if (matriculas.Count > 0)
				{
					registroGrilla.DescriPeriodo = matriculas[0].NombrePeriodo;
					registroGrilla.DescriCiclo = descriCiclo;
					registroGrilla.DescriCarrera = matriculas[0].NombreCarrera;
					registroGrilla.DescriMateria = matriculas[0].NombreMateria;
					registroGrilla.DescriTurno = matriculas[0].NombreTurno;
					registroGrilla.DescriSeccion = matriculas[0].AliasSeccion;
					registroGrilla.DescriCiclo = descriCiclo;
				}
				registroGrilla.NombreMes = CNFunciones.mpNombreMes(registroGrilla.FechaSesion.Month);
				if (personal != null)
				{
					registroGrilla.NombresCompletosDocente = personal.NombresCompletosPersonal;
				}

				// The percentage is recomputed for each row, scanning the whole list each time.
				// Rows of the same student get the same values.
				EntAsistenciaInasistencia regAsistencia = CNAsistencias.mpObtenerRegistroAsistenciasPorcentajeAlumno(registroAsistencias, _PeriodoID, _SemestreID, _CarreraID, _MateriaID, _TurnoID, _SeccionID, Convert.ToInt32(registroGrilla.AlumnoID));
				registroGrilla.PorcentejaInasistencia = regAsistencia.PorInasistencia.ToString();
				registroGrilla.PorcentejaAsistencia = regAsistencia.PorAsistencia.ToString();

			}
			// One row per student, sorted by NombreMateria. Each gets an Orden from 1 to n in that
			// order.
			var ordenes = (from Ra in registroAsistencias
						   group Ra by Ra.AlumnoID
							   into Ran
						   select Ran.FirstOrDefault()).OrderBy(c => c.NombreMateria).ToList();

			int unOrden = 0;
			foreach (var valor in ordenes)
			{
				unOrden = unOrden + 1;
				valor.Orden = unOrden;
			}
			// Copies each student's Orden onto all of that student's rows.
			foreach (var registroGrilla in ordenes)
			{
				foreach (var regGrilla2 in registroAsistencias.Where(c => c.AlumnoID == registroGrilla.AlumnoID).ToList())
				{
					regGrilla2.Orden = registroGrilla.Orden;
				}


			}
			// OrderBy is stable, so rows with the same NombreMateria keep their earlier order.
			return registroAsistencias.OrderBy(X => X.NombreMateria).ToList();
		}

		/// <summary>
		/// A direct stored procedure read for one student's attendance in one class. The list is
		/// empty when there are no rows.
		/// </summary>
		public List<ENTGetRegistroAsistenciasXAlumnoParametros_Result> mpObtenerRegistroAsistenciasXAlumno(short periodoID, byte semestreID, short carreraID, short materiaID, byte turnoID, string seccionID, int alumnoID)
		{
			List<ENTGetRegistroAsistenciasXAlumnoParametros_Result> result = new List<ENTGetRegistroAsistenciasXAlumnoParametros_Result>();

			using (IDbConnection conn = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
			{
				var parm = new
				{
					PeriodoID = periodoID,
					SemestreID = semestreID,
					CarreraID = carreraID,
					MateriaID = materiaID,
					TurnoID = turnoID,
					SeccionID = seccionID,
					AlumnoID = alumnoID,
					EmpresaID = appSession.EmpresaID
				};
				result = conn.Query<ENTGetRegistroAsistenciasXAlumnoParametros_Result>("uspGetRegistroAsistenciasXAlumnoParametros", parm, commandType: CommandType.StoredProcedure).ToList();
			}
			return result;
		}

		/// <summary>
		/// Reduces the rows to one per RegistroAsistenciaID, ordered by session date, and returns
		/// those rows. It also appends a copy of each header to gFilasOriginalesCabe, which
		/// mpGrabarDatosAsistenciaTradicional later compares against.
		/// </summary>
		public List<ENTGetRegistroAsistencias_Result> mpObtenerCabeceras(List<ENTGetRegistroAsistencias_Result> _Cabeceras)
		{
			List<ENTGetRegistroAsistencias_Result> registros = _Cabeceras
					.GroupBy(c => c.RegistroAsistenciaID)
					.Select(p => p.FirstOrDefault())
					.OrderBy(c => c.FechaSesion).ToList();

			foreach (var item in registros)
			{
				ENTRegistroAsistencia cabecera = new ENTRegistroAsistencia();
				cabecera.RegistroAsistenciaID = Convert.ToInt32(item.RegistroAsistenciaID);
				cabecera.FechaSesion = item.FechaSesion;
				cabecera.HorasDictadas = item.HorasDictadas;
				cabecera.Desarrollo = item.Desarrollo;
				cabecera.TipoDesarrolloID = item.TipoDesarrolloID;
				cabecera.TipoFechaID = item.TipoFechaID;

				gFilasOriginalesCabe.Add(cabecera);
			}
			return registros;
		}

		/// <summary>
		/// Returns the rows of one header. The list is empty when the ID does not occur.
		/// </summary>
		public List<ENTGetRegistroAsistencias_Result> mpObtenerDetalleAsistencia(List<ENTGetRegistroAsistencias_Result> _Detalle, int _CabeceraID)
		{
			List<ENTGetRegistroAsistencias_Result> detalles = _Detalle
					.Where(c => c.RegistroAsistenciaID == _CabeceraID).ToList();

			return detalles;
		}

		/// <summary>
		/// Computes one student's attendance percentage over the distinct sessions of type "S" for
		/// the subject in the given list. The other class parameters are not used in the filter. If
		/// the student is marked "R" in any of those sessions, both percentages are 0.
		/// </summary>
		public EntAsistenciaInasistencia mpObtenerRegistroAsistenciasPorcentajeAlumno(List<ENTGetRegistroAsistencias_Result> _RegistroAsistencia, short _PeriodoID, byte _SemestreID, short _CarreraID, short _MateriaID, byte _TurnoID, string _SeccionID, int _AlumnoID)
		{
			decimal _PorcentejeAsistencia = 0, _PorcentejeInasistencia = 0;

			int _CantSesionesAsistidas = 0;

			// Distinct sessions: one row per RegistroAsistenciaID with TipoFechaID "S" and the
			// requested MateriaID. Their count is the divisor.
			List<ENTGetRegistroAsistencias_Result> registroAsistencias = _RegistroAsistencia
				.Where(c => c.TipoFechaID == "S" && c.MateriaID == _MateriaID)
				.GroupBy(P => P.RegistroAsistenciaID).Select(k => k.FirstOrDefault())
				.OrderBy(c => c.FechaSesion).ToList();

			foreach (var item in registroAsistencias)
			{
				// One withdrawn row in any counted session ends the calculation with 0 for both
				// values.
				if (_RegistroAsistencia.Where(p => p.RegistroAsistenciaID == item.RegistroAsistenciaID && p.AlumnoID == _AlumnoID && p.EstadoMateriaID == "R").ToList().Count > 0)
				{
					return new EntAsistenciaInasistencia { PorInasistencia = 0, PorAsistencia = 0 };
				}
				// Each matching row counts separately. A student with two rows in one session
				// would add two to the total.
				foreach (var item2 in _RegistroAsistencia.Where(p => p.RegistroAsistenciaID == item.RegistroAsistenciaID && p.AlumnoID == _AlumnoID && p.EstadoMateriaID != "R").ToList())
				{
					// For that single EmpresaID value, "A", "J" and "F" are all counted. For every
					// other company only "A" and "J" count.
					if (appSession.EmpresaID == "CPE2475")
					{
						//Si la asistencia es Faltó el alumno no debe contar la sesión.
						if (item2.HorasAsistidas == "A" || item2.HorasAsistidas == "J" || item2.HorasAsistidas == "F")
						{
							_CantSesionesAsistidas = _CantSesionesAsistidas + 1;
						}
					}
					else
					{
						if (item2.HorasAsistidas == "A" || item2.HorasAsistidas == "J")
						{
							_CantSesionesAsistidas = _CantSesionesAsistidas + 1;
						}
					}

				}
			}

			// Example: 7 counted of 9 sessions gives 700 / 9 = 77.78, rounded to 78. Math.Round on
			// a decimal rounds halves to even, so 1 of 8 gives 12.5 and then 12. With no sessions
			// the divisor becomes 1, so the result is 0.
			_PorcentejeAsistencia = Math.Round(Convert.ToDecimal((Convert.ToDouble(_CantSesionesAsistidas)) * 100 / (Convert.ToDouble(registroAsistencias.Count == 0 ? 1 : registroAsistencias.Count))));
			// The absence figure is always the complement, for example 100 - 78 = 22.
			_PorcentejeInasistencia = 100 - _PorcentejeAsistencia;

			return new EntAsistenciaInasistencia { PorInasistencia = _PorcentejeInasistencia, PorAsistencia = _PorcentejeAsistencia };

		}

		/// <summary>
		/// Marks one student's attendance for the session on a given date. An existing "A" is left
		/// untouched. Otherwise the detail row becomes "J" when a justification exists for that
		/// exact date, and "A" in all other cases. The status goes into appResult.
		/// </summary>
		public AppResult mpMarcarAsistenciaAlumno(int horarioAcademicoID, short periodoID, byte semestreID, short carreraID, short materiaID, byte turnoID, string seccionID, int alumnoID, DateTime lFechaSesionAux)
		{
			int _AlumnoID = alumnoID; DateTime _FechaSession = lFechaSesionAux;

			appSession.ErrorMsg.Clear();

			List<ENTGetRegistroAsistenciasParameExactos_Result> result;
			CNAsistencias cNAsistencias = new CNAsistencias(appSession);
			CNJustificacionAsistencia cNJustificacionAsistencia = new CNJustificacionAsistencia(appSession);
			List<ENTGetTramiteInasistencia_Result> listaJustifacion;

			result = new List<ENTGetRegistroAsistenciasParameExactos_Result>();
			// The ToShortDateString round trip drops the time of day, so the query matches the
			// session by date only.
			var paramAsis = new
			{
				PeriodoID = periodoID,
				SemestreID = semestreID,
				CarreraID = carreraID,
				MateriaID = materiaID,
				TurnoID = turnoID,
				SeccionID = seccionID,
				AlumnoID = _AlumnoID,
				FechaSesion = Convert.ToDateTime(_FechaSession.ToShortDateString()),
				EmpresaID = appSession.EmpresaID
			};
			using (IDbConnection conn = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
			{
				result = conn.Query<ENTGetRegistroAsistenciasParameExactos_Result>("uspGetRegistroAsistenciasParameExactos", paramAsis, commandType: CommandType.StoredProcedure).ToList();
			}
			listaJustifacion = cNJustificacionAsistencia.mpObtenerAlumnosConJustificaciones(Convert.ToInt16(periodoID), Convert.ToInt16(carreraID), Convert.ToByte(semestreID));
			// The justification match compares with the full _FechaSession value, time included,
			// unlike the date-only query above.
			listaJustifacion = listaJustifacion.Where(c => c.AlumnoID == _AlumnoID && c.Fecha == _FechaSession).ToList();

			// Only the first returned row is checked and written.
			if (result.Count > 0)
			{
				if (result[0].HorasAsistidas == "A")
				{
					appResult.StatusCode = AppResult.enStatusCode.Ok;
				}
				else
				{
					// "J" is stored as "J" and "S" as "A" by mpGrabarAsistenciaAlumnoSingle.
					string pstrAsistio = listaJustifacion.Count > 0 ? "J" : "S";

					// The detail ID is passed as the ID parameter of
					// mpGrabarAsistenciaAlumnoSingle. That method clears the shared ErrorMsg
					// before writing.
					if (cNAsistencias.mpGrabarAsistenciaAlumnoSingle(result[0].RegistroAsistenciaDetalleID, pstrAsistio))
					{
						appResult.StatusCode = AppResult.enStatusCode.Ok;
					}
					else
					{
						appResult.Msg.Add("Ocurrió un inconveniente al querer guardar los datos.");
						appResult.StatusCode = AppResult.enStatusCode.OcurrioUnError;
					}
				}
			}
			else
			{
				appResult.Msg.Add("No se encontraron registros.");
				appResult.StatusCode = AppResult.enStatusCode.SinRegistros;
			}

			return appResult;
		}

		/// <summary>
		/// Records the teacher's check-in time on a header. It returns false, with the innermost
		/// available exception message in ErrorMsg, when the stored procedure fails.
		/// </summary>
		public bool mpActualizarHoraIngresoDocente(int registroAsistenciaID, DateTime fechaHoraMarcacion)
		{
			appSession.ErrorMsg.Clear();
			try
			{
				using (IDbConnection conn = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
				{
					conn.Execute("uspInsertUpdRegistroAsistenciaMovilUpd", new
					{
						RegistroAsistenciaID = registroAsistenciaID,
						FechaHoraMarcacionDocente = fechaHoraMarcacion,
						UsuarioID = appSession.UsuarioID,
						EmpresaID = appSession.EmpresaID
					}, commandType: CommandType.StoredProcedure);
				}
				return true;
			}
			catch (Exception ex)
			{
				appSession.ErrorMsg.Add(ex.InnerException == null ? ex.Message : ex.InnerException.Message);
				return false;
			}
		}

		/// <summary>
		/// Saves one header and all its student rows from the web in a single transaction. The
		/// session date comes from the server date, and the rows are inserted with one SQL string.
		/// </summary>
		public bool mpGrabarDatosAsistenciaEnWeb(ENTRegistroAsistencia _C, List<ENTRegistroAsistenciaDetalle> _D, int _DocenteID)
		{
			int RegistroAsistenciaID = 0;
			CNFunciones cNFunciones = new CNFunciones(appSession);
			SqlBuilder cnsql = new SqlBuilder();

			// The time of day is removed, so the session is stored as a date.
			DateTime fechaSesion = appSession.FechaServer;
			DateTime? auxFecha = Convert.ToDateTime(fechaSesion.ToShortDateString());
			fechaSesion = auxFecha.Value;
			// Year 1 means FechaServer was left at DateTime's default value. In that case the
			// teacher's check-in date is used instead.
			if (fechaSesion.Year == 1)
			{
				fechaSesion = _C.FechaHoraMarcacionDocente;
				auxFecha = Convert.ToDateTime(fechaSesion.ToShortDateString());
			}

			using (SqlConnection conn = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
			{
				conn.Open();
				// Every statement below gets this transaction, so a failure at any step undoes the
				// header as well.
				SqlTransaction tran = conn.BeginTransaction();
				try
				{
					var RA_ = new
					{
						PeriodoID = _C.PeriodoID,
						DocenteID = _C.DocenteID,
						SemestreID = _C.SemestreID,
						CarreraID = _C.CarreraID,
						MateriaID = _C.MateriaID,
						TurnoID = _C.TurnoID,
						SeccionID = _C.SeccionID,
						UnidadID = _C.UnidadID,
						FechaSesion = auxFecha,
						HorasDictadas = Convert.ToString(_C.HorasDictadas),
						Desarrollo = _C.Desarrollo,
						TipoDesarrolloID = _C.TipoDesarrolloID,
						TipoFechaID = _C.TipoFechaID,
						TipoIngresoID = "W",
						UsuarioID = _DocenteID,
						smrID = appSession.SucursalID,
						EmpresaID = appSession.EmpresaID
					};
					// The stored procedure must return the header ID as a single value.
					// SingleOrDefault gives 0 when nothing comes back and throws when more than
					// one row is returned.
					RegistroAsistenciaID = Convert.ToInt32(conn.Query<int>("uspInsertUpdRegistroAsistenciaCompleto", RA_, transaction: tran, commandType: CommandType.StoredProcedure).SingleOrDefault());

					// DECLARO CAMPOS DETALLE ASISTENCIA
					List<string> parametrosRegAsistDetalle = new List<string>
					{
						"RegistroAsistenciaID",
						"AlumnoID",
						"HorasAsistidas",
						"smrID",
						"ccsDateTime",
						"user_id"
					};
					// ASIGNO VALORES DETALLE ASITENCIA
					List<string[]> listasValoresRegAsistDetalle = new List<string[]>();

					// Values are turned into SQL literal text. AlumnoID is written bare, and text
					// values are wrapped in quotes with inner quotes doubled, so O'x becomes
					// 'O''x'.
					foreach (var item in _D)
					{
						// VALORES DETALLE ASUSTENCIA
						var valoresRegAsistDetalle = new List<string>() { 
							RegistroAsistenciaID.ToString(),
							"" + item.AlumnoID + ""
							  , "'" + item.HorasAsistidas.ToString().Replace("'", "''") + "'"
							  , "'" + appSession.EmpresaID.ToString().Replace("'", "''") + "'"
							  , cNFunciones.mpGetDateTimeString()
							  , "'" + appSession.UsuarioID + "'"
						}.ToArray();
						listasValoresRegAsistDetalle.Add(valoresRegAsistDetalle);
					}
					// With no detail rows, only the header is saved.
					if (_D.Count > 0)
					{
						// OBTENGO SQL INSERT
						string comandoInsertDetalle = cnsql.mpArmarCadenaInsertSQL("RegistroAsistenciaDetalle", parametrosRegAsistDetalle, listasValoresRegAsistDetalle);
						// The built string runs through sp_executesql inside the same transaction.
						conn.Execute("sp_executesql", new { stmt = comandoInsertDetalle }, transaction: tran, commandType: CommandType.StoredProcedure);
					}

					tran.Commit();
					return true;
				}
				catch (Exception ex)
				{
					// Rolls back both header and details, keeps the innermost available message,
					// and returns false. The finally block disposes the transaction in both the
					// success and failure paths.
					tran.Rollback();
					string mensaje = ex.InnerException == null ? ex.Message : ex.InnerException.Message;
					appSession.ErrorMsg.Add(mensaje);
					return false;
				}
				finally { tran?.Dispose(); }
			}
		}

		/// <summary>
		/// Like mpGrabarDatosAsistenciaEnWeb, but the session date comes from the header itself and
		/// the entry application ID can be looked up. The teacher goes in as DocenteIDTopico. When
		/// a horarioAcademicoID is given, the other headers of that schedule are disabled in the
		/// same transaction.
		/// </summary>
		public bool mpGrabarDatosAsistenciaEnWeb2024(ENTRegistroAsistencia _C, List<ENTRegistroAsistenciaDetalle> _D, int _DocenteID, int horarioAcademicoID)
		{
			int RegistroAsistenciaID = 0;
			CNFunciones cNFunciones = new CNFunciones(appSession);
			SqlBuilder cnsql = new SqlBuilder();

			DateTime fechaSesion = _C.FechaSesion;
			// The time of day is dropped from the header's session date.
			DateTime? auxFecha = Convert.ToDateTime(fechaSesion.ToShortDateString());
			fechaSesion = auxFecha.Value;
			if (fechaSesion.Year == 1)
			{
				fechaSesion = _C.FechaSesion;
				auxFecha = Convert.ToDateTime(fechaSesion.ToShortDateString());
			}
			// When AplicativoIDEntrada is 11, it is replaced by the AplicativoID found for the
			// class's turno, sección, periodo and materia. No match stops the save before any
			// connection is opened.
			if (_C.AplicativoIDEntrada == 11)
			{
				CNRegistroAsis cnRegAsis = new CNRegistroAsis();
				ENTRegistroAsis entRegAsis;
				entRegAsis = cnRegAsis.mpEsRegistroAsistenciaMovil(_C.TurnoID, _C.SeccionID, _C.PeriodoID, _C.MateriaID);
				if (entRegAsis == null) {
					appSession.ErrorMsg.Add("El aplicativo en entrada no ha sido encontrado");
					return false;
				}
				_C.AplicativoIDEntrada = entRegAsis.AplicativoID;
			}

			using (SqlConnection conn = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
			{
				conn.Open();
				SqlTransaction tran = conn.BeginTransaction();
				try
				{
					var RA_ = new
					{
						PeriodoID = _C.PeriodoID,
						DocenteID = _C.DocenteID,
						SemestreID = _C.SemestreID,
						CarreraID = _C.CarreraID,
						MateriaID = _C.MateriaID,
						TurnoID = _C.TurnoID,
						SeccionID = _C.SeccionID,
						UnidadID = _C.UnidadID,
						FechaSesion = auxFecha,
						HorasDictadas = Convert.ToString(_C.HorasDictadas),
						Desarrollo = _C.Desarrollo,
						TipoDesarrolloID = _C.TipoDesarrolloID,
						TipoFechaID = _C.TipoFechaID,
						TipoIngresoID = "W",
						DocenteIDTopico = _DocenteID,
						smrID = appSession.SucursalID,
						EmpresaID = appSession.EmpresaID,
						AplicativoIDEntrada = _C.AplicativoIDEntrada
					};
					// The same single-value rule as in the other web save applies to the returned
					// header ID.
					RegistroAsistenciaID = Convert.ToInt32(conn.Query<int>("uspInsertUpdRegistroAsistenciaCompletoWeb2024", RA_, transaction: tran, commandType: CommandType.StoredProcedure).SingleOrDefault());

					// DECLARO CAMPOS DETALLE ASISTENCIA
					List<string> parametrosRegAsistDetalle = new List<string>
					{
						"RegistroAsistenciaID",
						"AlumnoID",
						"HorasAsistidas",
						"smrID",
						"ccsDateTime",
						"user_id"
					};
					// ASIGNO VALORES DETALLE ASITENCIA
					List<string[]> listasValoresRegAsistDetalle = new List<string[]>();

					// The same literal-building rules as in mpGrabarDatosAsistenciaEnWeb. The
					// column order must stay in step with the name list above.
					foreach (var item in _D)
					{
						// VALORES DETALLE ASUSTENCIA
						var valoresRegAsistDetalle = new List<string>()
						{
							RegistroAsistenciaID.ToString(),
							"" + item.AlumnoID + ""
							  , "'" + item.HorasAsistidas.ToString().Replace("'", "''") + "'"
							  , "'" + appSession.EmpresaID.ToString().Replace("'", "''") + "'"
							  , cNFunciones.mpGetDateTimeString()
							  , "'" + appSession.UsuarioID + "'"
						}.ToArray();
						listasValoresRegAsistDetalle.Add(valoresRegAsistDetalle);
					}
					if (_D.Count > 0)
					{
						// OBTENGO SQL INSERT
						string comandoInsertDetalle = cnsql.mpArmarCadenaInsertSQL("RegistroAsistenciaDetalle", parametrosRegAsistDetalle, listasValoresRegAsistDetalle);
						conn.Execute("sp_executesql", new { stmt = comandoInsertDetalle }, transaction: tran, commandType: CommandType.StoredProcedure);
					}

					/* Módulo de aula virtual: habilitado acceso */
					if (horarioAcademicoID > 0)
					{
						// Sets ind_habilitado to 0 on every other header of the same company and
						// schedule, leaving only the one just saved untouched. Being inside the
						// transaction, a later failure undoes it too.
						var sqlUpdate = "UPDATE RegistroAsistencia set ind_habilitado = 0 where RegistroAsistenciaID <> @RegistroAsistenciaID AND EmpresaID = @EmpresaID and horario_academico_id = @HorarioAcademicoID";
						conn.Execute(sqlUpdate, new
						{
							RegistroAsistenciaID = RegistroAsistenciaID,
							EmpresaID = appSession.EmpresaID,
							HorarioAcademicoID = horarioAcademicoID
						}, transaction: tran);
					}

					tran.Commit();
					return true;
				}
				catch (Exception ex)
				{
					// Any failure, including in the disabling update, rolls everything back and
					// returns false with the message.
					tran.Rollback();
					string mensaje = ex.InnerException == null ? ex.Message : ex.InnerException.Message;
					appSession.ErrorMsg.Add(mensaje);
					RegistroAsistenciaID = 0;
					return false;
				}
				finally { tran?.Dispose(); }
			}
		}


		/// <summary>
		/// Updates the attendance code of one detail row through the stored procedure. "S" becomes
		/// "A", "J" stays "J", and any other value, including null, becomes "F". The justification
		/// is cleared.
		/// </summary>
		public bool mpGrabarAsistenciaAlumnoSingle(int _RegistroAsistenciaID, string _AsistioSN)
		{
			appSession.ErrorMsg.Clear();

			char Asis = ' ';

			if (_AsistioSN == "S")
				Asis = 'A';
			else if (_AsistioSN == "J")
				Asis = 'J';
			else
				Asis = 'F';
			
			try
			{
				// An ID of 0 is rejected with a message before any connection is made.
				if (_RegistroAsistenciaID == 0)
				{
					appSession.ErrorMsg.Add("Debe enviarse una cabecera de asistencia.");
					return false;
				}

				using (IDbConnection conn = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
				{
					var RA = new
					{
						id = _RegistroAsistenciaID,
						HorasAsistidas = Asis.ToString(),
						Justificacion = string.Empty,
						UsuarioID = appSession.UsuarioID,
						EmpresaID = appSession.EmpresaID
					};
					conn.Execute("uspInsertUpdRegistroAsistenciaDetallePorID", RA, commandType: CommandType.StoredProcedure);
				}
				return true;

			}
			catch
			{
				// Any exception from the update returns false without adding a message.
				return false;
			}
		}

		/// <summary>
		/// Saves a grid of headers and details. It first computes which headers and details changed
		/// against the originals kept in the static lists, then writes inserts and updates in one
		/// transaction. gFilasOriginalesCabe and CNAsistenciasDetalle.gFilasOriginales must
		/// therefore be filled before this call.
		/// </summary>
		public bool mpGrabarDatosAsistenciaTradicional(List<ENTRegistroAsistencia> _C, List<ENTRegistroAsistenciaDetalle> _D)
		{
			try
			{
				appSession.ErrorMsg.Clear();
				// Refreshes gFilasModificadasCabe, which the header update loop at the end reads.
				mpControlListaCabecera(_C, gFilasOriginalesCabe);

				// The detail comparison is done by CNAsistenciasDetalle. Its gFilasModificadas
				// list is read below to pick the detail updates.
				CNAsistenciasDetalle.mpControlListaDetalle(_D, CNAsistenciasDetalle.gFilasOriginales);
				var RegistroAsistenciaID = 0;

				using (IDbConnection conn = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
				{
					conn.Open();
					var Transaccion = conn.BeginTransaction();

					try
					{
						foreach (var cabecera in _C)
						{
							// A header ID of 0 or below marks a header not yet stored. It is
							// inserted, and its details are linked through that same placeholder
							// ID.
							if (cabecera.RegistroAsistenciaID <= 0)
							{
								#region Insertar
								var RA_ = new
								{
									PeriodoID = cabecera.PeriodoID,
									DocenteID = cabecera.DocenteID,
									SemestreID = cabecera.SemestreID,
									CarreraID = cabecera.CarreraID,
									MateriaID = cabecera.MateriaID,
									TurnoID = cabecera.TurnoID,
									SeccionID = cabecera.SeccionID,
									UnidadID = cabecera.UnidadID,
									FechaSesion = cabecera.FechaSesion,
									HorasDictadas = Convert.ToString(cabecera.HorasDictadas),
									Desarrollo = cabecera.Desarrollo,
									TipoDesarrolloID = cabecera.TipoDesarrolloID,
									TipoFechaID = cabecera.TipoFechaID,
									TipoIngresoID = cabecera.TipoIngresoID,
									UsuarioID = appSession.UsuarioID,
									smrID = appSession.SucursalID,
									EmpresaID = appSession.EmpresaID
								};
								// The real ID returned here replaces the placeholder in every
								// detail insert for this header.
								RegistroAsistenciaID = Convert.ToInt32(conn.Query<int>("uspInsertUpdRegistroAsistenciaCompleto", RA_, transaction: Transaccion, commandType: CommandType.StoredProcedure).SingleOrDefault());

								foreach (ENTRegistroAsistenciaDetalle c in _D.Where(c => c.RegistroAsistenciaID == cabecera.RegistroAsistenciaID))
								{
									// New detail rows (ID 0 or below) are inserted one by one with
									// the new header ID.
									if (c.RegistroAsistenciaDetalleID <= 0)
									{
										var RD = new
										{
											RegistroAsistenciaID = RegistroAsistenciaID,
											AlumnoID = c.AlumnoID,
											HorasAsistidas = Convert.ToString(c.HorasAsistidas),
											Justificacion = Convert.ToString(c.DescripcionJustificacion),
											UsuarioID = appSession.UsuarioID,
											smrID = appSession.SucursalID,
											EmpresaID = appSession.EmpresaID
										};
										conn.Execute("uspInsertUpdRegistroAsistenciaDetalle", RD, transaction: Transaccion, commandType: CommandType.StoredProcedure);
									}
									else
									{
										// On the first already-stored detail, all modified details
										// tied to this header's ID are updated. The break then
										// ends the detail loop for this header.
										foreach (ENTRegistroAsistenciaDetalle c2 in CNAsistenciasDetalle.gFilasModificadas.Where(c2 => c2.RegistroAsistenciaID == cabecera.RegistroAsistenciaID))
										{
											var RD = new
											{
												id = c2.RegistroAsistenciaDetalleID,
												HorasAsistidas = Convert.ToString(c2.HorasAsistidas),
												Justificacion = c2.DescripcionJustificacion,
												UsuarioID = appSession.UsuarioID,
												EmpresaID = appSession.EmpresaID
											};
											conn.Execute("uspInsertUpdRegistroAsistenciaDetallePorID", RD, transaction: Transaccion, commandType: CommandType.StoredProcedure);
										}
										break;
									}
								}

								// For each detail marked "J", the student's latest enrollment gets
								// FaltasAsistencias "J" through its own stored procedure.
								foreach (ENTRegistroAsistenciaDetalle c3 in _D.Where(c3 => (c3.RegistroAsistenciaID == cabecera.RegistroAsistenciaID && c3.HorasAsistidas == "J")).ToList())
								{
									var UM_ = new
									{
										PeriodoID = cabecera.PeriodoID,
										CarreraID = cabecera.CarreraID,
										SemestreID = cabecera.SemestreID,
										TurnoID = cabecera.TurnoID,
										SeccionID = Convert.ToString(cabecera.SeccionID),
										AlumnoID = c3.AlumnoID,
										FaltasAsistencias = "J",
										UsuarioID = appSession.UsuarioID,
										EmpresaID = appSession.EmpresaID
									};
									conn.Execute("uspUpdUltimaMatriculaAlumnoFaltasAsistencias", UM_, transaction: Transaccion, commandType: CommandType.StoredProcedure);
								}
								#endregion
							}
							else
							{
								// For a stored header, only new detail rows are inserted. Changed
								// ones are handled in the next loop.
								foreach (ENTRegistroAsistenciaDetalle c in _D.Where(c => (c.RegistroAsistenciaID == cabecera.RegistroAsistenciaID)).OrderBy(c => (c.RegistroAsistenciaID)))
								{
									if (c.RegistroAsistenciaDetalleID <= 0)
									{
										var RD = new
										{
											RegistroAsistenciaID = cabecera.RegistroAsistenciaID,
											AlumnoID = c.AlumnoID,
											HorasAsistidas = Convert.ToString(c.HorasAsistidas),
											Justificacion = Convert.ToString(c.DescripcionJustificacion),
											UsuarioID = appSession.UsuarioID,
											smrID = appSession.SucursalID,
											EmpresaID = appSession.EmpresaID
										};
										conn.Execute("uspInsertUpdRegistroAsistenciaDetalle", RD, transaction: Transaccion, commandType: CommandType.StoredProcedure);
									}
								}

								// Modified details come from the comparison list rather than from
								// _D, so unchanged rows are never rewritten.
								foreach (ENTRegistroAsistenciaDetalle c in CNAsistenciasDetalle.gFilasModificadas.Where(c => c.RegistroAsistenciaID == cabecera.RegistroAsistenciaID))
								{
									var RD = new
									{
										id = c.RegistroAsistenciaDetalleID,
										HorasAsistidas = Convert.ToString(c.HorasAsistidas),
										Justificacion = c.DescripcionJustificacion,
										UsuarioID = appSession.UsuarioID,
										EmpresaID = appSession.EmpresaID
									};
									conn.Execute("uspInsertUpdRegistroAsistenciaDetallePorID", RD, transaction: Transaccion, commandType: CommandType.StoredProcedure);
								}
							}
						}

						// Header field changes are written after all detail work, using the edited
						// values captured by mpControlListaCabecera.
						foreach (var itemCabeceraModificada in gFilasModificadasCabe)
						{
							var RA_ = new
							{
								id = itemCabeceraModificada.RegistroAsistenciaID,
								FechaSesion = itemCabeceraModificada.FechaSesion,
								HorasDictadas = Convert.ToString(itemCabeceraModificada.HorasDictadas),
								Desarrollo = itemCabeceraModificada.Desarrollo,
								TipoDesarrolloID = itemCabeceraModificada.TipoDesarrolloID,
								TipoFechaID = itemCabeceraModificada.TipoFechaID,
								UsuarioID = appSession.UsuarioID,
								EmpresaID = appSession.EmpresaID
							};
							conn.Execute("uspInsertUpdRegistroAsistenciaPorID", RA_, transaction: Transaccion, commandType: CommandType.StoredProcedure);
						}

						// The commit happens only when every insert and update succeeded.
						Transaccion.Commit();
					}
					catch (Exception ex)
					{
						// Both branches add the same message. After the rollback, the method
						// returns false.
						if (ex.InnerException != null)
							appSession.ErrorMsg.Add(ex.InnerException == null ? ex.Message : ex.InnerException.Message);
						else
							appSession.ErrorMsg.Add(ex.Message);
						// Rollback undoes every header and detail written in this call before
						// false is returned.
						Transaccion.Rollback();
						return false;
					}
					finally
					{
						if (Transaccion != null) { Transaccion.Dispose(); }
					}
				}

				// Reached only after a successful commit.
				return true;
			}
			catch (Exception ex)
			{
				// Catches failures outside the transaction, such as in the change comparison or
				// while opening the connection.
				appSession.ErrorMsg.Add(ex.InnerException == null ? ex.Message : ex.InnerException.Message);
				return false;
			}
		}

		/// <summary>
		/// The two values accepted by the _Origen parameter of
		/// mpObtenerRegistroAsistenciasConPorcentaje.
		/// </summary>
		public enum enDesdeFormularioOReporte
		{
			enFormulario,
			enReporte
		}
	}
}
