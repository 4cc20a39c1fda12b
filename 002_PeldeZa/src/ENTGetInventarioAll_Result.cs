/*
 * Holds the same kind of inventory values as ENTGetInventarioActivoXSucursal_Result, minus
 * EmpresaID, plus the text fields DescripcionEstado, DescripcionProceso and NombreAlmacen. Each
 * property is a plain pass-through to its private field, so each code and its description are set
 * separately and are never checked against each other.
 */
using System;

namespace PeldeZa
{
    public class ENTGetInventarioAll_Result
    {
        /// <summary>
        /// InventarioID, AlmacenID and SucursalID are short, matching
        /// ENTGetInventarioActivoXSucursal_Result, so values move between the two classes without
        /// casts.
        /// </summary>
        private short InventarioIDField;

        private short AlmacenIDField;

        private string DescripcionField;

        private short SucursalIDField;

        /// <summary>
        /// Left at DateTime.MinValue by the empty constructor until a value is assigned.
        /// </summary>
        private DateTime FechaInventarioField;

        private string EstadoIDField;

        /// <summary>
        /// DescripcionEstado is not derived from EstadoID, so if only the code is set, this stays
        /// null.
        /// </summary>
        private string DescripcionEstadoField;

        private string ProcesoInventarioIDField;

        private string DescripcionProcesoField;

        /// <summary>
        /// NombreAlmacen is separate from AlmacenID, so changing the ID leaves the old name in
        /// place.
        /// </summary>
        private string NombreAlmacenField;

        public ENTGetInventarioAll_Result()
        {
        }

        public short InventarioID
        {
            get
            {
                return this.InventarioIDField;
            }
            set
            {
                this.InventarioIDField = value;
            }
        }

        public short AlmacenID
        {
            get
            {
                return this.AlmacenIDField;
            }
            set
            {
                this.AlmacenIDField = value;
            }
        }

        public string Descripcion
        {
            get
            {
                return this.DescripcionField;
            }
            set
            {
                this.DescripcionField = value;
            }
        }

        public short SucursalID
        {
            get
            {
                return this.SucursalIDField;
            }
            set
            {
                this.SucursalIDField = value;
            }
        }

        public DateTime FechaInventario
        {
            get
            {
                return this.FechaInventarioField;
            }
            set
            {
                this.FechaInventarioField = value;
            }
        }

        public string EstadoID
        {
            get
            {
                return this.EstadoIDField;
            }
            set
            {
                this.EstadoIDField = value;
            }
        }

        public string DescripcionEstado
        {
            get
            {
                return this.DescripcionEstadoField;
            }
            set
            {
                this.DescripcionEstadoField = value;
            }
        }

        public string ProcesoInventarioID
        {
            get
            {
                return this.ProcesoInventarioIDField;
            }
            set
            {
                this.ProcesoInventarioIDField = value;
            }
        }

        /// <summary>
        /// Like the other description fields, DescripcionProceso returns exactly what was last
        /// assigned, null by default.
        /// </summary>
        public string DescripcionProceso
        {
            get
            {
                return this.DescripcionProcesoField;
            }
            set
            {
                this.DescripcionProcesoField = value;
            }
        }

        public string NombreAlmacen
        {
            get
            {
                return this.NombreAlmacenField;
            }
            set
            {
                this.NombreAlmacenField = value;
            }
        }
    }
}
