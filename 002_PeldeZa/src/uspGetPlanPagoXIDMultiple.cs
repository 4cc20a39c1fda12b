/*
 * Holds one record that combines plan data with matricula, period, career, section and curriculum
 * fields: thirty-five private fields, each behind a public read/write property. It carries every
 * property of uspGetPlanPagoPendienteXFecha except CodigoAlumno, NombresCompletosAlumno and
 * DescriTipoDocumento. It adds MesID and the PeriodoID, CarreraID, SemestreID, TurnoID and
 * SeccionID fields also found in uspGetPlanPagoAlumnoXGrupo, with the same types. No accessor
 * validates or derives a value, and these classes share no base type, so converting between them
 * is a property-by-property copy.
 */
namespace PeldeZa
{
    public class uspGetPlanPagoXIDMultiple
    {
        private int planPagoID;
        private int matriculaID;
        private int cobroID;
        private string tipoPagoID;
        private short tasaID;
        private int alumnoID;
        private int declaracionPagoID;
        private byte nroCuota;
        private System.DateTime fechaVencimiento;
        private string descripcionPago;
        private decimal montoCuota;
        private decimal saldoAnterior;
        private decimal saldoCuota;
        private string estadoID;
        /// <summary>
        /// As in uspGetPlanPagoPendienteXFecha, Pagada is stored apart from SaldoCuota and is never
        /// recomputed from it.
        /// </summary>
        private bool pagada;
        private string observacion;
        private short tipoDocumentoID;
        private string serieNumeroProgramado;
        /// <summary>
        /// MesID sits with the plan fields, but nothing checks it against FechaVencimiento.
        /// </summary>
        private byte mesID;
        /// <summary>
        /// SucursalID is a short but EmpresaID is a string, so an unset EmpresaID is null while an
        /// unset SucursalID is 0.
        /// </summary>
        private short sucursalID;
        private string empresaID;
        private short periodoID;
        private short carreraID;
        private byte semestreID;
        private byte turnoID;
        private string seccionID;
        /// <summary>
        /// EstadoMatriculaID is a separate string from EstadoID, and setting one never changes the
        /// other.
        /// </summary>
        private string estadoMatriculaID;
        private string nombreCarrera;
        /// <summary>
        /// TipoCarreraID is a string code held alongside the short CarreraID; the two are stored
        /// independently, so a caller must set both for them to agree.
        /// </summary>
        private string tipoCarreraID;
        private string decriTipoCarrera;
        private string nombrePeriodo;
        private string aliasSeccion;
        /// <summary>
        /// PensunID and PlanCurricularID are both shorts, so each holds up to 32767; assigning an
        /// int needs an explicit cast.
        /// </summary>
        private short pensunID;
        private short planCurricularID;
        /// <summary>
        /// Like every string field in this class, TituloCiclo is null until a caller sets it, so
        /// readers should allow for null.
        /// </summary>
        private string tituloCiclo;

        /// <summary>
        /// The constructor leaves all thirty-five fields at their defaults: numbers at 0, Pagada
        /// false, strings null and FechaVencimiento at DateTime.MinValue.
        /// </summary>
        public uspGetPlanPagoXIDMultiple()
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

        public byte MesID
        {
            get => mesID;
            set => mesID = value;
        }

        public short SucursalID
        {
            get => sucursalID;
            set => sucursalID = value;
        }

        public string EmpresaID
        {
            get => empresaID;
            set => empresaID = value;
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

        public string EstadoMatriculaID
        {
            get => estadoMatriculaID;
            set => estadoMatriculaID = value;
        }

        public string NombreCarrera
        {
            get => nombreCarrera;
            set => nombreCarrera = value;
        }

        public string TipoCarreraID
        {
            get => tipoCarreraID;
            set => tipoCarreraID = value;
        }

        public string DecriTipoCarrera
        {
            get => decriTipoCarrera;
            set => decriTipoCarrera = value;
        }

        public string NombrePeriodo
        {
            get => nombrePeriodo;
            set => nombrePeriodo = value;
        }

        public string AliasSeccion
        {
            get => aliasSeccion;
            set => aliasSeccion = value;
        }

        public short PensunID
        {
            get => pensunID;
            set => pensunID = value;
        }

        public short PlanCurricularID
        {
            get => planCurricularID;
            set => planCurricularID = value;
        }

        public string TituloCiclo
        {
            get => tituloCiclo;
            set => tituloCiclo = value;
        }
    }
}
