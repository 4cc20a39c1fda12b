/*
 * Names a cycle and associates it with a PlanEstudiosID and a PensunID through plain get/set
 * properties.
 */
namespace PeldeZa
{
    public class ENTCiclo
    {
        #region Propiedades

        /// <summary>
        /// CicloID is a byte, allowing values 0 to 255 only.
        /// </summary>
        private byte _CicloID;
        private string _NombreCiclo;
        private int _PlanEstudiosID;
        private short _PensunID;

        public byte CicloID { get{ return _CicloID; } set { _CicloID = value; } }
        public string NombreCiclo { get{ return _NombreCiclo; } set { _NombreCiclo = value; } }
        public int PlanEstudiosID { get { return _PlanEstudiosID; } set { _PlanEstudiosID = value; } }
        public short PensunID { get { return _PensunID; } set { _PensunID = value; } }
        #endregion
    }
}
