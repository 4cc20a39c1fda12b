/*
 * Holds sixteen values as public read-write properties, each reading and writing a private field
 * with no checks. Three members are DateTime values, which can't be null and read
 * DateTime.MinValue until set. Names of people are stored as strings beside their numeric IDs, and
 * nothing here keeps the two in step. Callers build an instance by setting properties one at a
 * time.
 */
using System;

namespace PeldeZa
{
    public class ENTGetPedidoXPersonal_Result
    {
        private int pedidoID;

        public int PedidoID
        {
            get { return pedidoID; }
            set { pedidoID = value; }
        }
        private string tipoPedidoID;

        public string TipoPedidoID
        {
            get { return tipoPedidoID; }
            set { tipoPedidoID = value; }
        }
        private string descriTipoPedido;

        public string DescriTipoPedido
        {
            get { return descriTipoPedido; }
            set { descriTipoPedido = value; }
        }
        private string aliasPedido;

        public string AliasPedido
        {
            get { return aliasPedido; }
            set { aliasPedido = value; }
        }
        private DateTime fechaPedido;

        public DateTime FechaPedido
        {
            get { return fechaPedido; }
            set { fechaPedido = value; }
        }
        /// <summary>
        /// fechaDespacho is a non-nullable DateTime, so a row with no dispatch yet can only carry
        /// DateTime.MinValue or some chosen sentinel here.
        /// </summary>
        private DateTime fechaDespacho;

        public DateTime FechaDespacho
        {
            get { return fechaDespacho; }
            set { fechaDespacho = value; }
        }
        /// <summary>
        /// personalIDPedido and personalIDDespacho are independent ints; the matching name fields
        /// below are not derived from them.
        /// </summary>
        private int personalIDPedido;

        public int PersonalIDPedido
        {
            get { return personalIDPedido; }
            set { personalIDPedido = value; }
        }
        private int personalIDDespacho;

        public int PersonalIDDespacho
        {
            get { return personalIDDespacho; }
            set { personalIDDespacho = value; }
        }
        private string estadoID;

        public string EstadoID
        {
            get { return estadoID; }
            set { estadoID = value; }
        }
        private short sucursalID;

        public short SucursalID
        {
            get { return sucursalID; }
            set { sucursalID = value; }
        }
        private string nombrePersonalPedido;

        public string NombrePersonalPedido
        {
            get { return nombrePersonalPedido; }
            set { nombrePersonalPedido = value; }
        }
        private string nombrePersonalDespacho;

        public string NombrePersonalDespacho
        {
            get { return nombrePersonalDespacho; }
            set { nombrePersonalDespacho = value; }
        }
        /// <summary>
        /// grupoID is a short (-32768 to 32767); an int source must be cast explicitly and wraps
        /// when out of range.
        /// </summary>
        private short grupoID;

        public short GrupoID
        {
            get { return grupoID; }
            set { grupoID = value; }
        }
        private string descripcionPedido;

        public string DescripcionPedido
        {
            get { return descripcionPedido; }
            set { descripcionPedido = value; }
        }
        /// <summary>
        /// fechaHoraProgramada is stored as given, with no check that it falls after fechaPedido or
        /// before fechaDespacho.
        /// </summary>
        private DateTime fechaHoraProgramada;

        public DateTime FechaHoraProgramada
        {
            get { return fechaHoraProgramada; }
            set { fechaHoraProgramada = value; }
        }
        /// <summary>
        /// cantMultiplicacion is a short, so its maximum is 32767; casting an int of 40000 in
        /// unchecked code yields -25536 (40000 minus 65536).
        /// </summary>
        private short cantMultiplicacion;

        public short CantMultiplicacion
        {
            get { return cantMultiplicacion; }
            set { cantMultiplicacion = value; }
        }
    }
}
