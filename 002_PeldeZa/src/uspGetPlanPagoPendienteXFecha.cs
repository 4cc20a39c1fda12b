/*
 * Holds one pending plan record in twenty-one private fields behind public read/write properties.
 * Alongside the plan fields it carries CobroID, a student code and name, SaldoAnterior, a Pagada
 * flag and document fields. Accessors only get and set, so the class neither computes SaldoCuota
 * from MontoCuota and SaldoAnterior nor keeps Pagada in step with any balance. Whatever code fills
 * an instance must supply values that agree with each other.
 */
namespace PeldeZa
{
    public class uspGetPlanPagoPendienteXFecha
    {
        private int planPagoID;
        private int matriculaID;
        /// <summary>
        /// CobroID is 0 when never set, the same as an explicit 0, because an int field has no null
        /// state.
        /// </summary>
        private int cobroID;
        private string tipoPagoID;
        private short tasaID;
        private int alumnoID;
        private int declaracionPagoID;
        private string codigoAlumno;
        private string nombresCompletosAlumno;
        /// <summary>
        /// NroCuota is a byte here as in the other classes, so the same 0 to 255 limit applies.
        /// </summary>
        private byte nroCuota;
        private System.DateTime fechaVencimiento;
        private string descripcionPago;
        private decimal montoCuota;
        /// <summary>
        /// SaldoAnterior, MontoCuota and SaldoCuota are three independent decimals; decimal stores
        /// base-10 values exactly, so 0.10 plus 0.20 compares equal to 0.30, which double would not
        /// give.
        /// </summary>
        private decimal saldoAnterior;
        private decimal saldoCuota;
        private string estadoID;
        /// <summary>
        /// A bool defaults to false, so an instance whose Pagada was never set reads the same as
        /// one set to false.
        /// </summary>
        private bool pagada;
        private string observacion;
        /// <summary>
        /// TipoDocumentoID is a short paired with the string DescriTipoDocumento, and nothing here
        /// keeps the two in step.
        /// </summary>
        private short tipoDocumentoID;
        private string serieNumeroProgramado;
        private string descriTipoDocumento;

        public uspGetPlanPagoPendienteXFecha()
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

        public int CobroID
        {
            get => cobroID;
            set => cobroID = value;
        }

        public string TipoPagoID
        {
            get => tipoPagoID;
            set => tipoPagoID = value;
        }

        public short TasaID
        {
            get => tasaID;
            set => tasaID = value;
        }

        public int AlumnoID
        {
            get => alumnoID;
            set => alumnoID = value;
        }

        public int DeclaracionPagoID
        {
            get => declaracionPagoID;
            set => declaracionPagoID = value;
        }

        public string CodigoAlumno
        {
            get => codigoAlumno;
            set => codigoAlumno = value;
        }

        public string NombresCompletosAlumno
        {
            get => nombresCompletosAlumno;
            set => nombresCompletosAlumno = value;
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

        public string DescripcionPago
        {
            get => descripcionPago;
            set => descripcionPago = value;
        }

        public decimal MontoCuota
        {
            get => montoCuota;
            set => montoCuota = value;
        }

        public decimal SaldoAnterior
        {
            get => saldoAnterior;
            set => saldoAnterior = value;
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

        public bool Pagada
        {
            get => pagada;
            set => pagada = value;
        }

        public string Observacion
        {
            get => observacion;
            set => observacion = value;
        }

        public short TipoDocumentoID
        {
            get => tipoDocumentoID;
            set => tipoDocumentoID = value;
        }

        public string SerieNumeroProgramado
        {
            get => serieNumeroProgramado;
            set => serieNumeroProgramado = value;
        }

        public string DescriTipoDocumento
        {
            get => descriTipoDocumento;
            set => descriTipoDocumento = value;
        }
    }
}
