/*
 * Reads and writes grade-recording data through Dapper calls to SQL Server stored procedures, each
 * on a connection built from the session's EmpresaID and disposed at the end of its using block.
 * mpValidarFechaNotas decides whether grades may be entered now, using system flags and the unit's
 * date range from mpObtenerFechasUnidad, a range that mpModificarFechasUnidad writes. The three
 * grade-saving methods call one procedure and differ only in which of the previous and new values
 * is sent as null. Write methods signal failure by returning false and adding a message to
 * appSession.ErrorMsg, shared state that callers read afterward. The static helpers and the
 * attendance methods turn loaded rows into per-subject strings and numbered lists.
 */
using PeldeZa;
using static AppNeg.CNEnumeraciones;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using Dapper;

namespace AppNeg
{
	public partial class CNNotas
	{
		/// <summary>
		/// Returns true unless a rule forbids entry. The date-range check and the total block
		/// exclude each other: when cgVerificarTerminoFechaUnidad is "1" the block flag is never
		/// read, and if that case finds no dates for the unit the method falls through to true.
		/// </summary>
		public bool mpValidarFechaNotas(Int16 periodoID, Int16 carreraID, byte semestreID, Int16 materiaID, byte turnoID, string seccionID, byte unidadID)
		{
			CNSistema objCNSistema = new CNSistema(appSession);

			if (objCNSistema.cgVerificarTerminoFechaUnidad == "1")//Verificar el término de las fechas del registro de notas
			{
				var lFechasUnidad = mpObtenerFechasUnidad(periodoID, carreraID, semestreID, materiaID, turnoID, seccionID, unidadID);

				// Only the first returned row is compared; with no rows there is no range to
				// enforce, so control reaches the final return true.
				if (lFechasUnidad.Count > 0)
				{
					// The server time is formatted as a short date and parsed back, which drops
					// the time, so the comparison is by day with both ends inclusive. Example:
					// with a range from day 1 to day 10 stored at midnight, a server time of 15:00
					// on day 10 becomes midnight of day 10, which is not after FechaFin, so entry
					// is allowed.
					DateTime fechaActual = Convert.ToDateTime(objCNSistema.mpObtenerFechaServer().ToShortDateString());

					//Verificar que las fechas del registro de notas estén en el rango que ha especificado el administrador de sistemas
                    if (fechaActual >= lFechasUnidad[0].FechaInicio && fechaActual <= lFechasUnidad[0].FechaFin)
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }
				}
			}
			else if (objCNSistema.cgBloqueaIngresoNotas == "1")//Verificar el boqueo total del registro de notas
			{
				// Reached only when the date-range flag is not "1"; a true block state from the
				// configuration makes the method refuse entry.
				var objCNConfiguracionSistema = new CNConfiguracionSistema(appSession);
				var bloqueoIngresoNotas = objCNConfiguracionSistema.mpObtenerEstadoBloqueoIngresoNotas();

                if(bloqueoIngresoNotas)
                {
                    return false;
                }
			}

			return true;
		}


		/// <summary>
		/// Runs the header procedure for one unit of a subject group, with the session's EmpresaID
		/// added to the key, and returns every row; Dapper opens the closed connection for the
		/// call. Exceptions here propagate to the caller, unlike the write methods below, which
		/// catch them.
		/// </summary>
		public List<ENTGetRegistroNotasCabecera_Result> mpObtenerFechasUnidad(Int16 periodoID, Int16 carreraID, byte semestreID, Int16 materiaID, byte turnoID, string seccionID, byte unidadID)
		{
			List<ENTGetRegistroNotasCabecera_Result> lFechasUnidad = new List<ENTGetRegistroNotasCabecera_Result>();

            using (var cn = new System.Data.SqlClient.SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                var parameters = new
                {
                    periodoID = periodoID,
                    carreraID = carreraID,
                    semestreID = semestreID,
                    materiaID = materiaID,
                    turnoID = turnoID,
                    seccionID = seccionID,
                    unidadID = unidadID,
                    empresaID = appSession.EmpresaID
                };

                var query = @"SPGetRegistroNotasCabecera";

                lFechasUnidad = cn.Query<ENTGetRegistroNotasCabecera_Result>(query, parameters, commandType: System.Data.CommandType.StoredProcedure).ToList();
            }

			return lFechasUnidad;
		}

