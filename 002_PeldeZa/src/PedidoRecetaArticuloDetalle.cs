using System;

namespace PeldeZa
{
    /// <summary>Entidad PedidoRecetaArticuloDetalle</summary>
    public class PedidoRecetaArticuloDetalle
    {
        /// <summary>
        /// Value type; 0 until a sequence number is assigned.
        /// </summary>
        private int pedidoDetalleID;
        /// <summary>PedidoDetalleID. Nro de PedidoDetalle/SecuencialID. Obligatorio</summary>
        public int PedidoDetalleID
        {
            get { return pedidoDetalleID; }
            set { pedidoDetalleID = value; }
        }
        /// <summary>
        /// Must match the parent order's PedidoID; this class does not check it.
        /// </summary>
        private int pedidoID;
        /// <summary>PedidoID. Id del Pedido. Obligatorio</summary>
        public int PedidoID
        {
            get { return pedidoID; }
            set { pedidoID = value; }
        }
        private int planEstudiosID;
        /// <summary>Id de Plan de Estudios. Obligatorio</summary>
        public int PlanEstudiosID
        {
            get { return planEstudiosID; }
            set { planEstudiosID = value; }
        }
        private int planEstudiosDetalleID;
        /// <summary>Id del Plan de Estudios Detalle. Obligatorio</summary>
        public int PlanEstudiosDetalleID
        {
            get { return planEstudiosDetalleID; }
            set { planEstudiosDetalleID = value; }
        }
        private string tipoSesionID;
        /// <summary>Id de Tipo de Sesión. Obligatorio</summary>
        public string TipoSesionID
        {
            get { return tipoSesionID; }
            set { tipoSesionID = value; }
        }
        private int recetaID;
        /// <summary>Id de la Receta. Obligatorio</summary>
        public int RecetaID
        {
            get { return recetaID; }
            set { recetaID = value; }
        }
        private int articuloID;
        /// <summary>Id de Artículo. Obligatorio</summary>
        public int ArticuloID
        {
            get { return articuloID; }
            set { articuloID = value; }
        }
        /// <summary>
        /// Decimal keeps base-10 quantities such as 0.1 exact, unlike double.
        /// </summary>
        private decimal cantidad;
        /// <summary>Cantidad de Artículos. QTY. Obligatorio</summary>
        public decimal Cantidad
        {
            get { return cantidad; }
            set { cantidad = value; }
        }
        /// <summary>
        /// Stored apart from Cantidad; neither is derived from the other.
        /// </summary>
        private decimal cantReal;
        /// <summary>Cantidad Real del Pedido. QTY_REAL. Obligatorio</summary>
        public decimal CantReal
        {
            get { return cantReal; }
            set { cantReal = value; }
        }
        private decimal precio;
        /// <summary>Precio de Artículo. Obligatorio</summary>
        public decimal Precio
        {
            get { return precio; }
            set { precio = value; }
        }
        /// <summary>
        /// Short caps enrolled students at 32767.
        /// </summary>
        private short cantAluMatri;
        /// <summary>CantAlumnoMatri. Cantidad de Alumnos Matriculados. Obligatorio</summary>
        public short CantAluMatri
        {
            get { return cantAluMatri; }
            set { cantAluMatri = value; }
        }
        private short cantAluGrupo;
        /// <summary>CantAluxGrupo. Cantidad Alumnos por grupo. Obligatorio</summary>
        public short CantAluGrupo
        {
            get { return cantAluGrupo; }
            set { cantAluGrupo = value; }
        }
        /// <summary>
        /// Short while FactorMultiplo is decimal, so moving a value across needs an explicit cast
        /// that drops the fraction: 2.7 becomes 2.
        /// </summary>
        private short factorMultiploResult;
        /// <summary>Factor Múltiplo Resultado. Obligatorio</summary>
        public short FactorMultiploResult
        {
            get { return factorMultiploResult; }
            set { factorMultiploResult = value; }
        }
        private decimal factorMultiplo;
        /// <summary>FactorMulti. Factor Múltiplo. Obligatorio </summary>
        public decimal FactorMultiplo
        {
            get { return factorMultiplo; }
            set { factorMultiplo = value; }
        }
        /// <summary>
        /// Kept as text, not as a number; null when unset.
        /// </summary>
        private string factorRedondeo;
        /// <summary>FactorRedondeo. Obligatorio</summary>
        public string FactorRedondeo
        {
            get { return factorRedondeo; }
            set { factorRedondeo = value; }
        }
        private DateTime fechaAlta;
        /// <summary>Fecha de Registro. Obligatorio</summary>
        public DateTime FechaAlta
        {
            get { return fechaAlta; }
            set { fechaAlta = value; }
        }
        private short sucursalID;
        /// <summary>Id de la sucursal. Obligatorio</summary>
        public short SucursalID
        {
            get { return sucursalID; }
            set { sucursalID = value; }
        }
        private string empresaID;
        /// <summary>Id de la empresa. Obligatorio</summary>
        public string EmpresaID
        {
            get { return empresaID; }
            set { empresaID = value; }
        }
        /// <summary>
        /// Null until assigned and not synced with ArticuloID.
        /// </summary>
        private Articulo articulo;
        /// <summary>Entidad Anidada de Articulo (Uno a Uno)</summary>
        public Articulo Articulo
        {
            get { return articulo; }
            set { articulo = value; }
        }
    }
}
