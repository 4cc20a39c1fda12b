/*
 * Declares one data-holder class whose properties mostly wrap private fields with plain get and
 * set, mixing session, course, recipe, ingredient and order columns in a single flat row. Two
 * properties are computed: DescriNroSesion and DescriNroSesionSinTipo rebuild their text every
 * time they are read. They stay current when NroSesion or DescriSesion change but do not keep
 * values written to their setters. NroSesion and DescriSesion should be set before those labels
 * are read. Orden is an auto-property with no explicit backing field.
 */
namespace PeldeZa
{
    using System;
    
    public class ENTGetPlanSesionReceta_Result
    {
        private short planSesionRecetaID;
        /// <summary>
        /// NroSesion is a Byte, so session numbers range from 0 to 255, and the labels below print
        /// it through ToString without padding: 7 gives "7", not "07".
        /// </summary>
        private Byte nroSesion;
        private string tipoSesionID;
        private string descriTipoSesion;
        private string descriSesion;
        private short carreraID;
        private Byte semestreID;
        private short materiaID;
        private int recetaID;
        private short sucursalID;
        private string nombreCarrera;
        private string nombreMateria;
        private string nombreReceta;
        private string tipoRecetaID;
        private string nombreSucursal;
        private string preparacion;
        private string preparacionPreliminar;
        private string aporteNutricional;
        private string cortesBasicos;
        private string coccion;
        private string decoracion;
        /// <summary>
        /// The class holds one ArticuloID, Cantidad and Precio alongside the recipe columns, so
        /// listing several items for the same recipe takes several instances.
        /// </summary>
        private int recetaDetalleID;
        private int articuloID;
        private string nombreArticulo;
        private string descriUnidadMedida;
        private string descriGrupo;
        private string descriCategoria;
        /// <summary>
        /// No line total is stored; a caller multiplies Cantidad by Precio itself, and decimal
        /// keeps the combined scale, so 2.5m times 4.00m gives 10.000m.
        /// </summary>
        private decimal cantidad;
        private decimal precio;
        /// <summary>
        /// These two fields act only as caches that their getters overwrite; their own earlier
        /// values are never read back.
        /// </summary>
        private string descriNroSesion;
        private string descriNroSesionSinTipo;
        private string estadoIDPedido;
        private string descriEstadoEnPedido;
        private int pedidoID;
        /// <summary>
        /// Neither date is nullable, so a row without an order reads DateTime.MinValue for both,
        /// just as PedidoID reads 0.
        /// </summary>
        private DateTime fechaHoraProgramada;
        private DateTime fechaPedido;

        public ENTGetPlanSesionReceta_Result()
        {
        }

        public short PlanSesionRecetaID
        {
            get { return this.planSesionRecetaID; }
            set { this.planSesionRecetaID = value; }
        }

        public Byte NroSesion
        {
            get { return this.nroSesion; }
            set { this.nroSesion = value; }
        }

        public string TipoSesionID
        {
            get { return this.tipoSesionID; }
            set { this.tipoSesionID = value; }
        }

        public string DescriTipoSesion
        {
            get { return this.descriTipoSesion; }
            set { this.descriTipoSesion = value; }
        }

        public string DescriSesion
        {
            get { return this.descriSesion; }
            set { this.descriSesion = value; }
        }

        public short CarreraID
        {
            get { return this.carreraID; }
            set { this.carreraID = value; }
        }

        public Byte SemestreID
        {
            get { return this.semestreID; }
            set { this.semestreID = value; }
        }

        public short MateriaID
        {
            get { return this.materiaID; }
            set { this.materiaID = value; }
        }

        public int RecetaID
        {
            get { return this.recetaID; }
            set { this.recetaID = value; }
        }

        public short SucursalID
        {
            get { return this.sucursalID; }
            set { this.sucursalID = value; }
        }

        public string NombreCarrera
        {
            get { return this.nombreCarrera; }
            set { this.nombreCarrera = value; }
        }

