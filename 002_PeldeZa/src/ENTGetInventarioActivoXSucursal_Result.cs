/*
 * Carries one row of inventory data as plain values: short IDs for InventarioID, AlmacenID and
 * SucursalID, a DateTime, and strings for the state, process, company and description. Every
 * property simply reads or writes its private field, and nothing is computed, validated or linked
 * between fields.
 */
using System;

namespace PeldeZa
{
    public class ENTGetInventarioActivoXSucursal_Result
    {
        /// <summary>
        /// The short IDs hold only -32768 to 32767, so an int source value must be cast, and a
        /// larger one will not fit.
        /// </summary>
        private short InventarioIDField;

        private short AlmacenIDField;

        private string DescripcionField;

        /// <summary>
        /// Defaults to DateTime.MinValue until set, which a reader can take as a missing date.
        /// </summary>
        private DateTime FechaInventarioField;

        private string EstadoIDField;

        private string ProcesoInventarioIDField;

        /// <summary>
        /// SucursalID is a short while EmpresaID is a string that stays null until assigned.
        /// </summary>
        private short SucursalIDField;

        private string EmpresaIDField;

        /// <summary>
        /// Assigns nothing, so all values keep their type defaults.
        /// </summary>
        public ENTGetInventarioActivoXSucursal_Result()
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

        public string EmpresaID
        {
            get
            {
                return this.EmpresaIDField;
            }
            set
            {
                this.EmpresaIDField = value;
            }
        }
    }
}
