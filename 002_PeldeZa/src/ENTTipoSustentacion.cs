/*
 * Holds a byte identifier, a description and an integer ordering value as a mutable record. Every
 * property passes straight through to its field, with no validation and no behaviour beyond
 * storage.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace PeldeZa
{
    public class ENTTipoSustentacion
    {
        #region "Definicion de Campo"
        private System.Byte _TipoSustentacionID;
        private System.String _Descripcion;
        private System.Int32 _OrdenID;
        #endregion

        #region "Definicion de Propiedad"
        /// <summary>
        /// Being a Byte, the identifier only fits 0 to 255. An unassigned instance reports 0 here
        /// and in OrdenID, which a reader cannot tell apart from an explicit 0.
        /// </summary>
        public System.Byte TipoSustentacionID
        {
            get { return _TipoSustentacionID; }
            set { _TipoSustentacionID = value; }
        }
        public System.String Descripcion
        {
            get { return _Descripcion; }
            set { _Descripcion = value; }
        }
        public System.Int32 OrdenID
        {
            get { return _OrdenID; }
            set { _OrdenID = value; }
        }
        #endregion

        public ENTTipoSustentacion()
        {

        }
    }
}
