/*
 * Describes one inventory header for an AlmacenID as a plain object with no behaviour; EstadoID
 * and ProcesoInventarioID are free strings, and nothing here limits which values they take.
 */
namespace PeldeZa
{
    using System;

    public class ENTInventario
    {
        /// <summary>
        /// Short keys, so InventarioID and AlmacenID go up to 32767; FechaInventario holds
        /// DateTime.MinValue if it is never set.
        /// </summary>
        public short InventarioID
        {
            get;
            set;
        }

        public short AlmacenID
        {
            get;
            set;
        }

        public string Descripcion
        {
            get;
            set;
        }

        public DateTime FechaInventario
        {
            get;
            set;
        }

        public string EstadoID
        {
            get;
            set;
        }

        public DateTime FechaAlta
        {
            get;
            set;
        }

        public DateTime FechaUltMod
        {
            get;
            set;
        }

        public string UsuarioAltaID
        {
            get;
            set;
        }

        public string UsuarioModID
        {
            get;
            set;
        }

        public string ProcesoInventarioID
        {
            get;
            set;
        }

        public short SucursalID
        {
            get;
            set;
        }

        public string EmpresaID
        {
            get;
            set;
        }
    }
}
