/*
 * Holds four values, an int key, a short CarreraID, a byte SemestreID and a name string, each
 * through a plain property over a private field.
 */
namespace PeldeZa
{
    public class ENTPensunDetalleSubCiclo
    {
        private int _PensunSubCicloID;
        private short _CarreraID;
        /// <summary>
        /// SemestreID is a byte here (0 through 255), narrower than the short SemestreID of
        /// ENTPensunDetalle.
        /// </summary>
        private byte _SemestreID;
        private string _NombrePensumSubCiclo;

        public ENTPensunDetalleSubCiclo()
        {

        }



        public int PensunSubCicloID
        {
            get { return _PensunSubCicloID; }
            set { _PensunSubCicloID = value; }
        }
        
        public short CarreraID
        {
            get { return _CarreraID; }
            set { _CarreraID = value; }
        }
        
        public byte SemestreID
        {
            get { return _SemestreID; }
            set { _SemestreID = value; }
        }
        
        public string NombrePensumSubCiclo
        {
            get { return _NombrePensumSubCiclo; }
            set { _NombrePensumSubCiclo = value; }
        }
    }
}
