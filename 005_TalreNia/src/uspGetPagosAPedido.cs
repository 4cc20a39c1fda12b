/*
 * Declares plain data holders, one per result shape, built only from public auto-properties with
 * no logic, so callers set and read every value freely and nothing is checked. The only
 * non-nullable properties are the int identifiers at the top of each class; every other value type
 * is wrapped in Nullable so a field can stay empty, and strings may be null as well. The classes
 * share no state and never reference each other; related shapes reuse the same names and types,
 * such as PedidoID, RecetaID and PlanEstudiosID, so their values can be matched by hand.
 */
namespace TalreNia
{
    using System;
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    using System.Data.Entity.Core.Objects;
    
    /// <summary>
    /// Holds one installment line: NroCuota is a byte, so installment numbers run only from 0 to
    /// 255.
    /// </summary>
    public class uspGetPagosPendientesYPagadosAlumnoLista_Result
    {
        public int PlanPagoID { get; set; }
        public Nullable<int> MatriculaID { get; set; }
        public string DescripcionPago { get; set; }
        public Nullable<short> CarreraID { get; set; }
        public Nullable<byte> TurnoID { get; set; }
        public string TipoPagoID { get; set; }
        public string DescripcionTipoPago { get; set; }
        public Nullable<int> AlumnoID { get; set; }
        public Nullable<byte> NroCuota { get; set; }
        public Nullable<System.DateTime> FechaVencimiento { get; set; }
        public Nullable<decimal> MontoCuota { get; set; }
        /// <summary>
        /// SaldoCuota is kept apart from MontoCuota, so the remaining balance can differ from the
        /// installment amount; either can be null, and arithmetic on a null gives null rather than
        /// zero.
        /// </summary>
        public Nullable<decimal> SaldoCuota { get; set; }
        /// <summary>
        /// EstadoID, TipoPagoID and MonedaID are strings rather than numbers, so they compare as
        /// text and are case sensitive under ordinary string equality.
        /// </summary>
        public string EstadoID { get; set; }
        public Nullable<short> TasaID { get; set; }
        public string MonedaID { get; set; }
        public string DescripcionMoneda { get; set; }
    }

    public class uspGetParametrosPlanEstudiosDetalle_Result
    {
        /// <summary>
        /// Both plan identifiers are plain ints, so each instance always carries a value for them,
        /// zero if never set.
        /// </summary>
        public int PlanEstudiosID { get; set; }
        public int PlanEstudiosDetalleID { get; set; }
        public Nullable<short> PeriodoID { get; set; }
        public Nullable<short> CarreraID { get; set; }
        public Nullable<byte> SemestreID { get; set; }
        public Nullable<short> MateriaID { get; set; }
        public Nullable<byte> TurnoID { get; set; }
        public string SeccionID { get; set; }
        public Nullable<int> DocenteID { get; set; }
        /// <summary>
        /// DocenteIDAlt is a second, independent nullable teacher id; nothing here ties it to
        /// DocenteID.
        /// </summary>
        public Nullable<int> DocenteIDAlt { get; set; }
    }

    public class uspGetPariente_Result
    {
        public int ParienteID { get; set; }
        public string TipoParienteID { get; set; }
        public string TipoPersonaID { get; set; }
        public Nullable<int> AlumnoID { get; set; }
        public string NombresCompletosPariente { get; set; }
        public string NroDocPariente { get; set; }
        public string NombresCompletosAlumno { get; set; }
        public string NroDocAlumno { get; set; }
    }

    public class uspGetPedidoRecetaDetalle_Result
    {
        /// <summary>
        /// Shares PedidoID, PlanEstudiosID and RecetaID with uspGetPedido_Result, so a detail row
        /// can be lined up with a full order row by those values.
        /// </summary>
        public int PedidoID { get; set; }
        public Nullable<short> SucursalID { get; set; }
        public string EmpresaID { get; set; }
        public Nullable<int> PlanEstudiosID { get; set; }
        public Nullable<int> PlanEstudiosDetalleID { get; set; }
        public string TipoSesionID { get; set; }
        public Nullable<int> RecetaID { get; set; }
    }

