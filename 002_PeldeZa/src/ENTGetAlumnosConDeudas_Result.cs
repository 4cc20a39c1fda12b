/*
 * Holds one student debt line as read/write properties over private fields: where the student sits
 * (SemestreID, NombreCarrera, NombreTurno, SeccionID), who the student is (CodigoAlumno,
 * NombresCompletosAlumno), which charge it is (TipoTasaID, DescripcionTasa, NroCuota) and the two
 * amounts MontoAPagar and MontoDeuda.
 */
namespace PeldeZa
{
    public class ENTGetAlumnosConDeudas_Result
    {
        private byte _SemestreID;
        private string _NombreCarrera;
        /// <summary>
        /// A plain stored string here, unlike ENTGetAlumnosAll_Result where NombreTurno is computed
        /// from TurnoID.
        /// </summary>
        private string _NombreTurno;
        private string _SeccionID;
        private string _CodigoAlumno;
        private string _NombresCompletosAlumno;
        private byte _TipoTasaID;
        private string _DescripcionTasa;
        /// <summary>
        /// byte range 0 to 255, as for SemestreID and TipoTasaID.
        /// </summary>
        private byte _NroCuota;
        /// <summary>
        /// Both amounts are decimal and independent; the class enforces no relation between them,
        /// so MontoDeuda can exceed MontoAPagar or be negative if assigned so.
        /// </summary>
        private decimal _MontoAPagar;
        private decimal _MontoDeuda;

        public ENTGetAlumnosConDeudas_Result()
        {

        }
        public byte SemestreID
        {
            get { return _SemestreID; }
            set { _SemestreID = value; }
        }
        public string NombreCarrera
        {
            get { return _NombreCarrera; }
            set { _NombreCarrera = value; }
        }
        public string NombreTurno
        {
            get { return _NombreTurno; }
            set { _NombreTurno = value; }
        }
        public string SeccionID
        {
            get { return _SeccionID; }
            set { _SeccionID = value; }
        }
        public string CodigoAlumno
        {
            get { return _CodigoAlumno; }
            set { _CodigoAlumno = value; }
        }
        public string NombresCompletosAlumno
        {
            get { return _NombresCompletosAlumno; }
            set { _NombresCompletosAlumno = value; }
        }
        public byte TipoTasaID
        {
            get { return _TipoTasaID; }
            set { _TipoTasaID = value; }
        }
        public string DescripcionTasa
        {
            get { return _DescripcionTasa; }
            set { _DescripcionTasa = value; }
        }
        public byte NroCuota
        {
            get { return _NroCuota; }
            set { _NroCuota = value; }
        }
        public decimal MontoAPagar
        {
            get { return _MontoAPagar; }
            set { _MontoAPagar = value; }
        }
        public decimal MontoDeuda
        {
            get { return _MontoDeuda; }
            set { _MontoDeuda = value; }
        }
    }
}
