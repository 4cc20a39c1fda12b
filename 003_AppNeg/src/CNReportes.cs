/*
 * Builds report data for an academic management application: attendance percentages filtered by
 * range, each student's mandatory documents and whether the database returned a row for them, and
 * receipt rows with the amount written out in words. Each public method reads the company ID from
 * the session held by the instance, opens its own SQL connection for that company through Dapper,
 * and disposes it when its using block ends. The attendance report combines records loaded for the
 * student with the course catalog and a percentage calculation from CNAsistencias. The private
 * lookup helpers return the first match from a list already loaded, or null or 0 when nothing
 * matches.
 */
namespace AppNeg
{
    using PeldeZa;
    using Dapper;
    using Mapster;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SqlClient;
    using System.Linq;

    public partial class CNReportes
    {
        /// <summary>
        /// These five fields are static, so every CNReportes instance in the process reads and
        /// writes the same list and string objects; the lists start empty, not null.
        /// </summary>
        public static List<ENTGetActas_Result> gAlumnosDeActas = new List<ENTGetActas_Result>();
        public static string gErrorEnReporte = string.Empty;
        public static List<ENTGetActas_Result> gInformacionActas = new List<ENTGetActas_Result>();
        public static List<ENTGetActas_Result> gMateriasDeActas = new List<ENTGetActas_Result>();
        public static List<ENTGetPlanEstudiosDetalleXCamposTodos_Result> gPlanEstudiosXCamposTodos = new List<ENTGetPlanEstudiosDetalleXCamposTodos_Result>();
        /// <summary>
        /// Backing field for appSession; every database call dereferences its EmpresaID, so it must
        /// be non-null before any report method runs.
        /// </summary>
        private PeldeZa.AppSession sessionApp;
        private List<ENTTurno> shifts = new List<ENTTurno>();

        /// <summary>
        /// Stores the session through the property, so the instance is ready for queries as soon as
        /// it is built.
        /// </summary>
        public CNReportes(PeldeZa.AppSession sessionApp)
        {
            this.appSession = sessionApp;
        }

        public PeldeZa.AppSession appSession
        {
            get
            {
                return this.sessionApp;
            }
            set
            {
                this.sessionApp = value;
            }
        }

        /// <summary>
        /// Returns the first record for the given user code on the given date, compared
        /// without the time of day, or null if there is none. Convert.ToDateTime throws on a Fecha
        /// that cannot be parsed.
        /// </summary>
        private ENTGetRegistroEntradaSalidaXFechaUsuarioAgrupado_Result FindEntryExitRecord(List<ENTGetRegistroEntradaSalidaXFechaUsuarioAgrupado_Result> _Lista, string _NombreColaborador, DateTime _Fecha)
        {
            ENTGetRegistroEntradaSalidaXFechaUsuarioAgrupado_Result portatodos_result = null;
            List<ENTGetRegistroEntradaSalidaXFechaUsuarioAgrupado_Result> list = _Lista.Where<ENTGetRegistroEntradaSalidaXFechaUsuarioAgrupado_Result>(p => p.UsuarioID == _NombreColaborador && System.Convert.ToDateTime(p.Fecha).Date == _Fecha.Date).ToList<ENTGetRegistroEntradaSalidaXFechaUsuarioAgrupado_Result>();
            if (list.Count > 0)
            {
                portatodos_result = new ENTGetRegistroEntradaSalidaXFechaUsuarioAgrupado_Result();
                portatodos_result = list[0];
            }
            return portatodos_result;
        }

        /// <summary>
        /// Returns the first schedule entry for the student and weekday, or null if there is none.
        /// </summary>
        private ENTGetHorarioAlumno_Result FindSchedule(List<ENTGetHorarioAlumno_Result> _Lista, int _SeccionID, int _BloqueID)
        {
            ENTGetHorarioAlumno_Result portatodos_result = null;
            List<ENTGetHorarioAlumno_Result> list = _Lista.Where<ENTGetHorarioAlumno_Result>(p => p.AlumnoID == _SeccionID && p.DiaID == _BloqueID).ToList<ENTGetHorarioAlumno_Result>();
            if (list.Count > 0)
            {
                portatodos_result = new ENTGetHorarioAlumno_Result();
                portatodos_result = list[0];
            }
            return portatodos_result;
        }

