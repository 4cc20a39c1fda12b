/*
 * Holds one record as mutable properties, each backed by a private field with a plain get and set,
 * so nothing is checked or computed when a value is assigned. The object points to other records
 * in two ways: by key, through PlantillaID and CarreraID, and by object, through the Carrera
 * reference. No code here keeps the CarreraID key and the Carrera reference in step.
 */
using System;
using System.Data.SqlClient;
using System.Data.Common;
namespace PeldeZa
{
    /// <summary>
    /// Every field starts at its type default until it is set: 0 for the numeric keys and amounts,
    /// null for the strings and for Carrera, and DateTime.MinValue for FechaPagoProp, FechaAlta and
    /// FechaUltMod.
    /// </summary>
    public class PlantillaPlanPagoDetalle
    {
        private int plantillaDetalleID;
        public int PlantillaDetalleID
        {
            get { return plantillaDetalleID; }
            set { plantillaDetalleID = value; }
        }
        private short carreraID;
        public short CarreraID
        {
            get { return carreraID; }
            set { carreraID = value; }
        }
        /// <summary>
        /// TurnoID, TipoTasaID and MesID are bytes, so they hold 0 to 255. An int such as 300 fits
        /// only through an explicit cast, which in an unchecked context wraps it to 44.
        /// </summary>
        private byte turnoID;
        public byte TurnoID
        {
            get { return turnoID; }
            set { turnoID = value; }
        }
        private short tasaEducativaID;
        public short TasaEducativaID
        {
            get { return tasaEducativaID; }
            set { tasaEducativaID = value; }
        }
        /// <summary>
        /// Monto and MontoAlt are independent decimals; neither is derived from or checked against
        /// the other here.
        /// </summary>
        private decimal monto;
        public decimal Monto
        {
            get { return monto; }
            set { monto = value; }
        }
        private byte tipoTasaID;
        public byte TipoTasaID
        {
            get { return tipoTasaID; }
            set { tipoTasaID = value; }
        }
        private DateTime fechaPagoProp;
        public DateTime FechaPagoProp
        {
            get { return fechaPagoProp; }
            set { fechaPagoProp = value; }
        }
        private int plantillaID;
        public int PlantillaID
        {
            get { return plantillaID; }
            set { plantillaID = value; }
        }
        private decimal montoAlt;
        public decimal MontoAlt
        {
            get { return montoAlt; }
            set { montoAlt = value; }
        }
        private string descripcion;
        public string Descripcion
        {
            get { return descripcion; }
            set { descripcion = value; }
        }
        private byte mesID;
        public byte MesID
        {
            get { return mesID; }
            set { mesID = value; }
        }
        private DateTime fechaAlta;
        public DateTime FechaAlta
        {
            get { return fechaAlta; }
            set { fechaAlta = value; }
        }
        private DateTime fechaUltMod;
        public DateTime FechaUltMod
        {
            get { return fechaUltMod; }
            set { fechaUltMod = value; }
        }
        private string usuarioAltaID;
        public string UsuarioAltaID
        {
            get { return usuarioAltaID; }
            set { usuarioAltaID = value; }
        }
        private string usuarioModID;
        public string UsuarioModID
        {
            get { return usuarioModID; }
            set { usuarioModID = value; }
        }
        private short sucursalID;
        public short SucursalID
        {
            get { return sucursalID; }
            set { sucursalID = value; }
        }
        private string empresaID;
        public string EmpresaID
        {
            get { return empresaID; }
            set { empresaID = value; }
        }
        /// <summary>
        /// Carrera stays null unless a caller assigns it, so code that reads it must check for null
        /// even when CarreraID is set.
        /// </summary>
        private Carrera carrera;
        public Carrera Carrera
        {
            get { return carrera; }
            set { carrera = value; }
        }
    }
}
