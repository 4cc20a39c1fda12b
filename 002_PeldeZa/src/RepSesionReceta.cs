/*
 * Bundles numeric ids with their names and a decimal Costo in a settable object with no behavior.
 */
namespace PeldeZa
{
    public class RepSesionReceta
    {
        /// <summary>
        /// SemanaID and SesionID are bytes, limited to 0 to 255.
        /// </summary>
        private byte _SemanaID;
        private string _NombreSemana;
        private byte _SesionID;
        private int _RecetaID;
        private string _NombreReceta;
        /// <summary>
        /// decimal keeps base-ten fractions exact, so summing Costo values such as 0.10m and 0.20m
        /// yields exactly 0.30m, which double would not.
        /// </summary>
        private decimal _Costo;


        public RepSesionReceta() { }

        public byte SemanaID
        {
            get { return _SemanaID; }
            set { this._SemanaID = value; }
        }

        public string NombreSemana
        {
            get { return _NombreSemana; }
            set { this._NombreSemana = value; }
        }

        public byte SesionID
        {
            get { return _SesionID; }
            set { this._SesionID = value; }
        }

        public int RecetaID
        {
            get { return _RecetaID; }
            set { this._RecetaID = value; }
        }

        public string NombreReceta
        {
            get { return _NombreReceta; }
            set { this._NombreReceta = value; }
        }

        public decimal Costo
        {
            get { return _Costo; }
            set { this._Costo = value; }
        }
    }
}
