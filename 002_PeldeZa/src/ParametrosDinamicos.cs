/*
 * Describes one option of a dynamic parameter: its parameter type, the stored member value, the
 * display text and a combined label. All four are independent strings with no defaults beyond
 * null.
 */
namespace PeldeZa
{
    /// <summary>Entidad ParametrosDinamicos</summary>
    public class ParametrosDinamicos
    {
        private string _tipoParametro;
        /// <summary>Tipo de Parámetro</summary>
        public string TipoParametro
        {
            get { return _tipoParametro; }
            set { _tipoParametro = value; }
        }
        private string _valorMember;
        /// <summary>Valor Member</summary>
        public string ValorMember
        {
            get { return _valorMember; }
            set { _valorMember = value; }
        }
        private string _valorDisplay;
        /// <summary>Valor Display</summary>
        public string ValorDisplay
        {
            get { return _valorDisplay; }
            set { _valorDisplay = value; }
        }
        /// <summary>
        /// Stored on its own, not computed: changing ValorMember or ValorDisplay leaves Label as it
        /// was until it is set again.
        /// </summary>
        private string _label;
        /// <summary>Label (= Member Separado por guion y Display) - Consulta</summary>
        public string Label
        {
            get { return _label; }
            set { _label = value; }
        }
    }
}
