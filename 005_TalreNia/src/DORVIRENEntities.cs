/*
 * Exposes an Entity Framework 6 database-first context in which each DbSet property gives LINQ
 * query and change-tracking access to one mapped entity type. The mapping comes from the model
 * metadata named in the connection string, not from the entity classes, which is why
 * OnModelCreating refuses to build a model by convention. Callers create a context with one of the
 * two constructors, then query, add, change and remove entities through the sets before
 * committing. The entity types come from the PeldeZa namespace imported above.
 */
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using PeldeZa;

namespace TalreNia
{
    public partial class DORVIRENEntities : DbContext
    {
        /// <summary>
        /// Passes "name=DORVIRENEntities" to DbContext, which makes EF read the connection string
        /// of that name from the application configuration file instead of treating the text as a
        /// connection string. The entry has to be an EntityClient string whose metadata part points
        /// at the model resources. If the entry is missing, EF throws. If it is a plain provider
        /// string, EF falls back to Code First and hits the exception in OnModelCreating.
        /// </summary>
        public DORVIRENEntities()
            : base("name=DORVIRENEntities")
        {
        }

        /// <summary>
        /// Hands the argument to DbContext unchanged, so it may be another "name=..." lookup or a
        /// full connection string. The same rule as the default constructor applies: a full string
        /// must be an EntityClient string carrying model metadata. A bare provider string would
        /// make EF build the model from the classes and fail in OnModelCreating.
        /// </summary>
        public DORVIRENEntities(string connectionString)
            : base(connectionString)
        {
        }

        /// <summary>
        /// EF calls this only when it builds the model from the classes by convention, which
        /// happens when the connection carries no model metadata. Throwing here makes that mistake
        /// fail when the model is first needed. Without it, EF would guess table and column
        /// mappings that may not match the database.
        /// </summary>
        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            throw new UnintentionalCodeFirstException();
        }

