/*
 * Holds four string keys, a name and a visibility flag as plain get/set properties with no
 * validation. Because the keys are strings, any leading zeros are kept exactly as given.
 */
namespace PeldeZa
{
    public class ENTGetUbigeo_Result
    {
        public ENTGetUbigeo_Result() { }
        
        private string _paisID;
        public string PaisID
        {
            get { return _paisID; }
            set { _paisID = value; }
        }
        private string _departamentoID;
        public string DepartamentoID
        {
            get { return _departamentoID; }
            set { _departamentoID = value; }
        }
        private string _provinciaID;
        public string ProvinciaID
        {
            get { return _provinciaID; }
            set { _provinciaID = value; }
        }
        private string _distritoID;
        public string DistritoID
        {
            get { return _distritoID; }
            set { _distritoID = value; }
        }
        private string _nombre;
        public string Nombre
        {
            get { return _nombre; }
            set { _nombre = value; }
        }
        private bool? _visible;
        /// <summary>
        /// Visible is a bool?, so it has three states: true, false and null. Code must test Visible
        /// == true or call GetValueOrDefault(), because if (Visible) does not compile.
        /// </summary>
        public bool? Visible
        {
            get { return _visible; }
            set { _visible = value; }
        }
    }
}