        public string NombreMateria
        {
            get { return this.nombreMateria; }
            set { this.nombreMateria = value; }
        }

        public string NombreReceta
        {
            get { return this.nombreReceta; }
            set { this.nombreReceta = value; }
        }

        public string TipoRecetaID
        {
            get { return this.tipoRecetaID; }
            set { this.tipoRecetaID = value; }
        }

        public string NombreSucursal
        {
            get { return this.nombreSucursal; }
            set { this.nombreSucursal = value; }
        }

        public string Preparacion
        {
            get { return this.preparacion; }
            set { this.preparacion = value; }
        }

        public string PreparacionPreliminar
        {
            get { return this.preparacionPreliminar; }
            set { this.preparacionPreliminar = value; }
        }

        public string AporteNutricional
        {
            get { return this.aporteNutricional; }
            set { this.aporteNutricional = value; }
        }

        public string CortesBasicos
        {
            get { return this.cortesBasicos; }
            set { this.cortesBasicos = value; }
        }

        public string Coccion
        {
            get { return this.coccion; }
            set { this.coccion = value; }
        }

        public string Decoracion
        {
            get { return this.decoracion; }
            set { this.decoracion = value; }
        }

        public int RecetaDetalleID
        {
            get { return this.recetaDetalleID; }
            set { this.recetaDetalleID = value; }
        }

        public int ArticuloID
        {
            get { return this.articuloID; }
            set { this.articuloID = value; }
        }

        public string NombreArticulo
        {
            get { return this.nombreArticulo; }
            set { this.nombreArticulo = value; }
        }

        public string DescriUnidadMedida
        {
            get { return this.descriUnidadMedida; }
            set { this.descriUnidadMedida = value; }
        }

        public string DescriGrupo
        {
            get { return this.descriGrupo; }
            set { this.descriGrupo = value; }
        }

        public string DescriCategoria
        {
            get { return this.descriCategoria; }
            set { this.descriCategoria = value; }
        }

        public decimal Cantidad
        {
            get { return this.cantidad; }
            set { this.cantidad = value; }
        }

        public decimal Precio
        {
            get { return this.precio; }
            set { this.precio = value; }
        }

        public string DescriNroSesion
        {
            // Each read rebuilds the field from NroSesion, " - " and DescriSesion, so 3 and
            // "Corte" give "3 - Corte". A null DescriSesion concatenates as empty, giving "3 - ",
            // and a value written through the setter is replaced at the next read.
            get { this.descriNroSesion = NroSesion.ToString() + " - " + DescriSesion; return this.descriNroSesion; }
            set { this.descriNroSesion = value; }
        }

        public string DescriNroSesionSinTipo
        {
            // Builds the label from NroSesion alone, ignoring TipoSesionID and DescriSesion, so 3
            // gives "Sesión 3". Like DescriNroSesion, it replaces any value set through the setter
            // each time it is read.
            get { this.descriNroSesionSinTipo = "Sesión " + NroSesion.ToString(); return this.descriNroSesionSinTipo; }
            set { this.descriNroSesionSinTipo = value; }
        }

        public string EstadoIDPedido
        {
            get { return this.estadoIDPedido; }
            set { this.estadoIDPedido = value; }
        }

        public string DescriEstadoEnPedido
        {
            get { return this.descriEstadoEnPedido; }
            set { this.descriEstadoEnPedido = value; }
        }

        public int PedidoID
        {
            get { return this.pedidoID; }
            set { this.pedidoID = value; }
        }

        public DateTime FechaHoraProgramada
        {
            get { return this.fechaHoraProgramada; }
            set { this.fechaHoraProgramada = value; }
        }

        public DateTime FechaPedido
        {
            get { return this.fechaPedido; }
            set { this.fechaPedido = value; }
        }

        /// <summary>
        /// Position of the row in the session plan; the list is returned sorted by it.
        /// </summary>
        public int Orden { get; set; }
    }
}