    public class uspGetPedidoReceta_Result
    {
        public int PedidoID { get; set; }
        /// <summary>
        /// Being nullable, an absent count stays null and is distinct from a count of zero.
        /// </summary>
        public Nullable<int> CantArticulosXReceta { get; set; }
        public Nullable<int> RecetaID { get; set; }
    }

    public class uspGetPedidoXPersonal_Result
    {
        public int PedidoID { get; set; }
        public string TipoPedidoID { get; set; }
        public string DescriTipoPedido { get; set; }
        public string AliasPedido { get; set; }
        public Nullable<System.DateTime> FechaPedido { get; set; }
        public Nullable<System.DateTime> FechaDespacho { get; set; }
        public Nullable<int> PersonalIDPedido { get; set; }
        public Nullable<int> PersonalIDDespacho { get; set; }
        public string EstadoID { get; set; }
        public Nullable<short> SucursalID { get; set; }
        public string NombrePersonalPedido { get; set; }
        public string NombrePersonalDespacho { get; set; }
        public Nullable<short> GrupoID { get; set; }
        public string DescripcionPedido { get; set; }
        public Nullable<System.DateTime> FechaHoraProgramada { get; set; }
        /// <summary>
        /// CantMultiplicacion is a nullable short, so it holds at most 32767.
        /// </summary>
        public Nullable<short> CantMultiplicacion { get; set; }
    }

    /// <summary>
    /// The widest shape: one flat object carries order header, article, recipe and study-plan
    /// fields together, so order-level values repeat on every instance for the same PedidoID.
    /// </summary>
    public class uspGetPedido_Result
    {
        public int PedidoID { get; set; }
        public string TipoPedidoID { get; set; }
        public Nullable<short> GrupoID { get; set; }
        public string DescripcionPedido { get; set; }
        public string AliasPedido { get; set; }
        public Nullable<System.DateTime> FechaPedido { get; set; }
        public Nullable<System.DateTime> FechaDespacho { get; set; }
        public Nullable<System.DateTime> FechaHoraProgramada { get; set; }
        public Nullable<int> PersonalIDPedido { get; set; }
        public Nullable<int> PersonalIDDespacho { get; set; }
        public Nullable<short> CantMultiplicacion { get; set; }
        public string EstadoID { get; set; }
        public string EmpresaID { get; set; }
        public Nullable<byte> NroSesion { get; set; }
        public Nullable<int> HorarioAcademicoID { get; set; }
        public Nullable<int> PlanEstudiosID { get; set; }
        public Nullable<int> PlanEstudiosDetalleID { get; set; }
        public string TipoSesionID { get; set; }
        public Nullable<int> RecetaID { get; set; }
        public Nullable<int> ArticuloID { get; set; }
        /// <summary>
        /// Cantidad, CantReal and Precio are nullable decimals; in C#, Cantidad 2.5 times Precio 4
        /// gives 10, but if Precio is null the product is null, so totals need a null check or a
        /// default.
        /// </summary>
        public Nullable<decimal> Cantidad { get; set; }
        public Nullable<decimal> CantReal { get; set; }
        public Nullable<decimal> Precio { get; set; }
        /// <summary>
        /// CantAluMatri and CantAluGrupo are nullable shorts, so a missing count is null rather
        /// than 0.
        /// </summary>
        public Nullable<short> CantAluMatri { get; set; }
        public Nullable<short> CantAluGrupo { get; set; }
        public string NombreArticulo { get; set; }
        public Nullable<int> FamiliaID { get; set; }
        public string UnidadMedidaID { get; set; }
        public string NombreReceta { get; set; }
        public string DescriFamilia { get; set; }
        public Nullable<short> PeriodoID { get; set; }
        public Nullable<short> CarreraID { get; set; }
        public Nullable<byte> SemestreID { get; set; }
        public string SeccionID { get; set; }
        public Nullable<byte> TurnoID { get; set; }
        public Nullable<short> SucursalID { get; set; }
        public string AliasSeccion { get; set; }
        public Nullable<short> MateriaID { get; set; }
        public Nullable<int> DocenteID { get; set; }
        public string NombrePeriodo { get; set; }
        public string NombreCarrera { get; set; }
        public string NombreMateria { get; set; }
        public Nullable<System.DateTime> FechaAlta { get; set; }
        public string NombresCompletosDocente { get; set; }
        public string DescripcionCiclo { get; set; }
    }
}
