using System;
using System.Collections.Generic;

namespace PeldeZa
{
    /// <summary>Entidad PedidoRecetaArticulo</summary>
    public class PedidoRecetaArticulo
    {
        /// <summary>
        /// Starts the detail list empty so callers can Add lines without a null check.
        /// </summary>
        public PedidoRecetaArticulo()
        {
            // The setter still accepts null, so code that replaces the list can undo this
            // guarantee.
            this.PedidoRecetaArticuloDetalle = new List<PedidoRecetaArticuloDetalle>();
        }
        private int pedidoID;
        /// <summary>PedidoID. Id del Pedido. Obligatorio</summary>
        public int PedidoID
        {
            get { return pedidoID; }
            set { pedidoID = value; }
        }
        private string tipoPedidoID;
        /// <summary>Id de Tipo de Pedido. Obligatorio</summary>
        public string TipoPedidoID
        {
            get { return tipoPedidoID; }
            set { tipoPedidoID = value; }
        }
        /// <summary>
        /// Value type; an unset group reads 0.
        /// </summary>
        private short grupoID;
        /// <summary>Id del Grupo. Obligatorio</summary>
        public short GrupoID
        {
            get { return grupoID; }
            set { grupoID = value; }
        }
        private string descripcionPedido;
        /// <summary>Descripción del Pedido. Obligatorio</summary>
        public string DescripcionPedido
        {
            get { return descripcionPedido; }
            set { descripcionPedido = value; }
        }
        private string aliasPedido;
        /// <summary>Alias del Pedido. Obligatorio</summary>
        public string AliasPedido
        {
            get { return aliasPedido; }
            set { aliasPedido = value; }
        }
        /// <summary>
        /// Not nullable; an unset order date reads DateTime.MinValue.
        /// </summary>
        private DateTime fechaPedido;
        /// <summary>Fecha de Pedido. Obligatorio</summary>
        public DateTime FechaPedido
        {
            get { return fechaPedido; }
            set { fechaPedido = value; }
        }
        /// <summary>
        /// Not nullable; an order not yet dispatched still carries DateTime.MinValue here unless
        /// set.
        /// </summary>
        private DateTime fechaDespacho;
        /// <summary>Fecha de Despacho/Entrega de Pedido. Obligatorio</summary>
        public DateTime FechaDespacho
        {
            get { return fechaDespacho; }
            set { fechaDespacho = value; }
        }
        /// <summary>
        /// Not nullable; unset reads DateTime.MinValue.
        /// </summary>
        private DateTime fechaHoraProgramada;
        /// <summary>Fecha de programación Pedido. Obligatorio</summary>
        public DateTime FechaHoraProgramada
        {
            get { return fechaHoraProgramada; }
            set { fechaHoraProgramada = value; }
        }
        private int personalIDPedido;
        /// <summary>PersonalIDPedido. Id de Personal del Pedido. Obligatorio</summary>
        public int PersonalIDPedido
        {
            get { return personalIDPedido; }
            set { personalIDPedido = value; }
        }
        /// <summary>
        /// Value type; 0 until the dispatching staff member is assigned.
        /// </summary>
        private int personalIDDespacho;
        /// <summary>Id del Personal de Despacho/Entrega del Pedido. Obligatorio</summary>
        public int PersonalIDDespacho
        {
            get { return personalIDDespacho; }
            set { personalIDDespacho = value; }
        }
        /// <summary>
        /// Short, so the multiplier caps at 32767; an unset value reads 0.
        /// </summary>
        private short cantMultiplicacion;
        /// <summary>CantidadMultiplicación. Cantidad de Multiplicación de Pedido. Obligatorio</summary>
        public short CantMultiplicacion
        {
            get { return cantMultiplicacion; }
            set { cantMultiplicacion = value; }
        }
        private short periodoID;
        /// <summary>Id del Periodo. Obligatorio</summary>
        public short PeriodoID
        {
            get { return periodoID; }
            set { periodoID = value; }
        }
        private short carreraID;
        /// <summary>Id de la Carrera. Obligatorio</summary>
        public short CarreraID
        {
            get { return carreraID; }
            set { carreraID = value; }
        }
        /// <summary>
        /// Byte range 0 to 255.
        /// </summary>
        private byte semestreID;
        /// <summary>Id del Semestre. Obligatorio</summary>
        public byte SemestreID
        {
            get { return semestreID; }
            set { semestreID = value; }
        }
        private short materiaID;
        /// <summary>Id de la Materia. Obligatorio</summary>
        public short MateriaID
        {
            get { return materiaID; }
            set { materiaID = value; }
        }
        private byte turnoID;
        /// <summary>Id del Turno. Obligatorio</summary>
        public byte TurnoID
        {
            get { return turnoID; }
            set { turnoID = value; }
        }
        private string seccionID;
        /// <summary>Id de la Sección. Obligatorio</summary>
        public string SeccionID
        {
            get { return seccionID; }
            set { seccionID = value; }
        }
        /// <summary>
        /// Byte caps the session number at 255; same value PedidoDatosBasicos calls SesionID.
        /// </summary>
        private byte nroSesion;
        /// <summary>NroSesion. Nro. de Sesión de Clase. Obligatorio</summary>
        public byte NroSesion
        {
            get { return nroSesion; }
            set { nroSesion = value; }
        }
        /// <summary>
        /// Value type; unset reads 0.
        /// </summary>
        private int horarioAcademicoID;
        /// <summary>Id del horario Academico. Obligatorio</summary>
        public int HorarioAcademicoID
        {
            get { return horarioAcademicoID; }
            set { horarioAcademicoID = value; }
        }
        private string estadoID;
        /// <summary>Id del Estado. Obligatorio</summary>
        public string EstadoID
        {
            get { return estadoID; }
            set { estadoID = value; }
        }
        private DateTime fechaAlta;
        /// <summary>Fecha de Registro. Obligatorio</summary>
        public DateTime FechaAlta
        {
            get { return fechaAlta; }
            set { fechaAlta = value; }
        }
        private DateTime fechaUltMod;
        /// <summary>Fecha Ultima Modificación de Pedido. Obligatorio</summary>
        public DateTime FechaUltMod
        {
            get { return fechaUltMod; }
            set { fechaUltMod = value; }
        }
        /// <summary>
        /// Int user ids here, unlike Pariente, which keeps them as text.
        /// </summary>
        private int usuarioAltaID;
        /// <summary>Id del Usuario que registró. Obligatorio</summary>
        public int UsuarioAltaID
        {
            get { return usuarioAltaID; }
            set { usuarioAltaID = value; }
        }
        /// <summary>
        /// Not nullable despite "Opcional", so an unmodified order reads 0 and cannot be told from
        /// user 0.
        /// </summary>
        private int usuarioModID;
        /// <summary>Id del Usuario que modificó. Opcional</summary>
        public int UsuarioModID
        {
            get { return usuarioModID; }
            set { usuarioModID = value; }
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
        /// Each detail carries its own PedidoID; nothing here keeps it equal to this order's
        /// PedidoID.
        /// </summary>
        private List<PedidoRecetaArticuloDetalle> pedidoRecetaArticuloDetalle;
        /// <summary>List de PedidoRecetaArticuloDetalle. Anidado Uno a Muchos</summary>
        public List<PedidoRecetaArticuloDetalle> PedidoRecetaArticuloDetalle
        {
            get { return pedidoRecetaArticuloDetalle; }
            set { pedidoRecetaArticuloDetalle = value; }
        }
    }
}
