/*
 * Pairs a byte identifier, limited to 0 through 255 and starting at 0, with a description string
 * that starts null, through properties that store values unchecked.
 */
namespace PeldeZa
{
    public class ENTTipoModalidadAdmision
    {
        private byte tipoModalidadID;
        private string descriTipoModalidad;

        public ENTTipoModalidadAdmision()
        {
        }
        
        public byte TipoModalidadID
        {
            get
            {
                return this.tipoModalidadID;
            }
            set
            {
                this.tipoModalidadID = value;
            }
        }

        public string DescriTipoModalidad
        {
            get
            {
                return this.descriTipoModalidad;
            }
            set
            {
                this.descriTipoModalidad = value;
            }
        }
    }
}