		/// <summary>
		/// Writes the start and end dates for the given unit key. Returns true only when the
		/// procedure finishes without an exception; otherwise a message is added to ErrorMsg and
		/// false is returned.
		/// </summary>
		public bool mpModificarFechasUnidad(Int16 periodoID, Int16 carreraID, byte semestreID, Int16 materiaID, byte turnoID, string seccionID, byte unidadID, DateTime fechaInicio, DateTime fechaFin)
		{
			try
			{
                using (var cn = new System.Data.SqlClient.SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                {
                    var parameters = new
                    {
                        empresaID = appSession.EmpresaID,
                        periodoID = periodoID,
                        carreraID = carreraID,
                        semestreID = semestreID,
                        materiaID = materiaID,
                        turnoID = turnoID,
                        seccionID = seccionID,
                        unidadID = unidadID,
                        fechaInicio = fechaInicio,
                        fechaFin = fechaFin
                    };

                    var sql = @"SPInsUdpRegistroNotasCabecera";

                    cn.Execute(sql, parameters, commandType: System.Data.CommandType.StoredProcedure);

                    return true;
                }
			}
			catch (Exception ex)
			{
				// Only one level of InnerException is checked; when present, its message replaces
				// the wrapper's.
				appSession.ErrorMsg.Add(ex.InnerException == null ? ex.Message : ex.InnerException.Message);
				return false;
			}
		}

		/// <summary>
		/// Saves a changed grade by sending both the old and the new value with the session's
		/// UsuarioID, SucursalID and EmpresaID. This method does not clear ErrorMsg first, so
		/// earlier messages stay in the list next to any new one.
		/// </summary>
		public bool mpModificarNota(int registroNotasID, int _RegistroNotasDetalleID, int criterioID, int _AlumnoID, decimal _NotaAnterior, decimal _NotaAModificar)
		{
			try
			{
                using (var cn = new System.Data.SqlClient.SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                {
                    var parameters = new
                    {
                        registroNotasID = registroNotasID,
                        registroNotasDetalleID = _RegistroNotasDetalleID,
                        criterioID = criterioID,
                        alumnoID = _AlumnoID,
                        pNotaAnterior = _NotaAnterior,
                        pNota = _NotaAModificar,
                        usuarioAuditoriaID = appSession.UsuarioID,
                        sucursalID = appSession.SucursalID,
                        empresaID = appSession.EmpresaID
                    };

                    var sql = @"SPInsUpdRegistroNotasDetalleValorNota";

                    cn.Execute(sql, parameters, commandType: System.Data.CommandType.StoredProcedure);

                    return true;
                }
			}
			catch (Exception ex)
			{
				appSession.ErrorMsg.Add(ex.InnerException == null ? ex.Message : ex.InnerException.Message);
				return false;
			}
		}

		/// <summary>
		/// Same call as mpModificarNota, for a cell that had no previous grade. The cast gives the
		/// anonymous property a type, since a bare null would not compile, and the null value
		/// reaches the procedure as a database null.
		/// </summary>
		public bool mpModificarNotaAnteriorVacia(int registroNotasID, int _RegistroNotasDetalleID, int criterioID, int _AlumnoID, decimal _NotaAModificar)
		{
			try
			{
				// Clearing first means that after a failure ErrorMsg holds only this call's
				// message.
				appSession.ErrorMsg.Clear();

                using (var cn = new System.Data.SqlClient.SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                {
                    var parameters = new
                    {
                        registroNotasID = registroNotasID,
                        registroNotasDetalleID = _RegistroNotasDetalleID,
                        criterioID = criterioID,
                        alumnoID = _AlumnoID,
                        pNotaAnterior = (decimal?)null,
                        pNota = _NotaAModificar,
                        usuarioAuditoriaID = appSession.UsuarioID,
                        sucursalID = appSession.SucursalID,
                        empresaID = appSession.EmpresaID
                    };

                    var sql = @"SPInsUpdRegistroNotasDetalleValorNota";

                    cn.Execute(sql, parameters, commandType: System.Data.CommandType.StoredProcedure);

                    return true;
                }
			}
			catch (Exception ex)
			{
				appSession.ErrorMsg.Add(ex.InnerException == null ? ex.Message : ex.InnerException.Message);
				return false;
			}
		}

		/// <summary>
		/// Counterpart for erasing a grade: the old value is sent and pNota goes as a database
		/// null.
		/// </summary>
		public bool mpModificarNuevaNotaVacia(int registroNotasID, int _RegistroNotasDetalleID, int criterioID, int _AlumnoID, decimal _NotaAnterior)
		{
			try
			{
                using (var cn = new System.Data.SqlClient.SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                {
                    var parameters = new
                    {
                        registroNotasID = registroNotasID,
                        registroNotasDetalleID = _RegistroNotasDetalleID,
                        criterioID = criterioID,
                        alumnoID = _AlumnoID,
                        pNotaAnterior = _NotaAnterior,
                        pNota = (decimal?)null,
                        usuarioAuditoriaID = appSession.UsuarioID,
                        sucursalID = appSession.SucursalID,
                        empresaID = appSession.EmpresaID
                    };

                    var sql = @"SPInsUpdRegistroNotasDetalleValorNota";

                    cn.Execute(sql, parameters, commandType: System.Data.CommandType.StoredProcedure);

                    return true;
                }
			}
			catch (Exception ex)
			{
				appSession.ErrorMsg.Add(ex.InnerException == null ? ex.Message : ex.InnerException.Message);
				return false;
			}
		}

		/// <summary>
		/// Checks run in order: a null or empty description is rejected first, then the ID must be
		/// positive, and only then is the procedure called. A zero or negative criterioID never
		/// reaches the database and gets the plan-details message.
		/// </summary>
		public bool mpActualizarCriterioEvaluacion(int criterioID, string descripcionCriterio)
		{
			try
			{
				if (string.IsNullOrEmpty(descripcionCriterio))
				{
					appSession.ErrorMsg.Add("No se puede guardar un criterio de evaluación en blanco.");
					return false;
				}

				if (criterioID > 0)
				{
                    using (var cn = new System.Data.SqlClient.SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                    {
                        // Trim removes surrounding spaces so the stored description has none at
                        // either end.
                        var parameters = new
                        {
                            descripcion = descripcionCriterio.Trim(),
                            criterioID = criterioID
                        };

                        var query = @"SPInsUpdCriteriosEvaluacion";

                        // The procedure's result is not read; reaching the return without an
                        // exception counts as success.
                        cn.Execute(query, parameters, commandType: System.Data.CommandType.StoredProcedure);
                    }

					return true;
				}
				else
				{
					appSession.ErrorMsg.Add("El criterio de evaluación tiene que estar incluido en los planes detalles para activarlo.");
					return false;
				}
			}
			catch (Exception ex)
			{
				var mensaje = ex.InnerException == null ? ex.Message : ex.InnerException.Message;
				appSession.ErrorMsg.Add(mensaje);
				return false;
			}
		}

		/// <summary>
		/// Runs the verification procedure for one student in one subject group, forwarding the
		/// fields of datos plus the session's EmpresaID, and returns every row; exceptions
		/// propagate.
		/// </summary>
		public List<ENTGetRegistroNotasSubsaIngreso_Result> mpObtenerVerificacionSubsanacion(ENTRegistroNotaSubsaIngreso datos)
		{
			List<ENTGetRegistroNotasSubsaIngreso_Result> lista = new List<ENTGetRegistroNotasSubsaIngreso_Result>();

            using (var cn = new System.Data.SqlClient.SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                var parameters = new
                {
                    PeriodoID = datos.PeriodoID,
                    SemestreID = datos.SemestreID,
                    CarreraID = datos.CarreraID,
                    MateriaID = datos.MateriaID,
                    TurnoID = datos.TurnoID,
                    SeccionID = datos.SeccionID,
                    AlumnoID = datos.AlumnoID,
                    EmpresaID = appSession.EmpresaID
                };

                var query = @"spObtenerVerificacionSubsanatoriosIngresoNota";

                lista = cn.Query<ENTGetRegistroNotasSubsaIngreso_Result>(query, parameters, commandType: System.Data.CommandType.StoredProcedure).ToList();
            }

			return lista;
		}


		/// <summary>
		/// Returns the first matching row's NotaFinal after a decimal round trip, so "085" comes
		/// back as "85" and "85.50" stays "85.50", while an empty string gives "0". With no
		/// matching row the result is an empty string, which lets the caller tell no data from a
		/// zero grade. Parsing uses the current culture, and non-numeric text throws
		/// FormatException.
		/// </summary>
		public static string mpObtenerNotasXMateriaYAlumno(Int16 _MateriaID, Int32 _AlumnoID,
			List<ENTGetNotasAlumnosGen_Result> _ListaCargada)
		{
			string valor = string.Empty;

			var _Lista = _ListaCargada.Where(x => x.AlumnoID == _AlumnoID && x.MateriaID == _MateriaID).ToList();

			if (_Lista.Count > 0)
				valor = Convert.ToDecimal(_Lista[0].NotaFinal == string.Empty ? "0" : _Lista[0].NotaFinal).ToString();

			return valor;
		}

		/// <summary>
		/// Unlike the grade helper, this defaults to "0" when no row matches, and the value is
		/// returned as stored, not parsed, except that an empty string becomes "0".
		/// </summary>
		public static string mpObtenerAsistenciasXMateriaYAlumno(Int16 _MateriaID, Int32 _AlumnoID,
			List<ENTGetNotasAlumnosGen_Result> _ListaCargada)
		{
			string valor = "0";

			var _Lista = _ListaCargada.Where(x => x.AlumnoID == _AlumnoID && x.MateriaID == _MateriaID).ToList();

			if (_Lista.Count > 0)
				valor = Convert.ToString(_Lista[0].PorcentajeAsistencia == string.Empty ? "0" : _Lista[0].PorcentajeAsistencia);

			return valor;
		}

		/// <summary>
		/// Collects every problem before deciding: ErrorMsg is cleared, each failed rule adds a
		/// message without stopping, and the result is true only when the list is still empty.
		/// After the call ErrorMsg therefore holds exactly this check's reasons.
		/// </summary>
		private bool ValidarCargaNotas(List<ENTGetPlanEstudiosDetalleXCamposTodos_Result> lMateriasPeriodo,
			List<ENTTGEN> lMesePeriodo, List<ENTGetRegistroNotasXPeriodo_Result> lRegistroNotas, byte _EmpresaID,
			DateTime fecficial, DateTime fechaFin)
		{
			appSession.ErrorMsg.Clear();

			if (lMateriasPeriodo.Count == 0)
			{
				appSession.ErrorMsg.Add("No existen materias con ese periodo");
			}
			// An inverted range is reported, and the window test in the loop then matches no rows.
			if (fechaFin < fecficial)
			{
				appSession.ErrorMsg.Add("Fecha Final es menor a fecha inicial");
			}
			if (lMesePeriodo.Count() == 0)
			{
				appSession.ErrorMsg.Add("No existe periodo con meses ");
			}
			foreach (ENTGetPlanEstudiosDetalleXCamposTodos_Result mat in lMateriasPeriodo)
			{
				foreach (ENTTGEN item in lMesePeriodo)
				{
					// For each subject and each month, any existing registration dated inside the
					// inclusive range whose Mes equals the month's Valor adds a message naming
					// that subject and month. Trace: two subjects and three months, with one month
					// matching, give two messages, one per subject.
					if (lRegistroNotas.Where(x => x.FechaRegistro >= fecficial && x.FechaRegistro <= fechaFin
					&& x.Mes == item.Valor).ToList().Count > 0)
					{
						appSession.ErrorMsg.Add("Periodo " + mat.NombrePeriodo + " carrera " + mat.NombreCarrera + " Mode "
						+ mat.TituloModulo + " materia " + mat.NombreMateria + " Turno " + mat.NombreTurno + " Seccion " + mat.AliasSeccion
						+ " Mes " + item.Descripcion);
					}
				}
				// A DocenteID of 0 is treated as no teacher assigned.
				if (mat.DocenteID == 0)
				{
					appSession.ErrorMsg.Add("No existe un docente asignado a la materia " + mat.NombreMateria + " Del semestre : "
						+ mat.SemestreID.ToString() + " o puede no existir en Parametizacion de Docentes Seccion");
				}

			}

			if (appSession.ErrorMsg.Count > 0)
			{

				return false;
			}
			else
			{
				return true;
			}
		}

		/// <summary>
		/// Builds one attendance row per subject. Records come from CNReportes with withdrawn
		/// students excluded at the source, are grouped by MateriaID keeping the first record of
		/// each group, and are ordered by MateriaID; CNAsistencias then computes the percentages.
		/// An empty filtered list gives an empty result.
		/// </summary>
		public List<ENTGetNotasAlumnosGen_Result> mlObtenerConsolidadoAsistenciasConPorcentaje(Int16 _PeriodoID, byte _SemestreID, Int16 _CarreraID,
            Int16 _MateriaID, byte _TurnoID, string _SeccionID, int _AlumnoID, byte _UnidadID, List<ENTGetRegistroAsistencias_Result> _RegistroAsistencias,
            enTipoReporte _TipoReporte)
        {
            CNReportes objCNReportes = new CNReportes(appSession);
            ENTGetNotasAlumnosGen_Result objNotas;
            List<ENTGetRegistroAsistencias_Result> lRegistroAsistenciasConFiltro;
            List<ENTGetNotasAlumnosGen_Result> _ListaCargada = new List<ENTGetNotasAlumnosGen_Result>();
            CNMateria objCNMateria = new CNMateria(appSession);
            CNCarrera objCNCarrera = new CNCarrera(appSession);
            List<ENTMateria> lMateria = objCNMateria.mpObtenerMateriasAll();
            lRegistroAsistenciasConFiltro = (objCNReportes.mpObtenerRegistroAsistencias(_RegistroAsistencias, _PeriodoID, _SemestreID, _CarreraID, _MateriaID, _TurnoID,
                            _SeccionID, _AlumnoID, 0, CNAsistencias.enDesdeFormularioOReporte.enReporte, enAsistenciasAlumnoConFiltroRetirados.enExcluirRetiradosDesdeOrigen).ToList());


            CNAsistencias objCNAsistencias = new CNAsistencias(appSession);
            if (lRegistroAsistenciasConFiltro.Count > 0)
            {
                // The career name is read once, from the first filtered record's CarreraID, and
                // copied to every row.
                List<ENTGetCarrera_Result> auxlCarrera = objCNCarrera.mpObtenerCarrerasXIDBD(Convert.ToInt16(lRegistroAsistenciasConFiltro[0].CarreraID)).ToList();
                foreach (var group in lRegistroAsistenciasConFiltro.GroupBy(x => x.MateriaID).Select(x => x.First())
                    .ToList().OrderBy(x => x.MateriaID))
                {

                    objNotas = new ENTGetNotasAlumnosGen_Result();
                    objNotas.AlumnoID = group.AlumnoID;
                    objNotas.MateriaID = group.MateriaID;
                    objNotas.NombreCarrera = auxlCarrera[0].NombreCarrera;
                    // SingleOrDefault leaves NombreMateria unset when no subject matches and
                    // throws if two subjects share the ID.
                    ENTMateria entMateria = lMateria.Where(x => x.MateriaID == group.MateriaID).SingleOrDefault();
                    if (entMateria != null)
                    {
                        objNotas.NombreMateria = entMateria.NombreMateria;
                    }

                    // Only an exact match of EstadoMatriculaID with this fixed text yields
                    // "RESERVADO"; any other value, null included, gives an empty string.
                    objNotas.DescripcionEstadoMatricula = group.EstadoMatriculaID == "-2019907192" ? "RESERVADO" : "";

                    // Percentages are computed over the whole filtered list for this group's
                    // MateriaID, together with the caller's other filters.
                    var objEntAsistenciaInasistencia = objCNAsistencias.mpObtenerRegistroAsistenciasPorcentajeAlumno(lRegistroAsistenciasConFiltro, _PeriodoID, _SemestreID, _CarreraID, Convert.ToInt16(group.MateriaID), _TurnoID, _SeccionID, _AlumnoID);

                    objNotas.PorcentajeAsistencia = Convert.ToString(objEntAsistenciaInasistencia.PorAsistencia);
                    // Attendance is kept as its full value in text, while absence goes through
                    // Convert.ToInt32 first, so it is stored as a whole number.
                    objNotas.PorcentajeInasistencia = Convert.ToInt32(objEntAsistenciaInasistencia.PorInasistencia).ToString();


                    _ListaCargada.Add(objNotas);
                }
            }

            return _ListaCargada;
        }

        /// <summary>
        /// Produces a per-subject attendance summary for one student in one period and career. The
        /// other filters go in as 0 or empty with no preloaded records, then the rows get student
        /// and subject names and whole-number percentages, are sorted by subject name and are
        /// numbered.
        /// </summary>
        public List<ENTGetNotasAlumnosGen_Result> mlAsistenciasCalculadas(Int16 PeriodoID, Int16 CarreraID, int _AlumnoID)
        {
            CNAlumno objCNAlumnointc = new CNAlumno(appSession);
            CNMateria objCNMateria = new CNMateria(appSession);
            List<ENTMateria> lMateria = objCNMateria.mpObtenerMateriasAll();
            // The student is loaded once, and the full name is copied into each row whose subject
            // is found.
            ENTAlumno objEntAlumno = objCNAlumnointc.mpObtenerAlumnoPorID(_AlumnoID);
            List<ENTGetNotasAlumnosGen_Result> lRegistroAsistencias;
            lRegistroAsistencias = mlObtenerConsolidadoAsistenciasConPorcentaje(PeriodoID, 0, CarreraID, 0, 0, string.Empty, _AlumnoID, 0, null, enTipoReporte.enReportePorAlumno).ToList();
            foreach (var group in lRegistroAsistencias)
            {
                ENTMateria entMateria = lMateria.Where(x => x.MateriaID == group.MateriaID).SingleOrDefault();
                // Rows whose subject is not found keep their percentage text unchanged and get no
                // student name. Convert.ToInt32 of a decimal rounds halves to even, so 72.5 gives
                // 72 and 73.5 gives 74.
                if (entMateria != null)
                {
                    group.NombresAlumno = objEntAlumno.NombresCompletosAlumno;
                    group.NombreMateria = entMateria.NombreMateria;
                    // This re-parses the string produced above as a decimal and rounds it to an integer.
                    group.PorcentajeAsistencia = Convert.ToInt32(Convert.ToDecimal(group.PorcentajeAsistencia)).ToString();
                    // Absence text is already a whole number from
                    // mlObtenerConsolidadoAsistenciasConPorcentaje, so this parse keeps the same
                    // value.
                    group.PorcentajeInasistencia = Convert.ToInt32(group.PorcentajeInasistencia).ToString();
                }
            }
            // Sorting happens after the names are filled in; rows left with a null NombreMateria
            // sort first.
            lRegistroAsistencias = lRegistroAsistencias.OrderBy(x => x.NombreMateria).ToList();
            // Numbering starts at 1 and follows the sorted order, so subjects A, B and C get 1, 2
            // and 3.
            Int32 ordenRegistro = 1;
            foreach (ENTGetNotasAlumnosGen_Result ent in lRegistroAsistencias)
            {
                ent.OrdenRegistro = ordenRegistro;
                ordenRegistro++;
            }
            return lRegistroAsistencias;
        }
	}
}
