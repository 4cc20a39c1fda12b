/*
 * Holds one plan record together with month and group fields, twenty-one private fields each
 * behind a public read/write property. Every accessor only returns or stores its field, with no
 * checks or derived values, so nothing links MesID to NombreMes or the group fields to each other.
 * The first thirteen properties have the same names and types as those in
 * uspGetPlanPagoAlumnoSinMatricula, in a different order. The two classes share no base type, so
 * moving data between them means copying each property.
 */
namespace PeldeZa
{
    public class uspGetPlanPagoAlumnoXGrupo
    {
        private int planPagoID;
        private int matriculaID;
        private short tasaID;
        private string tipoPagoID;
        private string descripcionPago;
        private int alumnoID;
        private int declaracionPagoID;
        private byte nroCuota;
        private System.DateTime fechaVencimiento;
        private decimal montoCuota;
        private decimal saldoCuota;
        private string estadoID;
        private string observacion;
        /// <summary>
        /// A second DateTime kept apart from FechaVencimiento; the class never updates it itself,
        /// so it changes only when a caller sets it.
        /// </summary>
        private System.DateTime fechaUltMod;
        /// <summary>
        /// The byte range of 0 to 255 is the only limit on this value, and no check ties it to
        /// NombreMes.
        /// </summary>
        private byte mesID;
        private string nombreMes;
        /// <summary>
        /// PeriodoID and CarreraID are shorts, up to 32767, while SemestreID and TurnoID are bytes,
        /// up to 255; a wider int must be cast before assignment, and the cast wraps out-of-range
        /// values when unchecked.
        /// </summary>
        private short periodoID;
        private short carreraID;
        private byte semestreID;
        private byte turnoID;
        /// <summary>
        /// SeccionID is a string, unlike the numeric group fields above, so it is null when unset
        /// and compares by text rather than by number.
        /// </summary>
        private string seccionID;

        public uspGetPlanPagoAlumnoXGrupo()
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

        public int DeclaracionPagoID
        {
            get => declaracionPagoID;
            set => declaracionPagoID = value;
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

        public System.DateTime FechaUltMod
        {
            get => fechaUltMod;
            set => fechaUltMod = value;
        }

        public byte MesID
        {
            get => mesID;
            set => mesID = value;
        }

        public string NombreMes
        {
            get => nombreMes;
            set => nombreMes = value;
        }

        public short PeriodoID
        {
            get => periodoID;
            set => periodoID = value;
        }

        public short CarreraID
        {
            get => carreraID;
            set => carreraID = value;
        }

        public byte SemestreID
        {
            get => semestreID;
            set => semestreID = value;
        }

        public byte TurnoID
        {
            get => turnoID;
            set => turnoID = value;
        }

        public string SeccionID
        {
            get => seccionID;
            set => seccionID = value;
        }
    }
}
