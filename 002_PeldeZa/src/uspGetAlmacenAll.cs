/*
 * Holds one Almacen record as settable properties: two short IDs, plus four strings for its name,
 * a state code with its description, and the Sucursal name.
 */
namespace PeldeZa
{
    public class uspGetAlmacenAll
    {
        /// <summary>
        /// The constructor sets nothing, so AlmacenID and SucursalID start at 0 and all four
        /// strings at null.
        /// </summary>
        public uspGetAlmacenAll()
        {
        }

        private short almacenID;
        public short AlmacenID
        {
            get
            {
                return this.almacenID;
            }
            set
            {
                this.almacenID = value;
            }
        }

        private short sucursalID;
        public short SucursalID
        {
            get
            {
                return this.sucursalID;
            }
            set
            {
                this.sucursalID = value;
            }
        }

        private string nombreAlmacen;
        public string NombreAlmacen
        {
            get
            {
                return this.nombreAlmacen;
            }
            set
            {
                this.nombreAlmacen = value;
            }
        }

        /// <summary>
        /// EstadoID and DescriEstado are stored separately, and changing one does not update the
        /// other.
        /// </summary>
        private string estadoID;
        public string EstadoID
        {
            get
            {
                return this.estadoID;
            }
            set
            {
                this.estadoID = value;
            }
        }

        private string descriEstado;
        public string DescriEstado
        {
            get
            {
                return this.descriEstado;
            }
            set
            {
                this.descriEstado = value;
            }
        }

        /// <summary>
        /// NombreSucursal is not derived from SucursalID, so the caller keeps the two consistent.
        /// </summary>
        private string nombreSucursal;
        public string NombreSucursal
        {
            get
            {
                return this.nombreSucursal;
            }
            set
            {
                this.nombreSucursal = value;
            }
        }
    }
}
