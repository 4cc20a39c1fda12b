/*
 * Holds twelve values, string ids and texts, four bool flags and an int FormularioRolID, each
 * behind a get/set property with no checks. The object is filled after the parameterless
 * constructor and read back; nothing inside it derives one value from another.
 */
namespace PeldeZa
{
    public class RibbonEstructura
    {
        private string _OpcionID;
        private string _TipoOpcionID;
        /// <summary>
        /// _PadreID shares the string type of _OpcionID, so comparing the two needs no conversion.
        /// </summary>
        private string _PadreID;
        private string _Descripcion;
        /// <summary>
        /// The four flags start false; AccesoTotal is stored separately and nothing here sets
        /// Agrega, Elimina or Modifica from it, so code reading them must combine them itself.
        /// </summary>
        private bool _Agrega;
        private bool _Elimina;
        private bool _Modifica;
        private bool _AccesoTotal;
        private string _TabPage;
        private string _Grupo;
        private string _OpcionText;
        /// <summary>
        /// _FormularioRolID is the only numeric field and defaults to 0.
        /// </summary>
        private int _FormularioRolID;

        public RibbonEstructura() { }

        public string OpcionID
        {
            get { return _OpcionID; }
            set { this._OpcionID = value; }
        }

        public string TipoOpcionID
        {
            get { return _TipoOpcionID; }
            set { this._TipoOpcionID = value; }
        }

        public string PadreID
        {
            get { return _PadreID; }
            set { this._PadreID = value; }
        }

        public string Descripcion
        {
            get { return _Descripcion; }
            set { this._Descripcion = value; }
        }

        public bool Agrega
        {
            get { return _Agrega; }
            set { this._Agrega = value; }
        }

        public bool Elimina
        {
            get { return _Elimina; }
            set { this._Elimina = value; }
        }

        public bool Modifica
        {
            get { return _Modifica; }
            set { this._Modifica = value; }
        }

        public bool AccesoTotal
        {
            get { return _AccesoTotal; }
            set { this._AccesoTotal = value; }
        }

        public string TabPage
        {
            get { return _TabPage; }
            set { this._TabPage = value; }
        }

        public string Grupo
        {
            get { return _Grupo; }
            set { this._Grupo = value; }
        }

        public string OpcionText
        {
            get { return _OpcionText; }
            set { this._OpcionText = value; }
        }

        public int FormularioRolID
        {
            get { return _FormularioRolID; }
            set { this._FormularioRolID = value; }
        }
    }
}
