/*
 * Builds the data for a group's attendance screen. The date-range query enriches enrollment rows
 * with period, career, branch and cycle names from catalogs loaded in memory, and the shift query
 * returns a group's shifts as stored. The main method checks the teacher's schedule when required
 * and loads the regular students with their attendance percentages. It then either records the
 * teacher's first mark on today's existing attendance header or creates and saves a new header
 * with one detail per student. Callers must tell apart three results: null (schedule check
 * failed), an empty list (no students, or the save failed), and a single placeholder row (marking
 * window passed).
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Web;
using Dapper;
using PeldeZa;


namespace AppNeg
{
    public partial class CNMatricula
    {
        /// <summary>
        /// Returns the enrollments whose dates fall in the range, after dropping rows without an
        /// entry date, with display names filled in from reference catalogs.
        /// </summary>
        public List<ENTGetMatriculasPeriodoAll_Result> mpObtenerAlumnosAllXFecha(DateTime fechaIni, DateTime fechaFin)
        {
            // The catalogs are loaded once, before the query, so the enrichment loop below matches
            // in memory instead of calling the database once per row.
            CNCarrera LNCarrera = new CNCarrera(appSession);
            CNPeriodo LNPeriodo = new CNPeriodo(appSession);
            CNSucursal LNSucursal = new CNSucursal(appSession);
            CNPensunDetalleCiclo LNPensunDetalleCiclo = new CNPensunDetalleCiclo(appSession);
            CNTablaGenerica LNTablaGenerica = new CNTablaGenerica(appSession);

            List<ENTGetPeriodos_Result> _Periodos = LNPeriodo.mpObtenerPeriodosAll();
            List<ENTCarrera> _Carreras = LNCarrera.mpObtenerCarrerasAll();
            List<ENTGetSucursalAll_Result> _Sedes = LNSucursal.mpObtenerSucursales();
            List<ENTGetPensunDetalleCicloAll_Result> _NombresCiclo = LNPensunDetalleCiclo.mpObtenerNombreEtapaAll();
            List<ENTTablaGenerica> _TablaModalidad = LNTablaGenerica.mpDevolverDescripcionValorTGBD(ENTTablaGenerica.enCatalogo090ModalidadEstudio);

            var _lst = new List<ENTGetMatriculasPeriodoAll_Result>();

            using (SqlConnection con = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                // The start and end dates are passed to the procedure to filter the range.
                var parameters = new { FechaIni = fechaIni, FechaFin = fechaFin, Empresa = appSession.EmpresaID };

                // Dapper maps result columns to properties by name, and the company ID passed to
                // the procedure comes from the session, like the connection.
                _lst.AddRange(con.Query<ENTGetMatriculasPeriodoAll_Result>("spGetMatriculasPeriodoAllXFecha",
                                                  parameters,
                                                  commandType: CommandType.StoredProcedure
                                                  ).ToList());
            }

            // Enrollments with a null FechaIngreso are removed before enrichment, so the caller
            // never sees them.
            _lst = _lst.Where(_m => _m.FechaIngreso != null).ToList();

            foreach (var _item in _lst)
            {
                // SingleOrDefault returns null when no period matches, and that leaves the name
                // unset; it throws InvalidOperationException if the catalog holds two periods with
                // the same ID.
                var _Periodo = _Periodos.Where(c => c.PeriodoID == _item.PeriodoID).SingleOrDefault();
                if (_Periodo != null) _item.NombrePeriodo = _Periodo.NombrePeriodo;

                var _Carrera = _Carreras.Where(c => c.CarreraID == _item.CarreraID).SingleOrDefault();
                if (_Carrera != null)
                {
                    _item.TipoCarreraID = _Carrera.TipoCarreraID;
                    _item.NombreCarrera = _Carrera.NombreCarrera;
                }

                var _Sede = _Sedes.Where(c => c.SucursalID == _item.SucursalID).SingleOrDefault();
                if (_Sede != null) _item.NombreSucursal = _Sede.NombreSucursal;

                // The cycle title is matched on both career and SemestreID against CicloID, and
                // the first match wins when there are several.
                var _NombreCiclos = _NombresCiclo.Where(c => c.CarreraID == _item.CarreraID && c.CicloID == _item.SemestreID).ToList();
                if (_NombreCiclos.Count > 0)
                {
                    _item.TituloCiclo = _NombreCiclos[0].Titulo;
                }
                else
                {
                    // With no career-specific title, the row falls back to the study-mode catalog,
                    // matching its Valor against ModoEstudioID.
                    var _NombreCicloXDefecto = _TablaModalidad.Where(c => c.Valor == _item.ModoEstudioID).ToList();
                    if (_NombreCicloXDefecto.Count > 0)
                    {
                        _item.TituloCiclo = _NombreCicloXDefecto[0].Descripcion + " " + "Semestre" + _item.SemestreID;
                    }
                    else
                    {
                        _item.TituloCiclo = "Semestre" + _item.SemestreID;
                    }
                }
            }

            return _lst;
        }

        /// <summary>
        /// Passes the period, career, semester and company to spGetTurnosPlan and returns the rows
        /// unchanged; an empty list means no shifts were found.
        /// </summary>
        public List<ENTGetTurnosPlan_Result> mpObtenerTurnosDT(Int16 _CarreraID, Byte _SemestreID, Int16 _PeriodoID)
        {
            var _lst = new List<ENTGetTurnosPlan_Result>();

            using (SqlConnection con = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                var parameters = new { PeriodoID = _PeriodoID, CarreraID = _CarreraID, SemestreID = _SemestreID, Empresa = appSession.EmpresaID };

                _lst.AddRange(con.Query<ENTGetTurnosPlan_Result>("spGetTurnosPlan",
                                                  parameters,
                                                  commandType: CommandType.StoredProcedure
                                                  ).ToList());
            }

            return _lst;
        }

        /// <summary>
        /// Returns one row per regular student for the group on the session day, and as a side
        /// effect records the teacher's mark or creates the day's attendance register.
        /// </summary>
        public List<ENTGetRegistroAsistencias_Result> mpTraerListaAlumnosYMarcarInicioSesionDocente(Int16 periodoID, Byte semestreID, Int16 carreraID, Int16 materiaID, Byte turnoID, String seccionID, Int32 docenteID, DateTime fechaSesion, Int32 horarioAcademicoID)
        {
            // Errors are cleared first so that any message the caller reads after a null or empty
            // result comes from this call.
            appSession.ErrorMsg.Clear();
            CNFunciones LNFunciones = new CNFunciones(appSession);
            CNSistema LNSistema = new CNSistema(appSession);
            CNReportes LNReportes = new CNReportes(appSession);
            CNCarrera LNCarrera = new CNCarrera(appSession);
            CNAsistencias LNAsistencias = new CNAsistencias(appSession);
            CNAgenda LNAgenda = new CNAgenda(appSession);
            CNJustificacionAsistencia LNJustificacionAsistencia = new CNJustificacionAsistencia(appSession);

            var FechaActualEnBD = fechaSesion;
            {
                // The schedule check runs only when the attendance-by-academic-schedule parameter
                // is on and the career is of the pre-career type; otherwise teachers are not
                // checked against the agenda.
                if (LNFunciones.mpDevolverValorParametro(ENTSistemaParametro.enAsistenciaPorHorarioAcademico, appSession.EmpresaID) == ENTSistemaParametro.enValorSI)
                {
                    var _carreras = LNCarrera.mpObtenerCarrerasXIDBD(Convert.ToInt16(carreraID));

                    if (_carreras.Count > 0 && _carreras[0].TipoCarreraID == ENTCarrera.enTipoCarreraPrecarrera)
                    {
                        // The agenda is checked for the session date with its time removed,
                        // because it is converted to a short date string and back.
                        if (!LNAgenda.mpObtenerHorarioDiaXDocente(Convert.ToInt16(docenteID), Convert.ToDateTime(FechaActualEnBD.ToShortDateString()), Convert.ToInt16(materiaID)))
                        {
                            appSession.ErrorMsg.Add("Usted no cuenta con las horas de Clases por favor coordiar con su monitor o con la Dirección de Escula.");
                            // Null, not an empty list, signals a schedule failure; the message is
                            // in appSession.ErrorMsg.
                            return null;
                        }
                    }
                }
            }


            // Only students in regular enrollment status are listed, and the section is trimmed
            // here and everywhere below, so padded section codes still match.
            var _lstMatriculaAlumnos = mpTraerListaAlumnosMatricula(Convert.ToInt16(periodoID), Convert.ToByte(semestreID), Convert.ToInt16(carreraID), Convert.ToInt16(materiaID), Convert.ToByte(turnoID), Convert.ToString(seccionID).Trim(),
                CNEnumeraciones.enEstadoMatricula.enRegulares);

            var _totalMatriculados = _lstMatriculaAlumnos.Count();

            if (_totalMatriculados == 0)
            {
                appSession.ErrorMsg.Add("No existen Alumnos Matriculados o cambios de Grupos Aprobados para esta materia.");
                // An empty list with a message means nobody is enrolled, and nothing is written to
                // the database.
                return new List<ENTGetRegistroAsistencias_Result>();
            }

            var _lstJustificaciones = LNJustificacionAsistencia.mpObtenerAlumnosConJustificaciones(Convert.ToInt16(periodoID), Convert.ToInt16(carreraID), Convert.ToByte(semestreID));

            // From here on, FechaActualEnBD holds the session date at midnight; it is used only
            // through .Date comparisons.
            FechaActualEnBD = Convert.ToDateTime(fechaSesion.ToShortDateString());


            // The full register for the group is loaded once: all of it feeds the percentages, and
            // the slice for the session day decides whether a header already exists.
            var _RegistroAsistencias = LNAsistencias.mpTraerRegistroAsistenciasCabeceraDetalleWeb(Convert.ToInt16(periodoID), Convert.ToByte(semestreID), Convert.ToInt16(carreraID), Convert.ToInt16(materiaID),
                                                          Convert.ToByte(turnoID), Convert.ToString(seccionID).Trim(), null, ENTSistemaParametro.enValorSI);

            var _ListaRegistroAsistencias = (from _registroT in _RegistroAsistencias where _registroT.FechaSesion.Date == FechaActualEnBD.Date select _registroT).ToList();

            var _lstRetorno = new List<ENTGetRegistroAsistencias_Result>();


            // Each returned row starts with the request keys and a default HorasAsistidas of the
            // NO value; one of the branches below overwrites that value.
            foreach (var _alumno in _lstMatriculaAlumnos)
            {
                var _reg = new ENTGetRegistroAsistencias_Result();
                _reg.PeriodoID = Convert.ToInt16(periodoID);
                _reg.SemestreID = Convert.ToByte(semestreID);
                _reg.CarreraID = Convert.ToInt16(carreraID);
                _reg.MateriaID = Convert.ToInt16(materiaID);
                _reg.TurnoID = Convert.ToByte(turnoID);
                _reg.SeccionID = Convert.ToString(seccionID).Trim();
                _reg.FechaSesion = appSession.FechaProceso;
                _reg.AlumnoID = _alumno.AlumnoID;

                _reg.NroDocumento = _alumno.NroDocumento;
                _reg.NombresCompletosAlumno = _alumno.NombresAlumno;
                _reg.HorasAsistidas = ENTSistemaParametro.enValorNO;
                _reg.ModoEstudioID = _alumno.ModoEstudioID;
                _reg.DescripcionModoEstudio = _alumno.DescripcionModoEstudio;

                // Percentages are computed over the whole register, not just today, and stay empty
                // when the helper returns null for a student.
                var _r = LNAsistencias.mpObtenerRegistroAsistenciasPorcentajeAlumno(_RegistroAsistencias,
                     Convert.ToInt16(periodoID),
                     Convert.ToByte(semestreID),
                     Convert.ToInt16(carreraID),
                     Convert.ToInt16(materiaID),
                     Convert.ToByte(turnoID),
                     Convert.ToString(seccionID).Trim(),
                     Convert.ToInt32(_alumno.AlumnoID));


                if (_r != null)
                {
                    _reg.PorcentejaAsistencia = _r.PorAsistencia.ToString();
                    _reg.PorcentejaInasistencia = _r.PorInasistencia.ToString();
                }

                _lstRetorno.Add(_reg);
            }

            // Becomes true only when this call writes the teacher's first mark or creates the
            // session; it decides whether students get the web default code or keep their stored
            // one.
            var _DebeGrabarAsistencia = false;

            if (_ListaRegistroAsistencias.Count > 0)
            {
                // A year of 1 is the default DateTime, so a header whose mark time is unset or
                // default counts as not yet marked by the teacher.
                var DateTemp = (DateTime?)_ListaRegistroAsistencias[0].FechaHoraMarcacionDocente;
                if (!DateTemp.HasValue || DateTemp.Value.Year == 1)
                {

                    using (SqlConnection con = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                    {
                        var parameters = new { Id = _ListaRegistroAsistencias[0].RegistroAsistenciaID, Empresa = appSession.EmpresaID };
                        // The procedure records the mark and returns the stored time; a null
                        // result leaves the flag false and the header unmarked.
                        var Query = con.QuerySingleOrDefault<ENTRegistroAsistenciasPrimerRegUpdate_Result>("spRegistroAsistenciaPrimerRegUpdate",
                                                          parameters,
                                                          commandType: CommandType.StoredProcedure
                                                          );
                        if (Query != null)
                        {
                            _ListaRegistroAsistencias[0].FechaHoraMarcacionDocente = Convert.ToDateTime(Query.FechaHoraMarcacionDocente);
                            _DebeGrabarAsistencia = true;

                            // When the configured web attendance code equals the NO value, a
                            // second procedure is run on the same header with that value as the
                            // scheme.
                            if (LNSistema.cgCodigoLetraAsistenciaWeb == ENTSistemaParametro.enValorNO)
                            {
                                var parametersrien = new { Id = _ListaRegistroAsistencias[0].RegistroAsistenciaID, Esquema = ENTSistemaParametro.enValorNO };
                                con.Execute("spRegistroAsistenciaInicioSesionNoAutoAsistencia",
                                        parametersrien,
                                        commandType: CommandType.StoredProcedure
                                        );

                            }
                        }
                    }
                }

                // If the mark is still unset, this gives year 1, and the check below then always
                // returns the placeholder.
                var _DateTimeMarcacionDocente = Convert.ToDateTime(_ListaRegistroAsistencias[0].FechaHoraMarcacionDocente);

                // Example: marked at 08:00 with the parameter set to 15 minutes, a session time of
                // 08:20 returns the placeholder, while 08:10 goes on to fill the list.
                if (fechaSesion > _DateTimeMarcacionDocente.AddMinutes(Convert.ToInt32(LNSistema.cgMinutosAntesDeHoraSesion)))
                {
                    List<ENTGetRegistroAsistencias_Result> _lstAux = new List<ENTGetRegistroAsistencias_Result>();
                    ENTGetRegistroAsistencias_Result _item = new ENTGetRegistroAsistencias_Result();

                    // The placeholder has AlumnoID 0 and UnidadID 99, and it is returned instead
                    // of any student data, without photos.
                    _item.AlumnoID = 0;
                    _item.UnidadID = 99;
                    _lstAux.Add(_item);
                    return _lstAux;
                }

                // Each row receives the header's mark time and, if the student has a detail for
                // today, that detail's ID and a code: the web default when just marked, otherwise
                // the stored code.
                foreach (var _alumno in _lstRetorno)
                {
                    _alumno.FechaHoraMarcacionDocente = _DateTimeMarcacionDocente;


                    var _ListaRegistroAsitenciaDetalle = (from _registro in _ListaRegistroAsistencias where _registro.AlumnoID == _alumno.AlumnoID select _registro).ToList();
                    if (_ListaRegistroAsitenciaDetalle.Count > 0)
                    {
                        _alumno.RegistroAsistenciaDetalleID = _ListaRegistroAsitenciaDetalle[0].RegistroAsistenciaDetalleID;
                        if (_DebeGrabarAsistencia)
                        {
                            string _codigoAsistencia = LNSistema.cgCodigoLetraAsistenciaWeb;
                            // An empty configured code falls back to the NO value, the same rule
                            // used when building new details.
                            if (_codigoAsistencia == string.Empty) { _codigoAsistencia = ENTSistemaParametro.enValorNO; }
                            _alumno.HorasAsistidas = Convert.ToString(_codigoAsistencia);
                        }
                        else
                        {
                            _alumno.HorasAsistidas = _ListaRegistroAsitenciaDetalle[0].HorasAsistidas;
                        }

                    }
                    else
                    {
                        // Students enrolled after the header was created have no detail yet, so
                        // they get ID 0 and the NO value.
                        _alumno.RegistroAsistenciaDetalleID = 0;
                        _alumno.HorasAsistidas = ENTSistemaParametro.enValorNO;
                    }
                }
            }
            else
            {
                // No header exists for the session day, so one is built and saved with a detail
                // for every student listed.
                _DebeGrabarAsistencia = true;
                ENTRegistroAsistencia _objPadre = new ENTRegistroAsistencia();

                _objPadre.PeriodoID = Convert.ToInt16(periodoID);
                _objPadre.SemestreID = Convert.ToByte(semestreID);
                _objPadre.CarreraID = Convert.ToInt16(carreraID);
                _objPadre.MateriaID = Convert.ToInt16(materiaID);
                _objPadre.TurnoID = Convert.ToByte(turnoID);
                _objPadre.FechaSesion = fechaSesion;
                _objPadre.SeccionID = Convert.ToString(seccionID).Trim();
                _objPadre.DocenteID = docenteID;

                // A new header always starts with unit 1, empty content and fixed SI/NO flags from
                // the system parameters.
                _objPadre.UnidadID = 1;
                _objPadre.Desarrollo = string.Empty;
                _objPadre.TipoDesarrolloID = ENTSistemaParametro.enValorNO;
                _objPadre.TipoFechaID = ENTSistemaParametro.enValorSI;
                _objPadre.HorasDictadas = ENTSistemaParametro.enValorNO;
                // The teacher's mark time comes from LNFunciones.mpGetDateTime rather than from
                // fechaSesion.
                _objPadre.FechaHoraMarcacionDocente = LNFunciones.mpGetDateTime();
                var _ListaJustificaciones = (from _registroT in _lstJustificaciones where _registroT.FechaSesion.Date == FechaActualEnBD.Date select _registroT).ToList();

                var _lstDetalle = new List<ENTRegistroAsistenciaDetalle>();

                foreach (var _alumno in _lstRetorno)
                {
                    var _item = new ENTRegistroAsistenciaDetalle();
                    _item.AlumnoID = _alumno.AlumnoID;
                    var _codigoAsistencia = LNSistema.cgCodigoLetraAsistenciaWeb;
                    if (_codigoAsistencia == string.Empty) { _codigoAsistencia = ENTSistemaParametro.enValorNO; }
                    _item.HorasAsistidas = _codigoAsistencia;
                    _lstDetalle.Add(_item);
                    _alumno.HorasAsistidas = Convert.ToString(_codigoAsistencia);

                    var _ListaJustificacionesAlumno = (from _registro in _ListaJustificaciones where _registro.AlumnoID == _alumno.AlumnoID select _registro).ToList();

                    // A justified student gets the REF value and the justification text on both
                    // the detail to save and the returned row, which overrides the default code.
                    if (_ListaJustificacionesAlumno.Count > 0)
                    {
                        _item.HorasAsistidas = ENTSistemaParametro.enValorREF;
                        _alumno.HorasAsistidas = ENTSistemaParametro.enValorREF;
                        _alumno.Justificacion = _ListaJustificacionesAlumno[0].Descripcion;
                        _item.DescripcionJustificacion = _ListaJustificacionesAlumno[0].Descripcion;
                    }

                }

                // Header and details are saved together; on success the group is read back so that
                // the returned rows carry the detail IDs the database generated.
                var _estado = LNAsistencias.mpGrabarDatosAsistenciaEnWeb2024(_objPadre, _lstDetalle, docenteID, horarioAcademicoID);
                if (_estado == true)
                {
                    var _lstAux = new List<ENTGetRegistroAsistencias_Result>();
                    using (SqlConnection con = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                    {
                        con.Open();
                        var parameters = new
                        {
                            Periodo = Convert.ToInt16(periodoID),
                            Semestre = Convert.ToByte(semestreID),
                            Carrera = Convert.ToInt16(carreraID),
                            Materia = Convert.ToInt16(materiaID),
                            Turno = Convert.ToByte(turnoID),
                            Seccion = Convert.ToString(seccionID).Trim(),
                            Alumno = 0,
                            Profesor = 0,
                            FechaFiltro = fechaSesion,
                            TipoRegistro = ENTSistemaParametro.enValorSI,
                            Empresa = appSession.EmpresaID
                        };

                        // Alumno and Profesor are passed as 0, and FechaFiltro carries the full
                        // session date and time.
                        _lstAux = con.Query<ENTGetRegistroAsistencias_Result>("spGetRegistroAsistenciaxMateria_WEB_Registro",
                                                           parameters,
                                                           commandType: CommandType.StoredProcedure).ToList();
                    }

                    foreach (var _item in _lstRetorno)
                    {
                        // The mark time is copied from the first reloaded row onto every returned
                        // row.
                        _item.FechaHoraMarcacionDocente = _lstAux[0].FechaHoraMarcacionDocente;

                        var _itemdt = (from _temp in _lstAux where _temp.AlumnoID == _item.AlumnoID select _temp).ToList();
                        if (_itemdt.Count > 0)
                        {
                            // Students without a reloaded detail get ID 0 and the NO value, as in
                            // the existing-header branch.
                            _item.RegistroAsistenciaDetalleID = _itemdt[0].RegistroAsistenciaDetalleID;
                            _item.HorasAsistidas = _itemdt[0].HorasAsistidas;
                        }
                        else
                        {
                            _item.RegistroAsistenciaDetalleID = 0;
                            _item.HorasAsistidas = ENTSistemaParametro.enValorNO;
                        }
                    }
                }
                else
                {
                    // A failed save returns an empty list, so the caller never shows rows that
                    // were not stored.
                    _lstRetorno.Clear();
                }
            }


            // Photo paths are set for every row that reaches here: the company ID and document
            // number form the file path under the photo host, with a default image when FotoSN is
            // false.
            foreach (var item in _lstRetorno)
            {
                if (item.FotoSN)
                {
                    item.FotoAlumno = CNConexiones.cnHostDireccionFotosAlumnos + appSession.EmpresaID + "/" + item.NroDocumento + ".jpg";
                }
                else
                {
                    item.FotoAlumno = CNConexiones.cnDefaultFotoAlumno;
                }
            }

            return _lstRetorno;
        }
    }
}
