/*
 * Holds four string IDs, a name and a visibility flag, each passed through unchanged with no
 * checks. Every field starts as null.
 */
namespace TalreNia
{
    using System;
    
    #pragma warning disable 1591
    
    public class uspGetUbigeo_Result
    {
        /// <summary>
        /// The four ID strings are stored independently. Nothing checks that a DistritoID belongs
        /// to the given ProvinciaID or DepartamentoID.
        /// </summary>
        private string _paisID;
        private string _departamentoID;
        private string _provinciaID;
        private string _distritoID;
        private string _nombre;
        /// <summary>
        /// A nullable bool, so it has three states: true, false and null. A test such as `Visible
        /// == true` treats null as not visible.
        /// </summary>
        private System.Nullable<bool> _visible;
    
        public uspGetUbigeo_Result()
        {
        }

        public string PaisID
        {
            get { return _paisID; }
            set { _paisID = value; }
        }
        public string DepartamentoID
        {
            get { return _departamentoID; }
            set { _departamentoID = value; }
        }
        public string ProvinciaID
        {
            get { return _provinciaID; }
            set { _provinciaID = value; }
        }
        public string DistritoID
        {
            get { return _distritoID; }
            set { _distritoID = value; }
        }
        public string Nombre
        {
            get { return _nombre; }
            set { _nombre = value; }
        }
        public Nullable<bool> Visible
        {
            get { return _visible; }
            set { _visible = value; }
        }
    }
}
