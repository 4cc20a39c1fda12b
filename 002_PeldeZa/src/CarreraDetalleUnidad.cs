/*
 * Holds one row linking a CarreraID with a byte UnidadID and a short Peso, plus a company key and
 * an optional Carrera reference. All values go through plain get/set properties with no
 * validation.
 */
namespace PeldeZa
{
    public class CarreraDetalleUnidad
    {
        private int intCarreraDetalleUnidadID  ;
        private short shtCarreraID  ;
        private byte bytUnidadID  ;
        /// <summary>
        /// Peso is a short with no range check, so negative or zero values are stored as given.
        /// Nothing here checks that the weights for one Carrera add up to any total.
        /// </summary>
        private short shtPeso  ;
        private string chrEmpresaID  ;
        private Carrera objCarrera  ;
        public CarreraDetalleUnidad()
        {
        }
        public int CarreraDetalleUnidadID
        {
            get { return this.intCarreraDetalleUnidadID ; }
            set { this.intCarreraDetalleUnidadID  = value; }
        }
        public short CarreraID
        {
            get { return this.shtCarreraID ; }
            set { this.shtCarreraID  = value; }
        }
        public byte UnidadID
        {
            get { return this.bytUnidadID ; }
            set { this.bytUnidadID  = value; }
        }
        public short Peso
        {
            get { return this.shtPeso ; }
            set { this.shtPeso  = value; }
        }
        public string EmpresaID
        {
            get { return this.chrEmpresaID ; }
            set { this.chrEmpresaID  = value; }
        }
        public Carrera Carrera
        {
            get { return this.objCarrera ; }
            set { this.objCarrera  = value; }
        }
    }
}