        /// <summary>
        /// Returns 0 when no class hour matches. SingleOrDefault throws if two entries share the
        /// same SesionID.
        /// </summary>
        private byte FindSessionId(byte _Hora, List<ENTHorasClases> _ListaHorasClase)
        {
            byte sesionID = 0;
            ENTHorasClases clases = _ListaHorasClase.Where<ENTHorasClases>(p => p.SesionID == _Hora).SingleOrDefault<ENTHorasClases>();
            if (clases != null)
            {
                sesionID = System.Convert.ToByte(clases.SesionID);
            }
            return sesionID;
        }

        /// <summary>
        /// Produces one row for each distinct course, student, career, specialty and student code,
        /// then keeps the rows whose rounded percentage falls within the requested bounds. The
        /// range filter and ordering are applied once, at the end.
        /// </summary>
        public List<AsistenciasPorcentaje> mlObtenerPorcentajeAsistenciaAlumnosRango(short _PeriodoID, string _TipoEspecialidadID, List<ENTCarrera> _ListaCarreras, byte _SemestreID, int _RangoInferior, int _RangoSuperior, int _AlumnoID, string _Orden, CNEnumeraciones.enAsistenciasAlumnoConFiltroRetirados _ExcluirRetiradosDesdeOrigen)
        {
            AsistenciasPorcentaje item = null;
            CNAsistencias asistencias = new CNAsistencias(this.appSession);
            CNMateria materia = new CNMateria(this.appSession);
            List<ENTMateria> listaMaterias = materia.mpObtenerMateriasAll();
            List<AsistenciasPorcentaje> porcentajes = new List<AsistenciasPorcentaje>();
            List<ENTGetRegistroAsistencias_Result> registrosCarreras = new List<ENTGetRegistroAsistencias_Result>();
            // Loaded once for the period and student; the loop below slices it in memory for each
            // career instead of querying again. If _ListaCarreras names the same career and
            // specialty twice, the matching records are added twice.
            List<ENTGetRegistroAsistencias_Result> registrosAlumno = this.mpObtenerRegistroAsistencias(null, _PeriodoID, 0, 0, 0, 0, string.Empty, _AlumnoID, 0, CNAsistencias.enDesdeFormularioOReporte.enReporte, _ExcluirRetiradosDesdeOrigen).ToList<ENTGetRegistroAsistencias_Result>();
            using (List<ENTCarrera>.Enumerator enumerator = _ListaCarreras.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    ENTCarrera carrera = enumerator.Current;
                    registrosCarreras.AddRange(registrosAlumno.Where<ENTGetRegistroAsistencias_Result>(p => p.CarreraID == carrera.CarreraID && p.EspecialidadID == carrera.EspecialidadID).ToList<ENTGetRegistroAsistencias_Result>());
                }
            }
            // Each group keeps its first record to supply the descriptive fields, and groups are
            // sorted by AlumnoID. For example, ten attendance records for one student in one
            // course collapse to a single output row.
            foreach (ENTGetRegistroAsistencias_Result registro in (from p in registrosCarreras
                group p by new { p.MateriaID, p.AlumnoID, p.CarreraID, p.EspecialidadID, p.CodigoAlumno } into grupo
                select grupo.First<ENTGetRegistroAsistencias_Result>() into g
                orderby g.AlumnoID
                select g).ToList<ENTGetRegistroAsistencias_Result>())
            {
                item = new AsistenciasPorcentaje();
                item.MateriaID = registro.MateriaID.ToString();
                item.CicloID = registro.SemestreID.ToString();
                // Every record here was added because some entry in _ListaCarreras matched it, so
                // a match exists; SingleOrDefault throws if two entries share both CarreraID and
                // EspecialidadID.
                ENTCarrera carrera = _ListaCarreras.Where<ENTCarrera>(p => p.CarreraID == registro.CarreraID && p.EspecialidadID == registro.EspecialidadID).SingleOrDefault<ENTCarrera>();
                item.NombreCarrera = carrera.NombreCarrera;
                item.CodigoAlumno = registro.CodigoAlumno;
                item.NombresAlumno = registro.NombresCompletosAlumno;
                item.EstadoIDMateria = registro.EstadoMateriaID;
                item.EstadoIDMatricula = registro.EstadoMatriculaID;
                item.SeccionID = registro.SeccionID;
            // SingleOrDefault throws if the catalog holds two courses with the same MateriaID.
            ENTMateria materiaRegistro = listaMaterias.Where<ENTMateria>(p => p.MateriaID == registro.MateriaID).SingleOrDefault<ENTMateria>();
                item.NombreMateria = materiaRegistro.NombreMateria;
                // Collects every record for this group again, so the percentage is computed from
                // all of its sessions, not only from the first record.
                List<ENTGetRegistroAsistencias_Result> registrosGrupo = registrosCarreras.Where<ENTGetRegistroAsistencias_Result>(p => p.MateriaID == registro.MateriaID && p.AlumnoID == registro.AlumnoID && p.CarreraID == registro.CarreraID && p.EspecialidadID == registro.EspecialidadID && p.CodigoAlumno == registro.CodigoAlumno).ToList<ENTGetRegistroAsistencias_Result>();
                // Convert.ToByte throws OverflowException when SemestreID or TurnoID is above 255,
                // and Convert.ToInt16 throws when CarreraID or MateriaID is above 32767.
                EntAsistenciaInasistencia inasistencia = asistencias.mpObtenerRegistroAsistenciasPorcentajeAlumno(registrosGrupo, _PeriodoID, System.Convert.ToByte(registro.SemestreID), System.Convert.ToInt16(registro.CarreraID), System.Convert.ToInt16(registro.MateriaID), System.Convert.ToByte(registro.TurnoID), System.Convert.ToString(registro.SeccionID), System.Convert.ToInt32(registro.AlumnoID));
                item.Porcentaje = System.Convert.ToDecimal(inasistencia.PorAsistencia);
                item.PorcentajeInasistencia = System.Convert.ToDecimal(inasistencia.PorInasistencia);
                porcentajes.Add(item);
            }
            // Rows are kept when within both bounds, inclusive. Convert.ToInt32
            // rounds half to even, so 75.5 becomes 76 and is dropped for a ceiling of 75, while
            // 74.5 becomes 74 and stays. Ordering is by the string form, so "100.00" sorts before
            // "9.50".
            return porcentajes.Where<AsistenciasPorcentaje>(p => System.Convert.ToInt32(p.Porcentaje) >= _RangoInferior && System.Convert.ToInt32(p.Porcentaje) <= _RangoSuperior).OrderBy<AsistenciasPorcentaje, string>(p => System.Convert.ToString(p.Porcentaje)).ToList<AsistenciasPorcentaje>();
        }

