/*
 * Holds the customer block of a CPEDocumento: name or business name, document number, entity type
 * code and address, each a plain string with no checks.
 */
namespace PeldeZa
{
    public class CPECliente
    {
        public CPECliente()
        {

        }

        private string _razon_social_nombres;
        /// <summary>
        /// Text keeps leading zeros in the document number.
        /// </summary>
        private string _numero_documento;
        /// <summary>
        /// The type code is stored as given; nothing here ties it to the length or form of
        /// numero_documento.
        /// </summary>
        private string _codigo_tipo_entidad;
        private string _cliente_direccion;

        public string razon_social_nombres
        {
            get
            {
                return _razon_social_nombres;
            }
            set
            {
                _razon_social_nombres = value;
            }
        }

        public string numero_documento
        {
            get
            {
                return _numero_documento;
            }
            set
            {
                _numero_documento = value;
            }
        }

        public string codigo_tipo_entidad
        {
            get
            {
                return _codigo_tipo_entidad;
            }
            set
            {
                _codigo_tipo_entidad = value;
            }
        }

        public string cliente_direccion
        {
            get
            {
                return _cliente_direccion;
            }
            set
            {
                _cliente_direccion = value;
            }
        }


    }
}
