/*
 * Holds two byte identifiers and a description string in a mutable object whose properties store
 * and return values unchanged; nothing in the class links the two identifiers to each other.
 */
namespace PeldeZa
{
    public class ENTTipoModalidadAdmisionExoneracion
    {
        /// <summary>
        /// Both identifiers are bytes, so each runs from 0 to 255; an unchecked cast from a larger
        /// int wraps, so 256 becomes 0.
        /// </summary>
        private byte tipoModalidadAdmisionID;
        private byte tipoModalidadExoneracionID;
        private string descriTipoModalidadExoneracion;

        public ENTTipoModalidadAdmisionExoneracion()
        {
        }
        
        public byte TipoModalidadAdmisionID
        {
            get
            {
                return this.tipoModalidadAdmisionID;
            }
            set
            {
                this.tipoModalidadAdmisionID = value;
            }
        }
       
        public byte TipoModalidadExoneracionID
        {
            get
            {
                return this.tipoModalidadExoneracionID;
            }
            set
            {
                this.tipoModalidadExoneracionID = value;
            }
        }
        
        public string DescriTipoModalidadExoneracion
        {
            get
            {
                return this.descriTipoModalidadExoneracion;
            }
            set
            {
                this.descriTipoModalidadExoneracion = value;
            }
        }
    }
}