        /// <summary>
        /// For each student returned by the procedure and each active document in the catalog,
        /// emits one row: PENDIENTE when the procedure returned a row for that student and
        /// document, otherwise a new row marked OBLIGATORIO. _EstadoID "PENDIENTE" or "OBLIGATORIO"
        /// keeps only that kind; any other value, including null, returns both.
        /// </summary>
        public List<ENTGetDocumentosAlumnoPendientes_Result> mpAlumnosConDocumentosPendientes(int _AlumnoID, string _ListaCarreras, string _EstadoID)
        {
            new CNTablaGenerica(this.appSession);
            CNAlumnoDocumentoMaterial alumnoDocumentoMaterial = new CNAlumnoDocumentoMaterial(this.appSession);
            List<ENTGetDocumentoMaterialAll_Result> listaDocumentosMaterial = alumnoDocumentoMaterial.mlObtenerDocumentosMaterialAlumno();
            // Only catalog entries with Estado equal to 1 count, so inactive documents never
            // appear in the report.
            listaDocumentosMaterial = listaDocumentosMaterial.Where<ENTGetDocumentoMaterialAll_Result>(p => p.Estado == 1L).ToList<ENTGetDocumentoMaterialAll_Result>();
            List<ENTGetDocumentosAlumnoPendientes_Result> documentosPendientes = new List<ENTGetDocumentosAlumnoPendientes_Result>();
            List<ENTGetDocumentosAlumnoPendientes_Result> resultados = new List<ENTGetDocumentosAlumnoPendientes_Result>();
            using (IDbConnection connection = new SqlConnection(CNConexiones.mpConnetionDinamycDap(this.appSession.EmpresaID)))
            {
                // Dapper turns each property of this anonymous object into a procedure parameter
                // with the same name, so the parameters are sent as _AlumnoID, _ListaCarreras and
                // EmpresaID.
                var queryParameters = new
                {
                    _AlumnoID,
                    _ListaCarreras,
                    EmpresaID = this.appSession.EmpresaID
                };
                resultados = connection.Query<ENTGetDocumentosAlumnoPendientes_Result>("pa_reporteCalendarizacionMatricula", queryParameters, commandType: CommandType.StoredProcedure).ToList<ENTGetDocumentosAlumnoPendientes_Result>();
            }
            // Reduces the procedure rows to one representative per student, ordered by AlumnoID;
            // it supplies the name and career copied into the rows built below.
            using (List<ENTGetDocumentosAlumnoPendientes_Result>.Enumerator enumerator = (from g in (from p in resultados
                select p into g
                group g by g.AlumnoID).Select<IGrouping<int, ENTGetDocumentosAlumnoPendientes_Result>, ENTGetDocumentosAlumnoPendientes_Result>(g => g.First<ENTGetDocumentosAlumnoPendientes_Result>()).ToList<ENTGetDocumentosAlumnoPendientes_Result>() orderby g.AlumnoID select g).ToList<ENTGetDocumentosAlumnoPendientes_Result>().GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    ENTGetDocumentosAlumnoPendientes_Result datosAlumno = enumerator.Current;
                    foreach (ENTGetDocumentoMaterialAll_Result documento in listaDocumentosMaterial)
                    {
                        // Example: a student with procedure rows for documents 3 and 5, against
                        // active documents 3, 5 and 7, yields PENDIENTE rows for 3 and 5 and an
                        // OBLIGATORIO row for 7. For the matched documents, the first procedure
                        // row is itself changed and added, not copied.
                        List<ENTGetDocumentosAlumnoPendientes_Result> filasProcedimiento = resultados.Where<ENTGetDocumentosAlumnoPendientes_Result>(p => p.AlumnoID == datosAlumno.AlumnoID && p.DocumentoID == documento.DocumentoMaterialID).ToList<ENTGetDocumentosAlumnoPendientes_Result>();
                        if (filasProcedimiento.Count > 0)
                        {
                            filasProcedimiento[0].EstadoFaltanteOK = "PENDIENTE";
                            filasProcedimiento[0].NombreDocPendiente = documento.Descripcion;
                            documentosPendientes.Add(filasProcedimiento[0]);
                            continue;
                        }
                        ENTGetDocumentosAlumnoPendientes_Result item = new ENTGetDocumentosAlumnoPendientes_Result();
                        item.AlumnoID = datosAlumno.AlumnoID;
                        item.CarreraID = datosAlumno.CarreraID;
                        item.NombresCompletosAlumno = datosAlumno.NombresCompletosAlumno;
                        item.NombreCarrera = datosAlumno.NombreCarrera;
                        // Convert.ToInt16 throws OverflowException for a DocumentoMaterialID above
                        // 32767.
                        item.DocumentoID = System.Convert.ToInt16(documento.DocumentoMaterialID);
                        item.NombreDocPendiente = documento.Descripcion;
                        item.EstadoFaltanteOK = "OBLIGATORIO";
                        documentosPendientes.Add(item);
                    }
                }
            }
            // Ordering uses the string form of CarreraID, so career 10 sorts before career 9.
            // OrderBy is stable, so within a career the rows keep their student order and then
            // their catalog order.
            if (_EstadoID == "PENDIENTE")
            {
                return documentosPendientes.Where<ENTGetDocumentosAlumnoPendientes_Result>(p => p.EstadoFaltanteOK == "PENDIENTE").OrderBy<ENTGetDocumentosAlumnoPendientes_Result, string>(p => p.CarreraID.ToString()).ToList<ENTGetDocumentosAlumnoPendientes_Result>();
            }
            if (_EstadoID == "OBLIGATORIO")
            {
                return documentosPendientes.Where<ENTGetDocumentosAlumnoPendientes_Result>(p => p.EstadoFaltanteOK == "OBLIGATORIO").OrderBy<ENTGetDocumentosAlumnoPendientes_Result, string>(p => p.CarreraID.ToString()).ToList<ENTGetDocumentosAlumnoPendientes_Result>();
            }
            return documentosPendientes.OrderBy<ENTGetDocumentosAlumnoPendientes_Result, string>(p => p.CarreraID.ToString()).ToList<ENTGetDocumentosAlumnoPendientes_Result>();
        }

        /// <summary>
        /// Runs pa_BoletaIngresoMatriculaNota with the document identifiers, the person and the
        /// company, and returns the rows as mapped; the list is empty when the procedure returns
        /// none.
        /// </summary>
        public List<ENTGetBoletaEgreso_Result> mpCargarBoletaEgreso(string _TipoDocumento, string _SerieDoc, string _NumeroDoc, string _TipoEgreso, char _ContCred, int _PersonaID)
        {
            List<ENTGetBoletaEgreso_Result> list = new List<ENTGetBoletaEgreso_Result>();
            using (IDbConnection connection = new SqlConnection(CNConexiones.mpConnetionDinamycDap(this.appSession.EmpresaID)))
            {
                var queryParameters = new
                {
                    TipoDocumento = _TipoDocumento,
                    SerieDoc = _SerieDoc,
                    NumeroDoc = _NumeroDoc,
                    TipoEgreso = _TipoEgreso,
                    PersonaID = _PersonaID,
                    EmpresaID = this.appSession.EmpresaID
                };
                list.AddRange(connection.Query<ENTGetBoletaEgreso_Result>("[dbo].[pa_BoletaIngresoMatriculaNota]", queryParameters, commandType: CommandType.StoredProcedure).ToList<ENTGetBoletaEgreso_Result>());
            }
            return list;
        }

        /// <summary>
        /// Runs the V2 receipt procedure for the given document, then marks annulled rows and
        /// writes the total in words on every row.
        /// </summary>
        public List<ENTGetBoletaIngreso_Result> mpCargarBoletaIngreso(string _TipoDocumento, string _SerieDoc, string _NumeroDoc, string _TipoIngreso)
        {
            List<ENTGetBoletaIngreso_Result> list = new List<ENTGetBoletaIngreso_Result>();
            using (IDbConnection connection = new SqlConnection(CNConexiones.mpConnetionDinamycDap(this.appSession.EmpresaID)))
            {
                var queryParameters = new
                {
                    TipoDocumento = _TipoDocumento,
                    SerieDoc = _SerieDoc,
                    NumeroDoc = _NumeroDoc,
                    TipoIngreso = _TipoIngreso,
                    EmpresaID = this.appSession.EmpresaID
                };
                list.AddRange(connection.Query<ENTGetBoletaIngreso_Result>("[dbo].[pa_BoletaIngresoMatriculaNota_V2]", queryParameters, commandType: CommandType.StoredProcedure).ToList<ENTGetBoletaIngreso_Result>());
            }
            if (list.Count > 0)
            {
                // The amount comes from the first row and is written on every row. For example, a
                // MontoTotal of 150.5 is formatted as "150.50" before conversion to words, giving
                // "Son", the words, the row's currency description and "EXACTOS". The format
                // rounds to two decimals, and the decimal separator follows the current culture.
                decimal num = System.Convert.ToDecimal(list[0].MontoTotal);
                foreach (ENTGetBoletaIngreso_Result _result in list)
                {
                    // Only EstadoID "F" changes EstadoDocumento; other rows keep the value the
                    // procedure returned.
                    if (_result.EstadoID == "F")
                    {
                        _result.EstadoDocumento = "ANULADO";
                    }
                    _result.MontoTotalLetras = "Son " + CNFunciones.mpConvertirNumerosAletras(num.ToString("####0.00")) + " " + _result.DescriMoneda + " EXACTOS";
                }
            }
            return list;
        }
    }
}
