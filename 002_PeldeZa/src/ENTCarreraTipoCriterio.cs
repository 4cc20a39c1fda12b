/*
 * Ties a criterion type to a programme with a byte OrdenID and a company identifier, all as simple
 * get/set properties.
 */
namespace PeldeZa
{
    public class ENTCarreraTipoCriterio
    {
        #region Propiedad

        private short _CarreraTipoCriterioID;
        private short _CarreraID;
        private string _TipoCriterioID;
        /// <summary>
        /// OrdenID is a byte, so only positions 0 to 255 fit, and nothing here prevents two rows
        /// from sharing one.
        /// </summary>
        private byte _OrdenID;
        private string _EmpresaID;


        public short CarreraTipoCriterioID { get { return _CarreraTipoCriterioID; } set { _CarreraTipoCriterioID = value; } }
        public short CarreraID { get { return _CarreraID; } set { _CarreraID = value; } }
        public string TipoCriterioID { get { return _TipoCriterioID; } set { _TipoCriterioID = value; } }
        public byte OrdenID { get { return _OrdenID; } set { _OrdenID = value; } }
        public string EmpresaID { get { return _EmpresaID; } set { _EmpresaID = value; } }

        #endregion
    }
}
