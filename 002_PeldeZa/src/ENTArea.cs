/*
 * Holds an area as two strings, AreaID and NombreArea. Each is read and written directly and stays
 * null until set.
 */
namespace PeldeZa
{
    public class ENTArea
    {
        private string vAreaID;
        private string vNombreArea;

        public ENTArea()
        {
        }

        public string AreaID
        {
            get { return this.vAreaID; }
            set { this.vAreaID = value; }
        }

        public string NombreArea
        {
            get { return this.vNombreArea; }
            set { this.vNombreArea = value; }
        }
    }
}
