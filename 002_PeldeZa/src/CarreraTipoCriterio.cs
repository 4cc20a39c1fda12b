/*
 * Holds one row that places a string TipoCriterioID at a byte OrdenID position for a CarreraID,
 * with a company key and an optional Carrera reference. All values are exposed through plain
 * get/set properties.
 */
namespace PeldeZa
{
    public class CarreraTipoCriterio
    {
        private short shtCarreraTipoCriterioID  ;
        private short shtCarreraID  ;
        private string chrTipoCriterioID  ;
        /// <summary>
        /// OrdenID is a byte, so positions run from 0 to 255. The class does not check that
        /// positions within one Carrera are unique or consecutive, so duplicates are stored as
        /// given.
        /// </summary>
        private byte bytOrdenID  ;
        private string chrEmpresaID  ;
        private Carrera objCarrera  ;
        public CarreraTipoCriterio()
        {
        }
        public short CarreraTipoCriterioID
        {
            get { return this.shtCarreraTipoCriterioID ; }
            set { this.shtCarreraTipoCriterioID  = value; }
        }
        public short CarreraID
        {
            get { return this.shtCarreraID ; }
            set { this.shtCarreraID  = value; }
        }
        public string TipoCriterioID
        {
            get { return this.chrTipoCriterioID ; }
            set { this.chrTipoCriterioID  = value; }
        }
        public byte OrdenID
        {
            get { return this.bytOrdenID ; }
            set { this.bytOrdenID  = value; }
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
