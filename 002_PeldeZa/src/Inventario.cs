/*
 * Records one Inventario entry tied to an AlmacenID: a short identifier, a description,
 * FechaInventario, EstadoID and ProcesoInventarioID codes, audit dates and users, and branch and
 * company keys. All members are plain settable properties with no checks, so any change of
 * EstadoID or ProcesoInventarioID is left entirely to callers.
 */
using System;

namespace PeldeZa
{
    public class Inventario
    {
        public Inventario() { }

        /// <summary>
        /// InventarioID and AlmacenID are short, which limits each to −32768 through 32767. A new
        /// instance holds 0 in both.
        /// </summary>
        private short inventarioID;
        public short InventarioID
        {
            get { return inventarioID; }
            set { inventarioID = value; }
        }

        private short almacenID;
        public short AlmacenID
        {
            get { return almacenID; }
            set { almacenID = value; }
        }

        private string descripcion;
        public string Descripcion
        {
            get { return descripcion; }
            set { descripcion = value; }
        }

        /// <summary>
        /// FechaInventario keeps a full DateTime, including the time of day, so comparing two
        /// inventories by date alone needs .Date on both.
        /// </summary>
        private DateTime fechaInventario;
        public DateTime FechaInventario
        {
            get { return fechaInventario; }
            set { fechaInventario = value; }
        }

        /// <summary>
        /// EstadoID is free text that starts as null, and a null EstadoID compared with == to any
        /// non-null code yields false.
        /// </summary>
        private string estadoID;
        public string EstadoID
        {
            get { return estadoID; }
            set { estadoID = value; }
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

        private string procesoInventarioID;
        public string ProcesoInventarioID
        {
            get { return procesoInventarioID; }
            set { procesoInventarioID = value; }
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
    }
}
