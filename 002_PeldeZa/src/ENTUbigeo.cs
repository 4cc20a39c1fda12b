/*
 * Carries one Ubigeo record: the PaisID, DepartamentoID, ProvinciaID and DistritoID parts, a name,
 * a Visible flag and a UbigeoID, all stored as given through plain get/set properties.
 */
namespace PeldeZa
{
    #region Clase ENTUbigeo
    public class ENTUbigeo
    {
        #region "Propiedades privadas"
        /// <summary>
        /// Every code is a string, so leading zeros are kept as written, and each stays null until
        /// assigned.
        /// </summary>
        private string _PaisID;
        private string _DepartamentoID;
        private string _ProvinciaID;
        private string _DistritoID;
        private string _Nombre;
        /// <summary>
        /// Visible starts false until set.
        /// </summary>
        private bool _Visible;
        /// <summary>
        /// UbigeoID is stored apart from the four part codes; the class does not build it from
        /// them, so the caller keeps them consistent.
        /// </summary>
        private string _UbigeoID;
        #endregion "Propiedades privadas"

        #region "Propiedades publicas"

        public string PaisID
        {
            get { return _PaisID; }
            set { _PaisID = value; }
        }
        public string DepartamentoID
        {
            get { return _DepartamentoID; }
            set { _DepartamentoID = value; }
        }
        public string ProvinciaID
        {
            get { return _ProvinciaID; }
            set { _ProvinciaID = value; }
        }
        public string DistritoID
        {
            get { return _DistritoID; }
            set { _DistritoID = value; }
        }
        public string Nombre
        {
            get { return _Nombre; }
            set { _Nombre = value; }
        }
        public bool Visible
        {
            get { return _Visible; }
            set { _Visible = value; }
        }
        public string UbigeoID
        {
            get { return _UbigeoID; }
            set { _UbigeoID = value; }
        }

        #endregion "Propiedades publicas"
    }
    #endregion "Clase ENTUbigeo"
}