        /// <summary>
        /// Every set is virtual with a public setter. DbContext fills such properties with live
        /// sets when an instance is created, and a derived class, such as a test double, can
        /// override them. A query on a set runs against the database each time it is enumerated,
        /// while the set's Local collection holds only what this context already tracks.
        /// </summary>
        public virtual DbSet<Admision> Admision { get; set; }
        public virtual DbSet<AdmisionPostulante> AdmisionPostulante { get; set; }
        public virtual DbSet<Alumno> Alumno { get; set; }
        public virtual DbSet<AlumnoCarrera> AlumnoCarrera { get; set; }
        public virtual DbSet<AlumnoCarreraDocumento> AlumnoCarreraDocumento { get; set; }
        public virtual DbSet<AlumnoCertificado> AlumnoCertificado { get; set; }
        public virtual DbSet<AlumnoCertificadoDetalle> AlumnoCertificadoDetalle { get; set; }
        public virtual DbSet<AlumnoEmpresa> AlumnoEmpresa { get; set; }
        public virtual DbSet<AlumnoHistorico> AlumnoHistorico { get; set; }
        public virtual DbSet<AlumnoIncidencia> AlumnoIncidencia { get; set; }
        public virtual DbSet<AlumnoTramite> AlumnoTramite { get; set; }
        public virtual DbSet<AsistenciaJustificacion> AsistenciaJustificacion { get; set; }
        public virtual DbSet<Aula> Aula { get; set; }
        public virtual DbSet<Carrera> Carrera { get; set; }
        public virtual DbSet<CarreraDetalleUnidad> CarreraDetalleUnidad { get; set; }
        public virtual DbSet<CriterioNota> CriterioNota { get; set; }
        public virtual DbSet<Encuesta> Encuesta { get; set; }
        public virtual DbSet<EncuestaPersona> EncuestaPersona { get; set; }
        public virtual DbSet<EncuestaPregunta> EncuestaPregunta { get; set; }
        public virtual DbSet<EncuestaRespuestaOpcion> EncuestaRespuestaOpcion { get; set; }
        public virtual DbSet<GrupoCarrera> GrupoCarrera { get; set; }
        public virtual DbSet<HorarioAca> HorarioAca { get; set; }
        /// <summary>
        /// HorarioAca and HorarioAcademico are two distinct entity types with their own sets, so a
        /// query on one never returns entities of the other.
        /// </summary>
        public virtual DbSet<HorarioAcademico> HorarioAcademico { get; set; }
        public virtual DbSet<HorarioAcaDetalle> HorarioAcaDetalle { get; set; }
        public virtual DbSet<HorarioAcaFechaDetalle> HorarioAcaFechaDetalle { get; set; }
        public virtual DbSet<HorarioAcaFechaFeriado> HorarioAcaFechaFeriado { get; set; }
        public virtual DbSet<HorarioAcaFechaGrupo> HorarioAcaFechaGrupo { get; set; }
        public virtual DbSet<HorarioDisponibilidadColor> HorarioDisponibilidadColor { get; set; }
        public virtual DbSet<HorarioDisponibilidadMateria> HorarioDisponibilidadMateria { get; set; }
        public virtual DbSet<IndicadorCompetencia> IndicadorCompetencia { get; set; }
        public virtual DbSet<InstitucionEducativa> InstitucionEducativa { get; set; }
        public virtual DbSet<Materia> Materia { get; set; }
        public virtual DbSet<MateriaPrerrequisito> MateriaPrerrequisito { get; set; }
        public virtual DbSet<MateriaTema> MateriaTema { get; set; }
        /// <summary>
        /// Header and detail types, such as Matricula and MatriculaDetalle, have separate sets.
        /// Removing a header only marks that entity; what happens to its detail rows on SaveChanges
        /// depends on the model's delete rules and the database constraints.
        /// </summary>
        public virtual DbSet<Matricula> Matricula { get; set; }
        public virtual DbSet<MatriculaDetalle> MatriculaDetalle { get; set; }
        public virtual DbSet<NominaAcademica> NominaAcademica { get; set; }
        public virtual DbSet<NominaEgresados> NominaEgresados { get; set; }
        public virtual DbSet<NominaEgresadosDetalle> NominaEgresadosDetalle { get; set; }
        public virtual DbSet<Pariente> Pariente { get; set; }
        public virtual DbSet<Pensun> Pensun { get; set; }
        public virtual DbSet<PensunDetalle> PensunDetalle { get; set; }
        public virtual DbSet<PensunDetalleCiclo> PensunDetalleCiclo { get; set; }
        public virtual DbSet<Periodo> Periodo { get; set; }
        public virtual DbSet<PlanCurricular> PlanCurricular { get; set; }
        public virtual DbSet<PlanEstudios> PlanEstudios { get; set; }
        public virtual DbSet<PlanEstudiosDetalle> PlanEstudiosDetalle { get; set; }
        public virtual DbSet<PlanEstudiosSeccionVirtual> PlanEstudiosSeccionVirtual { get; set; }
        public virtual DbSet<PlanPagoAlumno> PlanPagoAlumno { get; set; }
        public virtual DbSet<PlanPagoAlumnoLog> PlanPagoAlumnoLog { get; set; }
        public virtual DbSet<PlantillaPlanPago> PlantillaPlanPago { get; set; }
        public virtual DbSet<PlantillaPlanPagoDetalle> PlantillaPlanPagoDetalle { get; set; }
        public virtual DbSet<PolizaAlumno> PolizaAlumno { get; set; }
        public virtual DbSet<PolizaSeguro> PolizaSeguro { get; set; }
        public virtual DbSet<Postulante> Postulante { get; set; }
        public virtual DbSet<PostulanteDocumento> PostulanteDocumento { get; set; }
        public virtual DbSet<PracticaCampo> PracticaCampo { get; set; }
        public virtual DbSet<PracticaCampoDetalle> PracticaCampoDetalle { get; set; }
        public virtual DbSet<PromedioDescuento> PromedioDescuento { get; set; }
        public virtual DbSet<RegistroAsistencia> RegistroAsistencia { get; set; }
        public virtual DbSet<RegistroAsistenciaDetalle> RegistroAsistenciaDetalle { get; set; }
        /// <summary>
        /// Sets ending in Log, like this one, are ordinary sets; nothing in this context writes to
        /// them when the matching entity changes.
        /// </summary>
        public virtual DbSet<RegistroAsistenciaDetalleLog> RegistroAsistenciaDetalleLog { get; set; }
        public virtual DbSet<RegistroNota> RegistroNota { get; set; }
        public virtual DbSet<RegistroNotaConvalidacion> RegistroNotaConvalidacion { get; set; }
        public virtual DbSet<RegistroNotaDetalle> RegistroNotaDetalle { get; set; }
        public virtual DbSet<RegistroNotaDetalleGen> RegistroNotaDetalleGen { get; set; }
        public virtual DbSet<RegistroNotaDetalleGenLog> RegistroNotaDetalleGenLog { get; set; }
        public virtual DbSet<RegistroNotaDetalleGenMod> RegistroNotaDetalleGenMod { get; set; }
        public virtual DbSet<RegistroNotaPlantilla> RegistroNotaPlantilla { get; set; }
        public virtual DbSet<RegistroNotaSubsaIngreso> RegistroNotaSubsaIngreso { get; set; }
        public virtual DbSet<RegistroNotaSubsanacion> RegistroNotaSubsanacion { get; set; }
        public virtual DbSet<TasaEducativa> TasaEducativa { get; set; }
        public virtual DbSet<TasaEducativaTipo> TasaEducativaTipo { get; set; }
        public virtual DbSet<Tramite> Tramite { get; set; }
        public virtual DbSet<TramiteInasistencia> TramiteInasistencia { get; set; }
        public virtual DbSet<TramitePlanPago> TramitePlanPago { get; set; }
        public virtual DbSet<TramiteReserva> TramiteReserva { get; set; }
        public virtual DbSet<TramiteRevision> TramiteRevision { get; set; }
        public virtual DbSet<TramiteTipo> TramiteTipo { get; set; }
        /// <summary>
        /// Find on this or any set first looks among the entities already tracked for one with the
        /// given key, and queries the database only if none is found. Repeated lookups of one key
        /// within a single context therefore return the same object.
        /// </summary>
        public virtual DbSet<Turno> Turno { get; set; }
        /// <summary>
        /// From here on the sets cover scheduling, the library, accounting, kitchen inventory and
        /// recipes, system configuration, staff and permissions, cash handling, payment
        /// declarations and online lessons. All of them share this one context, so a single
        /// SaveChanges call commits changes across these areas together.
        /// </summary>
        /// <summary>
        /// Changes made through any set are written only by SaveChanges. That call sends all
        /// pending inserts, updates and deletes tracked by this context together, so a failure in
        /// one entity rolls back the whole batch.
        /// </summary>
        public virtual DbSet<Agenda> Agenda { get; set; }
        /// <summary>
        /// Agenda, AgendaDetalle and AgendaDetalleDia are separate sets. Loading a row from one
        /// does not bring rows from the others unless the query includes them or they are loaded
        /// later.
        /// </summary>
        public virtual DbSet<AgendaDetalle> AgendaDetalle { get; set; }
        public virtual DbSet<AgendaDetalleDia> AgendaDetalleDia { get; set; }
        public virtual DbSet<AgendaDetalleDiaLog> AgendaDetalleDiaLog { get; set; }
        public virtual DbSet<HorarioDisponibilidad> HorarioDisponibilidad { get; set; }
        public virtual DbSet<HorasClases> HorasClases { get; set; }
        public virtual DbSet<Material> Material { get; set; }
        public virtual DbSet<MaterialAutor> MaterialAutor { get; set; }
        public virtual DbSet<MaterialReserva> MaterialReserva { get; set; }
        public virtual DbSet<MovimientoMaterial> MovimientoMaterial { get; set; }
        public virtual DbSet<TipoModBiblioteca> TipoModBiblioteca { get; set; }
        public virtual DbSet<Combinacion> Combinacion { get; set; }
        public virtual DbSet<CombinacionDetalle> CombinacionDetalle { get; set; }
        /// <summary>
        /// Entities read through a set with AsNoTracking are not tracked by this context, so edits
        /// to them are ignored by SaveChanges unless they are attached again.
        /// </summary>
        public virtual DbSet<LibroDiario> LibroDiario { get; set; }
        public virtual DbSet<MedioPago> MedioPago { get; set; }
        public virtual DbSet<PlantillaAsiento> PlantillaAsiento { get; set; }
        public virtual DbSet<Almacen> Almacen { get; set; }
        public virtual DbSet<Articulo> Articulo { get; set; }
        public virtual DbSet<Inventario> Inventario { get; set; }
        public virtual DbSet<MovimientoArticulo> MovimientoArticulo { get; set; }
        public virtual DbSet<MovimientoArticuloDetalle> MovimientoArticuloDetalle { get; set; }
        public virtual DbSet<PedidoRangoCantidad> PedidoRangoCantidad { get; set; }
        public virtual DbSet<PedidoRecetaArticulo> PedidoRecetaArticulo { get; set; }
        public virtual DbSet<PedidoRecetaArticuloDetalle> PedidoRecetaArticuloDetalle { get; set; }
        public virtual DbSet<PlanSesionReceta> PlanSesionReceta { get; set; }
        public virtual DbSet<Receta> Receta { get; set; }
        public virtual DbSet<RecetaDetalle> RecetaDetalle { get; set; }
        /// <summary>
        /// Stock and Inventario are independent sets; saving a MovimientoArticulo through this
        /// context does not update either one unless the calling code does so.
        /// </summary>
        /// <summary>
        /// A context instance and its sets are not thread-safe. Keep one context per unit of work
        /// instead of sharing it across requests or threads.
        /// </summary>
        public virtual DbSet<Stock> Stock { get; set; }
        public virtual DbSet<UMedidaFactor> UMedidaFactor { get; set; }
        /// <summary>
        /// Once an entity is tracked, later queries in the same context return the tracked object
        /// without overwriting its values. A long-lived context can therefore keep showing settings
        /// that were loaded before another process changed them.
        /// </summary>
        public virtual DbSet<ConfiguracionSistema> ConfiguracionSistema { get; set; }
        public virtual DbSet<DocCoordenadas> DocCoordenadas { get; set; }
        public virtual DbSet<DocumentoMaterial> DocumentoMaterial { get; set; }
        public virtual DbSet<Evento> Evento { get; set; }
        public virtual DbSet<EventoDetalle> EventoDetalle { get; set; }
        public virtual DbSet<Feriado> Feriado { get; set; }
        public virtual DbSet<GenImagen> GenImagen { get; set; }
        public virtual DbSet<Horario> Horario { get; set; }
        public virtual DbSet<HorarioAdministrativo> HorarioAdministrativo { get; set; }
        public virtual DbSet<LogIngreso> LogIngreso { get; set; }
        public virtual DbSet<Maquina> Maquina { get; set; }
        public virtual DbSet<Mensaje> Mensaje { get; set; }
        public virtual DbSet<MensajeDetalle> MensajeDetalle { get; set; }
        public virtual DbSet<Novedad> Novedad { get; set; }
        public virtual DbSet<NovedadDetalle> NovedadDetalle { get; set; }
        public virtual DbSet<Numeros> Numeros { get; set; }
        public virtual DbSet<Permisos> Permisos { get; set; }
        public virtual DbSet<PermisosSub> PermisosSub { get; set; }
        public virtual DbSet<PermisosTramite> PermisosTramite { get; set; }
        public virtual DbSet<Personal> Personal { get; set; }
        public virtual DbSet<PersonalRol> PersonalRol { get; set; }
        public virtual DbSet<PersonalSucursal> PersonalSucursal { get; set; }
        public virtual DbSet<PersonalSueldo> PersonalSueldo { get; set; }
        public virtual DbSet<Proceso> Proceso { get; set; }
        public virtual DbSet<ProcesoSub> ProcesoSub { get; set; }
        public virtual DbSet<Profesion> Profesion { get; set; }
        public virtual DbSet<RegistroEntradaSalida> RegistroEntradaSalida { get; set; }
        public virtual DbSet<Rol> Rol { get; set; }
        public virtual DbSet<Sucursal> Sucursal { get; set; }
        public virtual DbSet<TablaGenerica> TablaGenerica { get; set; }
        public virtual DbSet<TipoDatos> TipoDatos { get; set; }
        /// <summary>
        /// Remove on any set only marks the entity as deleted; the DELETE is sent on SaveChanges.
        /// Calling Remove with an entity this context does not track throws.
        /// </summary>
        public virtual DbSet<Ubigeo> Ubigeo { get; set; }
        /// <summary>
        /// Cash tables (Caja, Ingreso, Egreso, SaldosCaja and related) are saved in the same
        /// transaction as any other pending changes on the context, so a failure in one rolls back
        /// the rest of that SaveChanges call.
        /// </summary>
        /// <summary>
        /// Adding an entity whose navigation properties reference new objects also inserts those
        /// objects. Attaching an already tracked key twice throws.
        /// </summary>
        public virtual DbSet<Caja> Caja { get; set; }
        public virtual DbSet<CajaPersona> CajaPersona { get; set; }
        public virtual DbSet<CajaTipoDoc> CajaTipoDoc { get; set; }
        public virtual DbSet<Cuenta> Cuenta { get; set; }
        public virtual DbSet<CuentaEnlace> CuentaEnlace { get; set; }
        public virtual DbSet<Documento> Documento { get; set; }
        public virtual DbSet<Egreso> Egreso { get; set; }
        public virtual DbSet<EgresoDetalle> EgresoDetalle { get; set; }
        public virtual DbSet<Fondo> Fondo { get; set; }
        public virtual DbSet<Ingreso> Ingreso { get; set; }
        public virtual DbSet<IngresoDetalle> IngresoDetalle { get; set; }
        public virtual DbSet<Movimientos> Movimientos { get; set; }
        public virtual DbSet<ProveedorCliente> ProveedorCliente { get; set; }
        public virtual DbSet<SaldosCaja> SaldosCaja { get; set; }
        public virtual DbSet<SolicitudDinero> SolicitudDinero { get; set; }
        public virtual DbSet<TipoDocumento> TipoDocumento { get; set; }
        /// <summary>
        /// A set's entity type must be part of the loaded model metadata. If it is not, the set
        /// throws the first time it is queried or used to add an entity.
        /// </summary>
        public virtual DbSet<DeclaracionPago> DeclaracionPago { get; set; }
        public virtual DbSet<DeclaracionPagoDetalle> DeclaracionPagoDetalle { get; set; }
        public virtual DbSet<Leccion> Leccion { get; set; }
        public virtual DbSet<LeccionDesarrollo> LeccionDesarrollo { get; set; }
        public virtual DbSet<Quiz> Quiz { get; set; }
        public virtual DbSet<QuizAlumno> QuizAlumno { get; set; }
        public virtual DbSet<QuizAlumnoDetalle> QuizAlumnoDetalle { get; set; }
        public virtual DbSet<QuizPregunta> QuizPregunta { get; set; }
        public virtual DbSet<QuizRespuesta> QuizRespuesta { get; set; }
        public virtual DbSet<Recurso> Recurso { get; set; }
        public virtual DbSet<RecursoLog> RecursoLog { get; set; }
        public virtual DbSet<Reunion> Reunion { get; set; }
        public virtual DbSet<ReunionDetalle> ReunionDetalle { get; set; }
        public virtual DbSet<Tarea> Tarea { get; set; }
        /// <summary>
        /// Sets are matched to the model by their entity type, so renaming a type without
        /// regenerating the model makes its set fail on first use. The property name only changes
        /// how calling code refers to the set.
        /// </summary>
        public virtual DbSet<TareaAlumno> TareaAlumno { get; set; }
        /// <summary>
        /// Adding a table to the database model also needs a matching DbSet here, or the table
        /// cannot be queried by name through this context.
        /// </summary>
        /// <summary>
        /// The class is partial, so constructors and further members can live in another file
        /// without editing this one.
        /// </summary>
        public virtual DbSet<CriterioNotaPlantilla> CriterioNotaPlantilla { get; set; }
    }
}
