/*
 * Holds one plan record in thirteen private fields, each behind a public read/write property that
 * only returns or stores its field. No property validates, converts or computes anything, and no
 * member depends on another, so properties can be set in any order and an unset one keeps its
 * type's default.
 */
namespace PeldeZa
{
    public class uspGetPlanPagoAlumnoSinMatricula
    {
        private int planPagoID;
        private int matriculaID;
        private short tasaID;
        private string tipoPagoID;
        private int declaracionPagoID;
        private string descripcionPago;
        private int alumnoID;
        /// <summary>
        /// Stored as a byte, so it holds 0 to 255; a caller assigning an int such as 256 needs an
        /// explicit cast, which in an unchecked context wraps the value to 0.
        /// </summary>
        private byte nroCuota;
        /// <summary>
        /// If never set, this stays at default(DateTime), which equals DateTime.MinValue, so a
        /// reader cannot tell an unset value from one set to that minimum.
        /// </summary>
        private System.DateTime fechaVencimiento;
        private decimal montoCuota;
        private decimal saldoCuota;
        private string estadoID;
        private string observacion;

        /// <summary>
        /// The empty constructor leaves the numeric fields at 0, the strings at null and the date
        /// at its minimum; an object built with it gets its data only through the setters.
        /// </summary>
        public uspGetPlanPagoAlumnoSinMatricula()
        {
        }

        public int PlanPagoID
        {
            get => planPagoID;
            set => planPagoID = value;
        }

        public int MatriculaID
        {
            get => matriculaID;
            set => matriculaID = value;
        }

        public short TasaID
        {
            get => tasaID;
            set => tasaID = value;
        }

        public string TipoPagoID
        {
            get => tipoPagoID;
            set => tipoPagoID = value;
        }

        public int DeclaracionPagoID
        {
            get => declaracionPagoID;
            set => declaracionPagoID = value;
        }

        public string DescripcionPago
        {
            get => descripcionPago;
            set => descripcionPago = value;
        }

        public int AlumnoID
        {
            get => alumnoID;
            set => alumnoID = value;
        }

        public byte NroCuota
        {
            get => nroCuota;
            set => nroCuota = value;
        }

        public System.DateTime FechaVencimiento
        {
            get => fechaVencimiento;
            set => fechaVencimiento = value;
        }

        public decimal MontoCuota
        {
            get => montoCuota;
            set => montoCuota = value;
        }

        public decimal SaldoCuota
        {
            get => saldoCuota;
            set => saldoCuota = value;
        }

        public string EstadoID
        {
            get => estadoID;
            set => estadoID = value;
        }

        public string Observacion
        {
            get => observacion;
            set => observacion = value;
        }
    }
}
