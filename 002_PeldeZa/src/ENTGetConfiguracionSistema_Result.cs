/*
 * Holds nine string values, such as Codigo, Valor and ValorPredeterminado, as plain get/set
 * properties. Every field starts as null. No conversion happens here, so any parsing of Valor or
 * Visualizado into numbers or flags has to happen outside this class.
 */
namespace PeldeZa
{
    public class ENTGetConfiguracionSistema_Result
    {
        private string _codigo;
        /// <summary>
        /// Valor and ValorPredeterminado are separate fields. Nothing here falls back from one to
        /// the other when Valor is null or empty.
        /// </summary>
        private string _valor;
        private string _descripcion;
        private string _tipoControl;
        /// <summary>
        /// This is kept as text rather than bool, so any string, including null, is accepted as is.
        /// </summary>
        private string _visualizado;
        private string _valorPredeterminado;
        private string _identificadorTG;
        /// <summary>
        /// GrupoID is a string here but a short in ENTGetCombinacionAll_Result. Matching the two
        /// therefore needs an explicit conversion.
        /// </summary>
        private string _grupoID;
        /// <summary>
        /// This is a string, so == comparisons against it are ordinal and case-sensitive.
        /// </summary>
        private string _empresaID;

        public ENTGetConfiguracionSistema_Result()
        {
        }

        public string Codigo
        {
            get
            {
                return _codigo;
            }
            set
            {
                _codigo = value;
            }
        }
        public string Valor
        {
            get
            {
                return _valor;
            }
            set
            {
                _valor = value;
            }
        }
        public string Descripcion
        {
            get
            {
                return _descripcion;
            }
            set
            {
                _descripcion = value;
            }
        }
        public string TipoControl
        {
            get
            {
                return _tipoControl;
            }
            set
            {
                _tipoControl = value;
            }
        }
        public string Visualizado
        {
            get
            {
                return _visualizado;
            }
            set
            {
                _visualizado = value;
            }
        }
        public string ValorPredeterminado
        {
            get
            {
                return _valorPredeterminado;
            }
            set
            {
                _valorPredeterminado = value;
            }
        }
        public string IdentificadorTG
        {
            get
            {
                return _identificadorTG;
            }
            set
            {
                _identificadorTG = value;
            }
        }
        public string GrupoID
        {
            get
            {
                return _grupoID;
            }
            set
            {
                _grupoID = value;
            }
        }
        public string EmpresaID
        {
            get
            {
                return _empresaID;
            }
            set
            {
                _empresaID = value;
            }
        }
    }
}
