/*
 * Reads, summarizes and saves student employment records (alumnoempresa rows) for the company held
 * in the session's EmpresaID. Each database method opens its own SqlConnection from
 * appSession.EmpresaID and runs Dapper queries. Catalog IDs are then mapped to descriptions using
 * HardData lists, so the report DTOs carry readable text. The report methods return lists that the
 * in-memory summarizers (work-status counts, employers, salary bands, distinct periods) take as
 * input, so those DTOs must already have their description fields filled. The save, exit,
 * observation and delete methods each run mlValidarDatos first, which resets and fills
 * appSession.ErrorMsg, and they report failure as false instead of throwing.
 */
using PeldeZa;
using Dapper;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Threading.Tasks;

namespace AppNeg
{
    /// <summary>
    /// The session passed to the constructor is the only state; each database method reads its
    /// EmpresaID to pick the connection, and validation writes its messages into its ErrorMsg list.
    /// </summary>
    public class CNAlumnoEmpresa
    {
        /// <summary>
        /// Backing field for the appSession property; the constructor writes it through that
        /// property.
        /// </summary>
        private AppSession AppSession;
        public CNAlumnoEmpresa(AppSession sessionApp) => appSession = sessionApp;
        /// <summary>
        /// The public setter lets a caller swap the session, and every later call then uses the new
        /// EmpresaID and ErrorMsg.
        /// </summary>
        public AppSession appSession { get => AppSession; set => AppSession = value; }
        /// <summary>
        /// Runs a stored procedure with the three IDs plus the session's EmpresaID, and Dapper maps
        /// each result column to the ENTGetAlumnoEmpresa_Result property of the same name.
        /// </summary>
        public async Task<List<ENTGetAlumnoEmpresa_Result>> ObtenerEmpresasAlumno(int alumnoEmpresaID, int alumnoID,
            short carreraID)
        {
            // Dapper opens the closed connection for the query, and the using block disposes it
            // after ToList has read every row.
            using (var connection = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                var param = new
                {
                    AlumnoEmpresaID = alumnoEmpresaID,
                    AlumnoID = alumnoID,
                    CarreraID = carreraID,
                    EmpresaID = appSession.EmpresaID
                };
                // The procedure name is sent as command text with CommandType.StoredProcedure, so
                // the anonymous object's members become the procedure's parameters by name.
                string Query = "usp_Mant_AlumnoEmpresa_2013_2";
                return (await connection.QueryAsync<ENTGetAlumnoEmpresa_Result>(
                    Query, param: param, commandType: System.Data.CommandType.StoredProcedure)).ToList();
            }
        }
        /// <summary>
        /// Returns the hiring-means catalog with the entry whose CampoID is "9" relabelled to the
        /// institution's abbreviated name taken from CNSistema. A null catalog is replaced by an
        /// empty list, so callers never get null back.
        /// </summary>
        public List<ENTTGEN> mpObtenerMediosContratacion()
        {
            CNSistema cn = new CNSistema(appSession);
            HardData bdHard = new HardData();
            List<ENTTGEN> mediosContratacion = bdHard.mpObtenerMediosContratacion() ?? new List<ENTTGEN>();
            // Only the first matching entry is changed; when no entry has CampoID "9", the list
            // comes back with its descriptions as HardData gave them.
            ENTTGEN otroMedio = (mediosContratacion).FirstOrDefault(c => c.CampoID == "9");
            if (otroMedio != null)
            {
                otroMedio.Descripcion = cn.cgNombreInstitucionAbreviado;
            }
            return mediosContratacion;
        }

