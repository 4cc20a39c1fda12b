/*
 * Holds one lookup entry, made of a Byte ID (0 to 255), its description and an Int32 ordering
 * value, all as plain settable fields with no checks.
 */
using System;

namespace PeldeZa
{    
    public class ENTModalidadSustentacion
    {        
        private Byte bytModalidadSustentacionID;                 
        private  String strDescripcion;                 
        /// <summary>
        /// OrdenID is only stored; nothing here sorts by it, so callers that order entries must
        /// apply it themselves.
        /// </summary>
        private Int32 intOrdenID;

        public ENTModalidadSustentacion()
        {
        }

        public Byte ModalidadSustentacionID
        {
            get { return bytModalidadSustentacionID; }
            set { bytModalidadSustentacionID = value; }
        }

        public String Descripcion
        {
            get { return strDescripcion; }
            set { strDescripcion = value; }
        }

        public Int32 OrdenID
        {
            get { return intOrdenID; }
            set { intOrdenID = value; }
        }
    }
}
