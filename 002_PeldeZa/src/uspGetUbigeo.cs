/*
 * Carries five string values and a bool flag as plain read-write properties; nothing is validated,
 * so each string stays null and Visible stays false until a caller assigns it.
 */
namespace PeldeZa
{
    public class uspGetUbigeo
    {
        private string _PaisID;
        public string PaisID
        {
            get { return _PaisID; }
            set { _PaisID = value; }
        }

        private string _DepartamentoID;
        public string DepartamentoID
        {
            get { return _DepartamentoID; }
            set { _DepartamentoID = value; }
        }

        private string _ProvinciaID;
        public string ProvinciaID
        {
            get { return _ProvinciaID; }
            set { _ProvinciaID = value; }
        }

        private string _DistritoID;
        public string DistritoID
        {
            get { return _DistritoID; }
            set { _DistritoID = value; }
        }

        private string _Nombre;
        public string Nombre
        {
            get { return _Nombre; }
            set { _Nombre = value; }
        }

        /// <summary>
        /// Visible is a non-nullable bool, so an unset value reads as false rather than as missing.
        /// </summary>
        private bool _Visible;
        public bool Visible
        {
            get { return _Visible; }
            set { _Visible = value; }
        }
    }
}