        /// <summary>
        /// Loads every alumnoempresa row for the career, joined to student, career, period,
        /// employer, position and status names, then fills the Descri* fields from HardData
        /// catalogs. Unlike ObtenerDatosCompletosSeguimientoEgresado, it keeps rows whose TrabajaSN
        /// is null and uses the hiring-means catalog without the CampoID "9" relabel.
        /// </summary>
        public async Task<List<ENTReportAlumnoEmpresaDTO>> ObtenerAnalisisEmpresa(short carreraID)
        {
            try
            {
                // The catalogs are loaded once before the query, so every per-row lookup below
                // reuses the same lists.
                var hdHard = new HardData();
                var tiposContratoDataSource = hdHard.mpTiposContratoEmpleo();
                var relacionCarreraDataSource = hdHard.mpObtenerRelacionEmpleo();
                var medioContratacionDataSource = hdHard.mpObtenerMediosContratacion();
                var personasACargoDataSource = hdHard.mpObtenerCantidadPersonasACargo();
                var tipoJornadaDataSource = hdHard.mpObtenerTipoJornada();
                var salarioDataSource = hdHard.mpObtenerTiposSalario();

                // The SQL text filters by @CarreraID only.
                var param = new
                {
                    CarreraID = carreraID,
                    EmpresaID = appSession.EmpresaID
                };
                using (var connection = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                {
                    // The LEFT JOINs keep a row even when its student, career, period, employer,
                    // position or status is missing; those columns then come back null. Tables
                    // written as Datos.dbo.x are read from the Datos database on the same server,
                    // while alumnoempresa and TGEN_Estado come from the connection's own database.
                    string qry =
                           "SELECT at.TrabajaSN, at.FechaIngreso, at.Sueldo, at.Piso, at.Competencia, c.CargoID, c.Descripcion AS [CargoAlumno], "
                         + "at.PersonalInterno, at.PersonalesContratados, pc.RazonSocial, at.TipoContratoID, at.RelacionEmpleoEstudioID, "
                         + "at.MedioContratacionID, at.PersonasACargoID, at.TipoJornadaID, at.SalarioID, a.ApellidoPaterno, "
                         + "a.ApellidoMaterno, a.Nombres, c2.Nombre AS [NombreCarrera], p.Periodoid, p.Nombre AS [NombrePeriodoEgreso], at.alumnoempresaid, "
                         + "a.DocumentoIdentidad AS [NroDocumento], a.TelefonoMovil, a.EmailInstitucional, at.OtroMedioContratacion, te.Descripcion AS [Observaciones]"
                         + "FROM  alumnoempresa AS at "
                         + "LEFT JOIN Datos.dbo.alumno AS a ON a.AlumnoID = at.AlumnoID "
                         + "LEFT JOIN Datos.dbo.carrera AS c2 ON c2.CarreraID = at.CarreraID "
                         + "LEFT JOIN Datos.dbo.Periodo AS p ON p.PeriodoID = at.PeriodoID "
                         + "LEFT JOIN Datos.dbo.TGEN_ProveedorCliente AS pc ON pc.ProveedorClienteID = at.ProveedorClienteID "
                         + "LEFT JOIN Datos.dbo.TGEN_Cargo AS c ON c.CargoID = at.CargoID "
                         + "LEFT JOIN TGEN_Estado AS te ON te.EstadoID = at.Estado "
                         + " Where at.CarreraID = @CarreraID ";
                    // Dapper maps each column to the DTO property of the same name, which is why
                    // aliases such as [CargoAlumno], [NroDocumento] and [Observaciones] are used.
                    var alumnosEmpresas = (await connection.QueryAsync<ENTReportAlumnoEmpresaDTO>(qry, param: param)).ToList();
                    // Each lookup compares a catalog entry's CampoID with the row's ID, and ?.
                    // yields a null description when nothing matches rather than throwing.
                    // Example: an ID with a catalog entry gets that entry's Descripcion, and an ID
                    // with no entry, or a null ID, gets null.
                    foreach (var alumno in alumnosEmpresas)
                    {
                        alumno.DescriTipoContrato = tiposContratoDataSource
                                .FirstOrDefault(c => c.CampoID == alumno.TipoContratoID)?.Descripcion;

                        alumno.DescriRelacionEmpleoEstudio = relacionCarreraDataSource
                                .FirstOrDefault(c => c.CampoID == alumno.RelacionEmpleoEstudioID)?.Descripcion;

                        alumno.DescriMedioContratacion = medioContratacionDataSource
                                .FirstOrDefault(c => c.CampoID == alumno.MedioContratacionID)?.Descripcion;

                        alumno.DescriPersonasACargo = personasACargoDataSource
                                .FirstOrDefault(c => c.CampoID == alumno.PersonasACargoID)?.Descripcion;

                        alumno.DescriTipoJornada = tipoJornadaDataSource
                                .FirstOrDefault(c => c.CampoID == alumno.TipoJornadaID)?.Descripcion;

                        alumno.DescriSalario = salarioDataSource
                                .FirstOrDefault(c => c.CampoID == alumno.SalarioID)?.Descripcion;
                    }
                    return alumnosEmpresas;
                }
            }
            catch (Exception e)
            {
                // Any failure is rethrown as one Exception with the message prefixed, and the
                // original is kept as InnerException.
                throw new Exception("Error Técnico: " + e.Message, e);
            }
        }

        /// <summary>
        /// Builds the full follow-up report for a career. It uses the same joins as
        /// ObtenerAnalisisEmpresa plus reference document and reference type, keeps only rows that
        /// have a TrabajaSN value, fills descriptions, and returns the rows sorted by paternal
        /// surname.
        /// </summary>
        public async Task<List<ENTReportAlumnoEmpresaDTO>> ObtenerDatosCompletosSeguimientoEgresado(short carreraID)
        {
            try
            {
                var hdHard = new HardData();
                // The complete employer list is fetched before the query and used below to check
                // each row's RazonSocial.
                var empresaService = new CNProveedorCliente(appSession);
                var tiposContratoDataSource = hdHard.mpTiposContratoEmpleo();
                var relacionCarreraDataSource = hdHard.mpObtenerRelacionEmpleo();
                // Uses this class's own catalog method, so in this report the CampoID "9" entry
                // shows the institution's abbreviated name.
                var medioContratacionDataSource = mpObtenerMediosContratacion();
                var personasACargoDataSource = hdHard.mpObtenerCantidadPersonasACargo();
                var tipoJornadaDataSource = hdHard.mpObtenerTipoJornada();
                var salarioDataSource = hdHard.mpObtenerTiposSalario();
                var cargosDataSource = hdHard.mpObtenerCargosLaborales();

                var empresas = empresaService.mpObtenerProveedorClienteCompleto();

                var param = new
                {
                    CarreraID = carreraID,
                    EmpresaID = appSession.EmpresaID
                };
                using (var connection = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                {
                    var qry =
                                 "SELECT ae.TrabajaSN, ae.FechaIngreso, ae.Sueldo, ae.Piso, ae.Competencia, c.CargoID, c.Descripcion AS [CargoAlumno], "
                               + "ae.PersonalInterno, ae.PersonalesContratados, pc.RazonSocial, ae.TipoContratoID, ae.RelacionEmpleoEstudioID, "
                               + "ae.MedioContratacionID, ae.PersonasACargoID, ae.TipoJornadaID, ae.SalarioID, a.ApellidoPaterno, "
                               + "a.ApellidoMaterno, a.Nombres, c2.Nombre AS [NombreCarrera], p.Periodoid, p.Nombre AS [NombrePeriodoEgreso], ae.alumnoempresaid, "
                               + "a.DocumentoIdentidad AS [NroDocumento], a.TelefonoMovil, a.EmailInstitucional, ae.OtroMedioContratacion, "
                               + "r.Descripcion AS [Documento], a2.Descripcion AS [TipoReferencia], te.Descripcion AS [Observaciones] "
                               + "FROM  alumnoempresa AS ae "
                               + "LEFT JOIN Datos.dbo.alumno AS a ON a.AlumnoID = ae.AlumnoID "
                               + "LEFT JOIN Datos.dbo.carrera AS c2 ON c2.CarreraID = ae.CarreraID "
                               + "LEFT JOIN Datos.dbo.Periodo AS p ON p.PeriodoID = ae.PeriodoID "
                               + "LEFT JOIN Datos.dbo.TGEN_ProveedorCliente AS pc ON pc.ProveedorClienteID = ae.ProveedorClienteID "
                               + "LEFT JOIN TGEN_Referencia AS r ON r.ReferenciaID = ae.ObservacionesID "
                               + "LEFT JOIN TGEN_TipoAlumniReferencia AS a2 ON a2.TipoAlumniReferenciaID = ae.TipoReferenciaID "
                               + "LEFT JOIN Datos.dbo.TGEN_Cargo AS c ON c.CargoID = ae.CargoID "
                               + "LEFT JOIN TGEN_Estado AS te ON te.EstadoID = ae.Estado "
                               + " Where ae.CarreraID = @CarreraID ";
                    // Rows whose TrabajaSN is null are dropped in memory after loading, so the
                    // returned count can be smaller than the number of rows read.
                    var alumnosEmpresas = (await connection.QueryAsync<ENTReportAlumnoEmpresaDTO>(qry, param: param))
                        .Where(d => d.TrabajaSN != null).ToList();
                    foreach (var alumno in alumnosEmpresas)
                    {
                        alumno.DescriTipoContrato = tiposContratoDataSource
                                .FirstOrDefault(c => c.CampoID == alumno.TipoContratoID)?.Descripcion;

                        alumno.DescriRelacionEmpleoEstudio = relacionCarreraDataSource
                                .FirstOrDefault(c => c.CampoID == alumno.RelacionEmpleoEstudioID)?.Descripcion;

                        alumno.DescriMedioContratacion = medioContratacionDataSource
                                .FirstOrDefault(c => c.CampoID == alumno.MedioContratacionID)?.Descripcion;

                        alumno.DescriPersonasACargo = personasACargoDataSource
                                .FirstOrDefault(c => c.CampoID == alumno.PersonasACargoID)?.Descripcion;

                        alumno.DescriTipoJornada = tipoJornadaDataSource
                                .FirstOrDefault(c => c.CampoID == alumno.TipoJornadaID)?.Descripcion;

                        alumno.DescriSalario = salarioDataSource
                                .FirstOrDefault(c => c.CampoID == alumno.SalarioID)?.Descripcion;

                        // CargoAlumno from the SQL join is overwritten with the HardData cargos
                        // description. CargoID is turned into a string to match CampoID, and a
                        // CargoID with no catalog entry leaves CargoAlumno null, replacing the
                        // joined text.
                        alumno.CargoAlumno = cargosDataSource
                                .FirstOrDefault(c => c.CampoID == Convert.ToString(alumno.CargoID))?.Descripcion;

                        // RazonSocial is kept only when some employer in the complete list has
                        // exactly that name; otherwise it becomes null. Example: a name present in
                        // the list stays as it is, and a name absent from it turns into null.
                        alumno.RazonSocial = empresas
                                .FirstOrDefault(c => c.RazonSocial == alumno.RazonSocial)?.RazonSocial;
                    }
                    // OrderBy is stable, so rows with the same surname keep their load order, and
                    // null surnames sort first under the default string comparer.
                    return alumnosEmpresas.OrderBy(d => d.ApellidoPaterno).ToList();
                }
            }
            catch (Exception e)
            {
                throw new Exception("Error Técnico: " + e.Message, e);
            }
        }


        /// <summary>
        /// Works like ObtenerAnalisisEmpresa but also filters on the alumnoempresa row's PeriodoID.
        /// Its SELECT has no FechaIngreso, so that DTO property keeps its default value in these
        /// rows.
        /// </summary>
        public async Task<List<ENTReportAlumnoEmpresaDTO>> ObtenerAnalisisEmpresaExtendido(short carreraID, int periodoID)
        {
            try
            {
                var hdHard = new HardData();
                var tiposContratoDataSource = hdHard.mpTiposContratoEmpleo();
                var relacionCarreraDataSource = hdHard.mpObtenerRelacionEmpleo();
                var medioContratacionDataSource = hdHard.mpObtenerMediosContratacion();
                var personasACargoDataSource = hdHard.mpObtenerCantidadPersonasACargo();
                var tipoJornadaDataSource = hdHard.mpObtenerTipoJornada();
                var salarioDataSource = hdHard.mpObtenerTiposSalario();

                var param = new
                {
                    CarreraID = carreraID,
                    PeriodoID = periodoID,
                    EmpresaID = appSession.EmpresaID
                };
                using (var connection = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                {
                    // The added AND at.PeriodoID = @PeriodoID tests the employment row's own
                    // period, not the student's.
                    var qry =
                           "SELECT at.TrabajaSN, at.Sueldo, at.Piso, at.Competencia, c.CargoID, c.Descripcion AS [CargoAlumno], "
                         + "at.PersonalInterno, at.PersonalesContratados, pc.RazonSocial, at.TipoContratoID, at.RelacionEmpleoEstudioID, "
                         + "at.MedioContratacionID, at.PersonasACargoID, at.TipoJornadaID, at.SalarioID, a.ApellidoPaterno, "
                         + "a.ApellidoMaterno, a.Nombres, c2.Nombre AS [NombreCarrera], p.Periodoid, p.Nombre AS [NombrePeriodoEgreso], at.alumnoempresaid, "
                         + "a.DocumentoIdentidad AS [NroDocumento], a.TelefonoMovil, a.EmailInstitucional, at.OtroMedioContratacion, te.Descripcion AS [Observaciones]"
                         + "FROM  alumnoempresa AS at "
                         + "LEFT JOIN Datos.dbo.alumno AS a ON a.AlumnoID = at.AlumnoID "
                         + "LEFT JOIN Datos.dbo.carrera AS c2 ON c2.CarreraID = at.CarreraID "
                         + "LEFT JOIN Datos.dbo.Periodo AS p ON p.PeriodoID = at.PeriodoID "
                         + "LEFT JOIN Datos.dbo.TGEN_ProveedorCliente AS pc ON pc.ProveedorClienteID = at.ProveedorClienteID "
                         + "LEFT JOIN Datos.dbo.TGEN_Cargo AS c ON c.CargoID = at.CargoID "
                         + "LEFT JOIN TGEN_Estado AS te ON te.EstadoID = at.Estado "
                         + " Where at.CarreraID = @CarreraID AND at.PeriodoID = @PeriodoID ";
                    var alumnosEmpresas = (await connection.QueryAsync<ENTReportAlumnoEmpresaDTO>(qry, param: param)).ToList();
                    foreach (var alumno in alumnosEmpresas)
                    {
                        alumno.DescriTipoContrato = tiposContratoDataSource
                                .FirstOrDefault(c => c.CampoID == alumno.TipoContratoID)?.Descripcion;

                        alumno.DescriRelacionEmpleoEstudio = relacionCarreraDataSource
                                .FirstOrDefault(c => c.CampoID == alumno.RelacionEmpleoEstudioID)?.Descripcion;

                        alumno.DescriMedioContratacion = medioContratacionDataSource
                                .FirstOrDefault(c => c.CampoID == alumno.MedioContratacionID)?.Descripcion;

                        alumno.DescriPersonasACargo = personasACargoDataSource
                                .FirstOrDefault(c => c.CampoID == alumno.PersonasACargoID)?.Descripcion;

                        alumno.DescriTipoJornada = tipoJornadaDataSource
                                .FirstOrDefault(c => c.CampoID == alumno.TipoJornadaID)?.Descripcion;

                        alumno.DescriSalario = salarioDataSource
                                .FirstOrDefault(c => c.CampoID == alumno.SalarioID)?.Descripcion;
                    }
                    return alumnosEmpresas;
                }
            }
            catch (Exception e)
            {
                throw new Exception("Error Técnico: " + e.Message, e);
            }
        }

        /// <summary>
        /// Turns an already loaded report list into three summary lists in memory: counts by work
        /// status, employees per employer, and people per salary band. Nothing is read from the
        /// database. DescriSalario must already be filled, as the report methods above do, because
        /// it becomes the salary label.
        /// </summary>
        public async Task<(List<AnalisisEgresadosTrabajaSNNDTO>, List<AnalisisEmpresaEmpleadosDTO>, List<AnalisisSalarioDTO>)> ObtenerAnalisisEgresadosTrabajaSN(List<ENTReportAlumnoEmpresaDTO> datos)
        {
            try
            {
                // Counts only rows with TrabajaSN true. With 10 rows, of which 3 are
                // TrabajaSN false, "En empresas" is 7 and "En forma independiente" is 3.
                var tpEmpresas = datos.Count(d => d.TrabajaSN == true);
                // Rows with a null TrabajaSN fall into neither count, so the first two figures can
                // add up to less than the list size.
                var tpForInd = datos.Count(d => d.TrabajaSN == false);
                // The two study counts ignore TrabajaSN, so one row can be counted under a work
                // category and under a study category too.
                var tpLicenciado = datos.Count(d => d.IsCursandoLicenciatura == true);
                var tpLic = datos.Count(d => d.IsGradoMenorLicenciatura == true);

                // The four entries always come in this fixed order, even when a count is zero.
                List<AnalisisEgresadosTrabajaSNNDTO> analisisTrabaja = new List<AnalisisEgresadosTrabajaSNNDTO>()
                {
                    new AnalisisEgresadosTrabajaSNNDTO(){Tipo = "En empresas", Cantidad = tpEmpresas },
                    new AnalisisEgresadosTrabajaSNNDTO(){Tipo = "En forma independiente", Cantidad = tpForInd },
                    new AnalisisEgresadosTrabajaSNNDTO(){Tipo = "Cursando licenciatura", Cantidad = tpLicenciado },
                    new AnalisisEgresadosTrabajaSNNDTO(){Tipo = "Licenciado o Menor a Licenciado", Cantidad = tpLic }
                };

                // Only employed rows are grouped, and rows sharing a RazonSocial, null included,
                // form one group. Example: three rows at employer A and one at employer B give A
                // with 3, then B with 1.
                var analisisEmpleados = datos
                     .Where(d => d.TrabajaSN == true)
                     .GroupBy(d => d.RazonSocial)
                     .Select(d => new AnalisisEmpresaEmpleadosDTO()
                     {
                         RazonSocial = d.Key,
                         CantidadEmpleados = d.Count()
                     })
                     .OrderByDescending(d => d.CantidadEmpleados).ToList();

                // An empty result gets a single placeholder row with count 0, so the caller never
                // receives an empty list.
                if (!analisisEmpleados.Any())
                {
                    analisisEmpleados.Add(new AnalisisEmpresaEmpleadosDTO()
                    {
                        RazonSocial = "No hay registros",
                        CantidadEmpleados = 0
                    });
                }

                // Grouping on both SalarioID and DescriSalario means rows with the same ID but
                // different descriptions form separate groups, while the DTO shows only the
                // description.
                var analisisSalario = datos
                    .Where(d => d.TrabajaSN == true)
                    .GroupBy(d => new { TipoSalario = d.SalarioID, Salario = d.DescriSalario })
                    .Select(d => new AnalisisSalarioDTO()
                    {
                        TipoSalario = d.Key.Salario,
                        Cantidad = d.Count()
                    })
                    .OrderByDescending(d => d.Cantidad).ToList();

                // The same placeholder rule as for employers applies when no employed row exists.
                if (!analisisSalario.Any())
                {
                    analisisSalario.Add(new AnalisisSalarioDTO()
                    {
                        TipoSalario = "No hay registros",
                        Cantidad = 0
                    });
                }
                // Callers read the tuple by position: work-status counts, then employers, then
                // salary bands.
                return (analisisTrabaja, analisisEmpleados, analisisSalario);
            }
            catch (Exception e)
            {
                // The prefix is joined to the inner message with no separator between them.
                throw new Exception("Hubo un error al obtener datos del alumno de empresa" + e.Message, e);
            }
        }

        /// <summary>
        /// Keeps only the rows of one career. A new list is assigned to the parameter, so the
        /// caller's list keeps all its items.
        /// </summary>
        public List<ENTReportAlumnoEmpresaDTO> ObtenerDatosGloblaesAlumnoEmpresa(int carreraID, List<ENTReportAlumnoEmpresaDTO> datos)
        {
            datos = datos.Where(c => c.CarreraID == carreraID).ToList();
            return datos;
        }
        /// <summary>
        /// Lists the distinct periods in the data and skips rows with no PeriodoID. When several
        /// rows share a PeriodoID, the name from the first of them is kept. Example: rows (5, A),
        /// (5, A) and (7, B) give periods 5 and 7.
        /// </summary>
        public List<ENTPeriodo> ObtenerPeriodosDeDatosCompletos(List<ENTReportAlumnoEmpresaDTO> datos) =>
               datos
                  .Where(d => d.PeriodoID != null)
                  .Select(d => new ENTPeriodo()
                  {
                      PeriodoID = d.PeriodoID,
                      NombrePeriodo = d.NombrePeriodoEgreso
                  })
                  .GroupBy(d => d.PeriodoID)
                  .Select(d => d.FirstOrDefault())
                  .ToList();
        /// <summary>
        /// Applies the same distinct-period rule as ObtenerPeriodosDeDatosCompletos, to the
        /// per-type listing DTO.
        /// </summary>
        public List<ENTPeriodo> ObtenerPeriodosDeDatosCompletosParaReportePorTipo(List<ListadoPorTipoAnalisisDTO> datos) =>
              datos
                  .Where(d => d.PeriodoID != null)
                  .Select(d => new ENTPeriodo()
                  {
                      PeriodoID = d.PeriodoID,
                      NombrePeriodo = d.NombrePeriodoEgreso
                  })
                  .GroupBy(d => d.PeriodoID)
                  .Select(d => d.FirstOrDefault())
                  .ToList();
        /// <summary>
        /// Counts a career's employed records per catalog value of one chosen field and returns one
        /// entry for each catalog item, including items nobody chose. The enum value selects both
        /// the catalog and the column name; any other value returns an empty list without querying.
        /// </summary>
        public async Task<List<AnalisisInsercionLaboralCamposTipo>> ObtenerAnalisiPorTipo(short carreraID,
            CNEnumeraciones.enTiposAnalisisInsercionLaboral tipo)
        {
            try
            {
                HardData cnHard = new HardData();
                List<AnalisisInsercionLaboralCamposTipo> tiposCamposAnalisis =
                    new List<AnalisisInsercionLaboralCamposTipo>();
                List<ENTTGEN> tiposCampos;
                string nombreTablaCampo;
                // Each case sets tiposCampos and nombreTablaCampo together. The column name is
                // concatenated into the SQL, so it must stay one of these fixed names.
                switch (tipo)
                {
                    case CNEnumeraciones.enTiposAnalisisInsercionLaboral.enTipoContrato:
                        tiposCampos = cnHard.mpTiposContratoEmpleo();
                        nombreTablaCampo = "TipoContratoID";
                        break;
                    case CNEnumeraciones.enTiposAnalisisInsercionLaboral.enMedioContratacion:
                        tiposCampos = mpObtenerMediosContratacion();
                        nombreTablaCampo = "MedioContratacionID";
                        break;
                    case CNEnumeraciones.enTiposAnalisisInsercionLaboral.enPersonasACargo:
                        tiposCampos = cnHard.mpObtenerCantidadPersonasACargo();
                        nombreTablaCampo = "PersonasACargoID";
                        break;
                    case CNEnumeraciones.enTiposAnalisisInsercionLaboral.enTipoJoranada:
                        tiposCampos = cnHard.mpObtenerTipoJornada();
                        nombreTablaCampo = "TipoJornadaID";
                        break;
                    case CNEnumeraciones.enTiposAnalisisInsercionLaboral.enSalarioMensual:
                        tiposCampos = cnHard.mpObtenerTiposSalario();
                        nombreTablaCampo = "SalarioID";
                        break;
                    case CNEnumeraciones.enTiposAnalisisInsercionLaboral.enRelacionEmpleoCarrera:
                        tiposCampos = cnHard.mpObtenerRelacionEmpleo();
                        nombreTablaCampo = "RelacionEmpleoEstudioID";
                        break;
                    case CNEnumeraciones.enTiposAnalisisInsercionLaboral.enCargos:
                        tiposCampos = cnHard.mpObtenerCargosLaborales();
                        nombreTablaCampo = "CargoID";
                        break;
                    default:
                        return new List<AnalisisInsercionLaboralCamposTipo>();
                }

                // COUNT on the column skips nulls, so a null group is counted as 0. The CAST to
                // nvarchar(10) turns the ID into text so it can be compared with the catalog's
                // string CampoID.
                var qry = "SELECT ISNULL(COUNT(AE." + nombreTablaCampo +
                          "), 0) as Cantidad, CAST(AE." + nombreTablaCampo + " as nvarchar(10)) as TablaCampoID "
                          + " FROM alumnoempresa AE WITH(NOLOCK) "
                          + "WHERE AE.EmpresaID = @EmpresaID AND AE.CarreraID = @pCarreraID AND TrabajaSN = 1 "
                          + "GROUP BY AE." + nombreTablaCampo;
                // The anonymous members match @EmpresaID and @pCarreraID in the text, and the
                // query also keeps only rows with TrabajaSN = 1.
                var param = new { EmpresaID = appSession.EmpresaID, pCarreraID = carreraID };
                using (var connection = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                {
                    // Dapper fills the value tuple by column position, so Cantidad must stay first
                    // and TablaCampoID second in the SELECT.
                    var querys = await connection.QueryAsync<(int Cantidad, string TablaCampoID)>(qry, param);
                    foreach (var campo in tiposCampos)
                    {
                        // When no group matches, FirstOrDefault returns the default tuple, whose
                        // Cantidad is 0. Example: catalog IDs "1", "2" and "3" with query rows (5,
                        // "1") and (2, "3") give counts 5, 0 and 2.
                        var cantidad = querys.FirstOrDefault(c => c.TablaCampoID == campo.CampoID).Cantidad;
                        // Convert.ToInt16 throws on a non-numeric CampoID, and the catch below
                        // rewraps that error.
                        tiposCamposAnalisis.Add(new AnalisisInsercionLaboralCamposTipo()
                        {
                            TipoID = Convert.ToInt16(campo.CampoID),
                            Descripcion = campo.Descripcion,
                            Cantidad = cantidad
                        });
                    }
                }

                // Only the cargos breakdown drops its zero counts; every other type keeps all
                // catalog items, zeros included.
                if (nombreTablaCampo == "CargoID")
                {
                    // Remove cargos vacios, no aplica pedir cargos de trabajo
                    tiposCamposAnalisis = tiposCamposAnalisis.Where(d => d.Cantidad > 0).ToList();
                }
                return tiposCamposAnalisis;
            }
            catch (Exception e)
            {
                // The prefix is joined to the inner message with only the trailing space of the
                // text as separator.
                throw new Exception("Hubo un error obtener datos de analisis por tipo " + e.Message, e);
            }
        }
        /// <summary>
        /// Works like ObtenerAnalisiPorTipo with one more filter, on the employment row's
        /// PeriodoID.
        /// </summary>
        public async Task<List<AnalisisInsercionLaboralCamposTipo>> ObtenerAnalisiPorTipoExtendido(short carreraID,
            short periodoID,
            CNEnumeraciones.enTiposAnalisisInsercionLaboral tipo)
        {
            try
            {
                HardData cnHard = new HardData();
                List<AnalisisInsercionLaboralCamposTipo> tiposCamposAnalisis =
                    new List<AnalisisInsercionLaboralCamposTipo>();
                List<ENTTGEN> tiposCampos;
                string nombreTablaCampo;
                switch (tipo)
                {
                    case CNEnumeraciones.enTiposAnalisisInsercionLaboral.enTipoContrato:
                        tiposCampos = cnHard.mpTiposContratoEmpleo();
                        nombreTablaCampo = "TipoContratoID";
                        break;
                    case CNEnumeraciones.enTiposAnalisisInsercionLaboral.enMedioContratacion:
                        tiposCampos = mpObtenerMediosContratacion();
                        nombreTablaCampo = "MedioContratacionID";
                        break;
                    case CNEnumeraciones.enTiposAnalisisInsercionLaboral.enPersonasACargo:
                        tiposCampos = cnHard.mpObtenerCantidadPersonasACargo();
                        nombreTablaCampo = "PersonasACargoID";
                        break;
                    case CNEnumeraciones.enTiposAnalisisInsercionLaboral.enTipoJoranada:
                        tiposCampos = cnHard.mpObtenerTipoJornada();
                        nombreTablaCampo = "TipoJornadaID";
                        break;
                    case CNEnumeraciones.enTiposAnalisisInsercionLaboral.enSalarioMensual:
                        tiposCampos = cnHard.mpObtenerTiposSalario();
                        nombreTablaCampo = "SalarioID";
                        break;
                    case CNEnumeraciones.enTiposAnalisisInsercionLaboral.enRelacionEmpleoCarrera:
                        tiposCampos = cnHard.mpObtenerRelacionEmpleo();
                        nombreTablaCampo = "RelacionEmpleoEstudioID";
                        break;
                    case CNEnumeraciones.enTiposAnalisisInsercionLaboral.enCargos:
                        tiposCampos = cnHard.mpObtenerCargosLaborales();
                        nombreTablaCampo = "CargoID";
                        break;
                    default:
                        return new List<AnalisisInsercionLaboralCamposTipo>();
                }

                // The only change from the query without a period is the AND AE.PeriodoID =
                // @pPeriodoID clause before GROUP BY.
                var qry = "SELECT ISNULL(COUNT(AE." + nombreTablaCampo +
                          "), 0) as Cantidad, CAST(AE." + nombreTablaCampo + " as nvarchar(10)) as TablaCampoID "
                          + " FROM alumnoempresa AE WITH(NOLOCK) "
                          + "WHERE AE.EmpresaID = @EmpresaID AND AE.CarreraID = @pCarreraID AND TrabajaSN = 1 "
                          + "AND AE.PeriodoID = @pPeriodoID GROUP BY AE." + nombreTablaCampo;
                var param = new { EmpresaID = appSession.EmpresaID, pCarreraID = carreraID, pPeriodoID = periodoID };
                using (var connection = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                {
                    var querys = await connection.QueryAsync<(int Cantidad, string TablaCampoID)>(qry, param);
                    foreach (var campo in tiposCampos)
                    {
                        // When a catalog value has no group, the default tuple again gives a count
                        // of 0.
                        int cantidad = querys.FirstOrDefault(c => c.TablaCampoID == campo.CampoID).Cantidad;
                        tiposCamposAnalisis.Add(new AnalisisInsercionLaboralCamposTipo()
                        {
                            TipoID = Convert.ToInt16(campo.CampoID),
                            Descripcion = campo.Descripcion,
                            Cantidad = cantidad
                        });
                    }
                }

                if (nombreTablaCampo == "CargoID")
                {
                    // Remove cargos vacios, no aplica pedir cargos de trabajo
                    tiposCamposAnalisis = tiposCamposAnalisis.Where(d => d.Cantidad > 0).ToList();
                }
                return tiposCamposAnalisis;
            }
            catch (Exception e)
            {
                throw new Exception("Hubo un error obtener datos de analisis por tipo " + e.Message, e);
            }
        }

        /// <summary>
        /// Lists each employed, active egresado of a career with the chosen field's value, its
        /// catalog description and the employer name. The enum picks the catalog and three SQL
        /// fragments, and any other value returns an empty list before the query runs.
        /// </summary>
        public async Task<List<ListadoPorTipoAnalisisDTO>> ObtenerListadoAnalisisPorTipo(short carreraID,
            CNEnumeraciones.enTiposAnalisisInsercionLaboral tipo)
        {
            try
            {
                HardData cnHard = new HardData();
                CNProveedorCliente cnProveedoresClientes = new CNProveedorCliente(appSession);
                var analisis = new List<ListadoPorTipoAnalisisDTO>();
                List<ENTTGEN> tiposCampos;
                // nombreTabla is used as a CASE condition and nombreTablaDatos is concatenated into
                // the SELECT list as it is, so they must stay fixed column expressions like the
                // ones set in this switch.
                string nombreTabla = string.Empty;
                string nombreTablaCampo;
                string nombreTablaDatos = string.Empty;

                // The complete employer list is loaded before the switch, so it is fetched even
                // when the type is unknown and the method returns empty.
                var empresas = cnProveedoresClientes.mpObtenerProveedorClienteCompleto();

                switch (tipo)
                {
                    case CNEnumeraciones.enTiposAnalisisInsercionLaboral.enTipoContrato:
                        tiposCampos = cnHard.mpTiposContratoEmpleo();
                        nombreTablaCampo = "TipoContratoID";
                        nombreTabla = "e.TipoContratoID = 1";
                        nombreTablaDatos = "e.TipoContratoID AS [CampoID]";
                        break;
                    case CNEnumeraciones.enTiposAnalisisInsercionLaboral.enMedioContratacion:
                        tiposCampos = mpObtenerMediosContratacion();
                        nombreTablaCampo = "MedioContratacionID";
                        nombreTabla = "e.MedioContratacionID = 1";
                        nombreTablaDatos = "e.MedioContratacionID AS [CampoID]";
                        break;
                    case CNEnumeraciones.enTiposAnalisisInsercionLaboral.enPersonasACargo:
                        tiposCampos = cnHard.mpObtenerCantidadPersonasACargo();
                        nombreTablaCampo = "PersonasACargoID";
                        nombreTabla = "e.PersonasACargoID = 1";
                        nombreTablaDatos = "e.PersonasACargoID AS [CampoID]";
                        break;
                    case CNEnumeraciones.enTiposAnalisisInsercionLaboral.enTipoJoranada:
                        tiposCampos = cnHard.mpObtenerTipoJornada();
                        nombreTablaCampo = "TipoJornadaID";
                        nombreTabla = "e.TipoJornadaID = 1";
                        nombreTablaDatos = "e.TipoJornadaID AS [CampoID]";
                        break;
                    case CNEnumeraciones.enTiposAnalisisInsercionLaboral.enSalarioMensual:
                        tiposCampos = cnHard.mpObtenerTiposSalario();
                        nombreTablaCampo = "SalarioID";
                        nombreTabla = "e.SalarioID = 1";
                        nombreTablaDatos = "e.SalarioID AS [CampoID]";
                        break;
                    case CNEnumeraciones.enTiposAnalisisInsercionLaboral.enRelacionEmpleoCarrera:
                        tiposCampos = cnHard.mpObtenerRelacionEmpleo();
                        nombreTablaCampo = "RelacionEmpleoEstudioID";
                        nombreTabla = "e.RelacionEmpleoEstudioID = 1";
                        nombreTablaDatos = "e.RelacionEmpleoEstudioID AS [CampoID]";
                        break;
                    case CNEnumeraciones.enTiposAnalisisInsercionLaboral.enCargos:
                        tiposCampos = cnHard.mpObtenerCargosLaborales();
                        nombreTablaCampo = "CargoID";
                        nombreTabla = "e.CargoID = 1";
                        nombreTablaDatos = "e.CargoID AS [CampoID]";
                        break;
                    default:
                        return new List<ListadoPorTipoAnalisisDTO>();
                }

                // TablaCampoID adds 10 for each true study flag, taking the first term from
                // TipoContratoID when IsCursandoLicenciatura is false, and campo joins the
                // matching labels. Example: IsCursandoLicenciatura and IsAcadémico true give 10 +
                // 0 + 10 = 20, and with both false, TipoContratoID 2 and IsGradoMenorLicenciatura
                // true give 2 + 10 + 0 = 12. The period is joined through the student's PeriodoID,
                // not the employment row's.
                var qry = "SELECT  D.Nro as Cantidad,"
                          + "case WHEN e.IsCursandoLicenciatura='True' THEN 10 ELSE e.TipoContratoID END +"
                          + "case WHEN e.IsGradoMenorLicenciatura='True' THEN 10 ELSE 0 END +"
                          + "case WHEN e.IsAcadémico='True' THEN 10 ELSE 0 END TablaCampoID, "
                          + "campo = case WHEN e.IsCursandoLicenciatura='True' THEN 'Continúa licenciatura' ELSE LEFT(r.Titulo,21) END +"
                          + "case WHEN e.IsGradoMenorLicenciatura='True' THEN ',Licenciado o menor a licenciado' ELSE '' END +"
                          + "case WHEN e.IsAcadémico='True' THEN ',Docente' ELSE '' END,"
                          + $"{nombreTablaCampo} [CampoID], CASE WHEN {nombreTabla} THEN 1 ELSE 0 END, {nombreTablaDatos},"
                          + " A.DocumentoIdentidad [NroDocumento], A.TelefonoMovil, A.EmailInstitucional, a.ApellidoPaterno,"
                          + " ApellidoMaterno, A.Nombres, C.Nombre NombreCarrera, P.Periodoid, P.Nombre NombrePeriodoEgreso,"
                          + " e.trabajaSN, e.EmpresaID, e.FechaIngreso, e.CargoID, e.Ruc, pc.RazonSocial "
                          + " FROM alumnoempresa e "
                          + " join Datos.dbo.carrera as C on C.CarreraID = e.CarreraID"
                          + " join Datos.dbo.alumno as A on A.alumnoid = e.alumnoID"
                          + " left join Datos.dbo.Periodo AS P on P.PeriodoID = A.PeriodoID "
                          + " LEFT JOIN Datos.dbo.TGEN_Referencia as r on r.ReferenciaID=e.TipoReferenciaID"
                          + " LEFT JOIN Datos.dbo.TGEN_ProveedorCliente AS pc ON pc.ProveedorClienteID = e.ProveedorClienteID"
                          + " join (Select pvt.CarreraID,sum(c+ga+l+p+pos+d+o)Nro"
                          + " from "
                          + " (select e.CarreraID, case TrabajaSN WHEN 'True'"
                          + " THEN 'c' ELSE 'o' END tip from Datos.dbo.alumno e where e.IsEgresado = 1)as r"
                          + " pivot ( COUNT(tip) for tip IN (c,d,l,pos,p,ga,o) )as pvt group by pvt.Carreraid)as D on e.carreraid=D.CarreraID"
                          + " WHERE e.CarreraID = @pCarreraID AND TrabajaSN = 1" +
                          " AND A.IsEgresado = 1  AND A.Activo = 1" +
                          " AND e.EmpresaID = @EmpresaID";
                var param = new { EmpresaID = appSession.EmpresaID, pCarreraID = carreraID };
                using (var connection = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                {
                    // Each row's Cantidad is D.Nro, the career's egresado total. The derived table
                    // tags every egresado alumno row as c or o by TrabajaSN, the pivot counts the
                    // tags per column, and the sum of all columns gives that total, repeated on
                    // every output row.
                    var querysAnalisis = await connection.QueryAsync<ListadoPorTipoAnalisisDTO>(qry, param);
                    foreach (var campo in querysAnalisis)
                    {
                        // A new DTO is built for each row and carries over only the listed
                        // properties. TipoID is CampoID parsed as an integer, or 0 when it is null
                        // or not numeric. Descripcion and RazonSocial become null when the catalog
                        // or the employer list has no match.
                        analisis.Add(new ListadoPorTipoAnalisisDTO
                        {
                            CampoID = campo.CampoID,
                            TipoID =
                                int.TryParse(Convert.ToString(campo.CampoID), out int result)
                                    ? result
                                    : 0,
                            Descripcion = tiposCampos
                                .FirstOrDefault(c => c.CampoID == campo.CampoID)?.Descripcion,
                            Cantidad = campo.Cantidad,
                            NroDocumento = campo.NroDocumento,
                            TelefonoMovil = campo.TelefonoMovil,
                            EmailInstitucional = campo.EmailInstitucional,
                            ApellidoPaterno = campo.ApellidoPaterno,
                            ApellidoMaterno = campo.ApellidoMaterno,
                            Nombres = campo.Nombres,
                            NombreCarrera = campo.NombreCarrera,
                            PeriodoID = campo.PeriodoID,
                            NombrePeriodoEgreso = campo.NombrePeriodoEgreso,
                            TrabajaSN = campo.TrabajaSN,
                            EmpresaID = campo.EmpresaID,
                            FechaIngreso = campo.FechaIngreso,
                            Ruc = campo.Ruc,
                            CargoID = campo.CargoID,
                            TituloCampo = campo.TituloCampo,
                            TituloReporte = campo.TituloReporte,
                            RazonSocial = empresas.FirstOrDefault(c => c.RazonSocial == campo.RazonSocial)?.RazonSocial
                        });
                    }
                }

                return analisis;
            }
            catch (Exception e)
            {
                throw new Exception("Hubo un error obtener el listado por tipo analisis " + e.Message, e);
            }
        }
        /// <summary>
        /// Checks a record before it is written and reports problems through appSession.ErrorMsg,
        /// returning true only when no message was added. The checks run only when TrabajaSN is
        /// "1"; any other value, null included, passes with an empty error list.
        /// </summary>
        public bool mlValidarDatos(ENTAlumnoEmpresa _AlumnoEmpresa)
        {
            // Clearing first keeps messages from an earlier call out of this result.
            appSession.ErrorMsg.Clear();
            if (_AlumnoEmpresa.TrabajaSN == "1")
            {
                // Ruc is optional, and only a non-empty value longer than 11 characters is
                // rejected. Example: 12 characters fails and 11 passes.
                if ((!string.IsNullOrEmpty(_AlumnoEmpresa.Ruc)) && _AlumnoEmpresa.Ruc.Length > 11) appSession.ErrorMsg.Add("Ruc no debe ser superior a 11 dígitos");
                if (!_AlumnoEmpresa.FechaIngreso.HasValue) appSession.ErrorMsg.Add("Debe de seleccionar la fecha de Ingreso");
                if (_AlumnoEmpresa.AlumnoID == 0) appSession.ErrorMsg.Add("El Alumno seleccionado no es Válido!");
                // The test compares with string.Empty only, so a null CargoAlumno passes this
                // check.
                if (_AlumnoEmpresa.CargoAlumno == string.Empty) appSession.ErrorMsg.Add("Debe de especificar Cargo o Función Desempeñada");
                if (_AlumnoEmpresa.CarreraID == 0) appSession.ErrorMsg.Add("La Carrera seleccionada no es Válida!");

                // For EstadoID "2" a departure date and a departure reason are also required.
                if (_AlumnoEmpresa.EstadoID == "2")
                {
                    if (!_AlumnoEmpresa.FechaSalida.HasValue) { appSession.ErrorMsg.Add("Debe de seleccionar la Fecha de Salida"); }
                    if (string.IsNullOrEmpty(_AlumnoEmpresa.MotivoSalidaID)) appSession.ErrorMsg.Add("Motivo de la salida no Válido!");
                }
            }

            if (appSession.ErrorMsg.Count > 0) return false;
            return true;
        }
        /// <summary>
        /// Saves an employment record in steps: validate, resolve or create the employer, clear the
        /// work flag on the student's other careers, then insert or update the alumnoempresa row.
        /// These run as separate commands without a transaction. It returns false on a validation
        /// failure, with messages in appSession.ErrorMsg, and also on any exception, which adds no
        /// message.
        /// </summary>
        public async Task<bool> mpGrabarAlumnoEmpresa(ENTAlumnoEmpresa alumnoEmpresa)
        {
            try
            {
                if (!mlValidarDatos(alumnoEmpresa)) return false;
                using (var connection = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                {
                    // Crear EMpresa si es que no existe
                    if (!string.IsNullOrWhiteSpace(alumnoEmpresa.Ruc) || !string.IsNullOrWhiteSpace(alumnoEmpresa.RazonSocial))
                    {
                        // The employer is first looked up by its trimmed Ruc. A blank Ruc is sent
                        // as null, and = NULL matches no row in SQL, so the lookup by RazonSocial
                        // then takes over.
                        var queryEmpresa = "SELECT TOP 1 ProveedorClienteID FROM TGEN_ProveedorCliente WITH(NOLOCK) WHERE Ruc = @Ruc";
                        var empresaID = await connection.QueryFirstOrDefaultAsync<int?>(
                            queryEmpresa, new { Ruc = string.IsNullOrWhiteSpace(alumnoEmpresa.Ruc) ? null : alumnoEmpresa.Ruc.Trim(), EmpresaID = appSession.EmpresaID });
                        // empresaID is an int?, and a null result compares false with > 0, so a
                        // miss falls through to the name lookup.
                        if (empresaID > 0)
                        {
                            alumnoEmpresa.ProveedorClienteID = (int)empresaID;
                        }
                        else if (!string.IsNullOrWhiteSpace(alumnoEmpresa.RazonSocial))
                        {
                            queryEmpresa =
                                "SELECT TOP 1 ProveedorClienteID FROM TGEN_ProveedorCliente WITH(NOLOCK) WHERE RazonSocial = @RazonSocial";
                            empresaID = await connection.QueryFirstOrDefaultAsync<int?>(
                                queryEmpresa, new { RazonSocial = alumnoEmpresa.RazonSocial.Trim(), EmpresaID = appSession.EmpresaID });
                            if (empresaID > 0)
                            {
                                alumnoEmpresa.ProveedorClienteID = (int)empresaID;
                                // When the employer is found by name and a Ruc was given, the
                                // employer's stored Ruc is overwritten with the trimmed value.
                                if (!string.IsNullOrWhiteSpace(alumnoEmpresa.Ruc))
                                {
                                    var querUpdate =
                                        "UPDATE TGEN_ProveedorCliente SET Ruc = @Ruc WHERE ProveedorClienteID = @ProveedorClienteID";
                                    await connection.ExecuteAsync(
                                        querUpdate,
                                        new { Ruc = alumnoEmpresa.Ruc.Trim(), ProveedorClienteID = alumnoEmpresa.ProveedorClienteID });
                                }
                            }
                        }
                    }
                    // With still no employer and TrabajaSN "1", a new employer row is inserted,
                    // and SCOPE_IDENTITY in the same batch returns its new ID.
                    // TipoProveedorClienteID is sent as a fixed value.
                    if (alumnoEmpresa.ProveedorClienteID == 0 && alumnoEmpresa.TrabajaSN == "1")
                    {
                        var queryEmpresa =
                            "INSERT INTO TGEN_ProveedorCliente (RazonSocial, Direccion, Ruc, TipoProveedorClienteID) VALUES (@RazonSocial, @Direccion, @Ruc, @TipoProveedorClienteID); SELECT ProveedorClienteID = SCOPE_IDENTITY();";
                        var proveedorClienteID = await connection.QuerySingleAsync<int>(
                            queryEmpresa,
                            new
                            {
                                RazonSocial = alumnoEmpresa.RazonSocial,
                                Direccion = alumnoEmpresa.DireccionEmpresa,
                                Ruc = alumnoEmpresa.Ruc,
                                TipoProveedorClienteID = "e6dpM1GwKc9RWNjogY/9+w==",
                                EmpresaID = appSession.EmpresaID
                            });
                        alumnoEmpresa.ProveedorClienteID = proveedorClienteID;
                    }
                    //  Update Alumno
                    var queryAlumno =
                        "UPDATE alumnocarrera SET CarreraTrabaja = 0 WHERE AlumnoID = @AlumnoID AND CarreraID NOT IN(@CarreraID)";
                    // Sets CarreraTrabaja to 0 on every other career of the student and leaves the
                    // current career's row untouched. This runs whatever TrabajaSN says.
                    await connection.ExecuteAsync(
                        queryAlumno,
                        new { AlumnoID = alumnoEmpresa.AlumnoID, CarreraID = alumnoEmpresa.CarreraID, EmpresaID = appSession.EmpresaID });
                    // The INSERT names its columns, so each parameter goes to the column of the
                    // same name whatever the table's column order.
                    var queryInsert =
                        "INSERT INTO alumnoEmpresa (ProveedorClienteID, CargoAlumno, FechaIngreso, FechaSalida, recomendados, Web, TipoReferenciaID, AlumnoID, CarreraID, PeriodoID, MedioContratacionID, ObservacionesID, OtroMedioContratacion, TrabajaSN, RazonSocial, DireccionEmpresa, Ruc) VALUES(@ProveedorClienteID, @CargoAlumno, @FechaIngreso, @FechaSalida,  @recomendados, @Web, @TipoReferenciaID, @AlumnoID, @CarreraID, @PeriodoID, @MedioContratacionID, @ObservacionesID, @OtroMedioContratacion, @TrabajaSN, @RazonSocial, @DireccionEmpresa, @Ruc) ";
                    // The UPDATE does not touch PeriodoID, MedioContratacionID, ObservacionesID or
                    // OtroMedioContratacion, and it rewrites AlumnoID and CarreraID from the
                    // entity.
                    var queryUpdatealumnoEmpresa = "UPDATE alumnoempresa SET ProveedorClienteID = @ProveedorClienteID, TrabajaSN = @TrabajaSN, RazonSocial = @RazonSocial, DireccionEmpresa = @DireccionEmpresa, Ruc = @Ruc, CargoAlumno = @CargoAlumno, FechaIngreso = @FechaIngreso, FechaSalida = @FechaSalida, recomendados = @recomendados, Web = @Web, TipoReferenciaID = @TipoReferenciaID, AlumnoID = @AlumnoID, CarreraID = @CarreraID WHERE AlumnoEmpresaID = @AlumnoEmpresaID";
                    // An AlumnoEmpresaID of 0 marks a new record, which is inserted only when the
                    // student works. Otherwise nothing is written, yet true is returned. Any other
                    // ID updates that row whatever TrabajaSN says.
                    if (alumnoEmpresa.AlumnoEmpresaID == 0)
                    {
                        if (alumnoEmpresa.TrabajaSN == "1")
                        {
                            // Dapper takes each @name from the property of the same name on
                            // alumnoEmpresa.
                            await connection.ExecuteAsync(queryInsert, alumnoEmpresa);
                        }
                    }
                    else
                    {
                        await connection.ExecuteAsync(queryUpdatealumnoEmpresa, alumnoEmpresa);
                    }
                    return true;
                }
            }
            catch (Exception)
            {
                return false;
            }
        }
        /// <summary>
        /// Records the end of a job by updating status, exit date and exit reason on the existing
        /// row. When TrabajaSN is "1" and EstadoID is "2", validation first requires the date and
        /// the reason. The affected-row count is not checked, so an ID that matches no row still
        /// returns true.
        /// </summary>
        public async Task<bool> mpGrabarSalidaEmpresa(ENTAlumnoEmpresa alumnoEmpresa)
        {
            try
            {
                if (!mlValidarDatos(alumnoEmpresa)) return false;
                using (var connection = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                {
                    var queryUpdate =
                        "UPDATE alumnoempresa SET EstadoID = @EstadoID, FechaSalida = @FechaSalida, MotivoSalidaID = @MotivoSalidaID WHERE AlumnoEmpresaID = @AlumnoEmpresaID";
                    await connection.ExecuteAsync(queryUpdate, alumnoEmpresa);
                    return true;
                }
            }
            catch (Exception)
            {
                return false;
            }
        }
        /// <summary>
        /// Updates only the two staff counts on an existing row, after the same validation as the
        /// other saves, and returns true whether or not a row matched.
        /// </summary>
        public async Task<bool> mpGrabarObservacionesEmpresa(ENTAlumnoEmpresa alumnoEmpresa)
        {
            try
            {
                if (!mlValidarDatos(alumnoEmpresa)) return false;
                using (var connection = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                {
                    var queryUpdate =
                        "UPDATE alumnoempresa SET PersonalInterno = @PersonalInterno, PersonalesContratados = @PersonalesContratados WHERE AlumnoEmpresaID = @AlumnoEmpresaID";
                    await connection.ExecuteAsync(queryUpdate, alumnoEmpresa);
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
        /// <summary>
        /// Deletes the row by AlumnoEmpresaID after the same validation, so a failing record also
        /// blocks its own delete. It returns true even when no row matched and false on any
        /// exception.
        /// </summary>
        public async Task<bool> EliminarAlumnoEmpresa(ENTAlumnoEmpresa alumnoEmpresa)
        {
            try
            {
                if (!mlValidarDatos(alumnoEmpresa)) return false;
                using (var connection = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                {
                    var qry = "DELETE FROM alumnoempresa Where AlumnoEmpresaID = @AlumnoEmpresaID";
                    await connection.ExecuteAsync(qry, param: alumnoEmpresa);
                }
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }
    }
}
