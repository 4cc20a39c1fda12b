namespace TalreNia
{
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    
    public partial class DORVIRENEntities : DbContext
    {
        /// <summary>
        /// The public setter is needed because DbContext assigns a DbSet instance to each such
        /// property when the context is constructed. If the setter is removed or made private, the
        /// property stays null. Virtual lets a test double override the property with an in-memory
        /// set.
        /// </summary>
        public virtual DbSet<RegistroNotaDetalleGenLog> RegistroNotaDetalleGenLog { get; set; }
        public virtual DbSet<RegistroNotaDetalleGenMod> RegistroNotaDetalleGenMod { get; set; }
        /// <summary>
        /// Queries written against these sets are translated to SQL and run only when enumerated,
        /// for example by ToList, First or foreach. Calling a method that cannot be translated
        /// throws at that point, not when the query is built.
        /// </summary>
        public virtual DbSet<RegistroNotaPlantilla> RegistroNotaPlantilla { get; set; }
        public virtual DbSet<RegistroNotaSubsaIngreso> RegistroNotaSubsaIngreso { get; set; }
        public virtual DbSet<RegistroNotaSubsanacion> RegistroNotaSubsanacion { get; set; }
        public virtual DbSet<TasaEducativa> TasaEducativa { get; set; }
        public virtual DbSet<TasaEducativaTipo> TasaEducativaTipo { get; set; }
        /// <summary>
        /// Each property name matches its entity type name, so renaming either one means updating
        /// every LINQ query and Include path string that uses it.
        /// </summary>
        public virtual DbSet<Tramite> Tramite { get; set; }
        public virtual DbSet<TramiteInasistencia> TramiteInasistencia { get; set; }
        public virtual DbSet<TramitePlanPago> TramitePlanPago { get; set; }
        public virtual DbSet<TramiteReserva> TramiteReserva { get; set; }
        public virtual DbSet<TramiteRevision> TramiteRevision { get; set; }
        public virtual DbSet<TramiteTipo> TramiteTipo { get; set; }
        public virtual DbSet<Turno> Turno { get; set; }
        /// <summary>
        /// Changes made through any set are written only by SaveChanges. That call sends all
        /// pending inserts, updates and deletes tracked by this context together, so a failure in
        /// one entity rolls back the whole batch.
        /// </summary>
        public virtual DbSet<Agenda> Agenda { get; set; }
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
        public virtual DbSet<LibroDiario> LibroDiario { get; set; }
        public virtual DbSet<MedioPago> MedioPago { get; set; }
        public virtual DbSet<PlantillaAsiento> PlantillaAsiento { get; set; }
        /// <summary>
        /// Find checks entities already tracked by this context before it queries the database. A
        /// stale tracked copy can therefore be returned after another context has changed the row.
        /// </summary>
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
        /// A context instance and its sets are not thread-safe. Keep one context per unit of work
        /// instead of sharing it across requests or threads.
        /// </summary>
        public virtual DbSet<Stock> Stock { get; set; }
        public virtual DbSet<UMedidaFactor> UMedidaFactor { get; set; }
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
        /// <summary>
        /// Entities returned by these queries are tracked by default. For large read-only lists,
        /// AsNoTracking avoids the memory and change-detection cost.
        /// </summary>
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
        public virtual DbSet<Ubigeo> Ubigeo { get; set; }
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
        public virtual DbSet<TareaAlumno> TareaAlumno { get; set; }
        /// <summary>
        /// The class is partial, so constructors and further members can live in another file
        /// without editing this one.
        /// </summary>
        public virtual DbSet<CriterioNotaPlantilla> CriterioNotaPlantilla { get; set; }
    }
}
