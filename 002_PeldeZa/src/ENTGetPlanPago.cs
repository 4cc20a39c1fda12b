/*
 * Declares three plain data-holder classes, each with a public parameterless constructor and one
 * get/set property per private backing field. None of them validates, computes or shares state.
 * ENTGetPlanPagoPendienteXFecha_Result and ENTGetPlanPagoXIDMultiple_Result share many property
 * names, but the first uses non-nullable value types while the second wraps nearly every
 * value-type column in Nullable. Only the second can therefore report a missing value as null
 * rather than as a type default. ENTGetPlanPagoProyectado_Result lays its amounts out as one MAT1
 * column and twelve fixed CUO1 to CUO12 columns, and callers may set properties in any order.
 */
namespace PeldeZa
{
    using System;
    
    /// <summary>
    /// Every property starts at its type default until set: 0 for the numeric IDs and amounts,
    /// false for Pagada, null for the strings and DateTime.MinValue for FechaVencimiento. A
    /// consumer therefore cannot tell an unset value from a real zero, false or minimum date.
    /// </summary>
    public class ENTGetPlanPagoPendienteXFecha_Result
    {
        private int planPagoID;
        private int matriculaID;
        private int cobroID;
        private string tipoPagoID;
        /// <summary>
        /// TasaID and TipoDocumentoID are short, so they hold -32768 to 32767; assigning an int
        /// outside that range needs an explicit cast, which in an unchecked context silently wraps.
        /// </summary>
        private short tasaID;
        private int alumnoID;
        private int declaracionPagoID;
        private string codigoAlumno;
        private string nombresCompletosAlumno;
        /// <summary>
        /// Byte limits the installment number to 0 through 255; an int such as 256 cast to Byte in
        /// an unchecked context wraps to 0 rather than failing.
        /// </summary>
        private Byte nroCuota;
        /// <summary>
        /// The setter stores the DateTime as given, keeping whatever Kind it carries; no conversion
        /// to local time or UTC happens here.
        /// </summary>
        private DateTime fechaVencimiento;
        private string descripcionPago;
        /// <summary>
        /// Amounts use decimal, so sums of MontoCuota, SaldoAnterior and SaldoCuota stay exact in
        /// base 10; for example 0.10m + 0.20m is exactly 0.30m, which double cannot represent
        /// exactly.
        /// </summary>
        private decimal montoCuota;
        private decimal saldoAnterior;
        private decimal saldoCuota;
        private string estadoID;
        /// <summary>
        /// Pagada is stored independently of SaldoCuota and EstadoID; setting one never updates the
        /// others, so whatever combination a caller assigns is what a reader sees.
        /// </summary>
        private bool pagada;
        private string observacion;
        private short tipoDocumentoID;
        private string serieNumeroProgramado;
        private string descriTipoDocumento;

        /// <summary>
        /// The empty constructor leaves every field at its default, which allows object-initializer
        /// syntax and any code that creates an instance first and fills properties afterwards.
        /// </summary>
        public ENTGetPlanPagoPendienteXFecha_Result()
        {
        }

        public int PlanPagoID
        {
            get { return this.planPagoID; }
            set { this.planPagoID = value; }
        }

        public int MatriculaID
        {
            get { return this.matriculaID; }
            set { this.matriculaID = value; }
        }

        public int CobroID
        {
            get { return this.cobroID; }
            set { this.cobroID = value; }
        }

        public string TipoPagoID
        {
            get { return this.tipoPagoID; }
            set { this.tipoPagoID = value; }
        }

        public short TasaID
        {
            get { return this.tasaID; }
            set { this.tasaID = value; }
        }

        public int AlumnoID
        {
            get { return this.alumnoID; }
            set { this.alumnoID = value; }
        }

        public int DeclaracionPagoID
        {
            get { return this.declaracionPagoID; }
            set { this.declaracionPagoID = value; }
        }

        public string CodigoAlumno
        {
            get { return this.codigoAlumno; }
            set { this.codigoAlumno = value; }
        }

        public string NombresCompletosAlumno
        {
            get { return this.nombresCompletosAlumno; }
            set { this.nombresCompletosAlumno = value; }
        }

        public Byte NroCuota
        {
            get { return this.nroCuota; }
            set { this.nroCuota = value; }
        }

        public DateTime FechaVencimiento
        {
            get { return this.fechaVencimiento; }
            set { this.fechaVencimiento = value; }
        }

        public string DescripcionPago
        {
            get { return this.descripcionPago; }
            set { this.descripcionPago = value; }
        }

        public decimal MontoCuota
        {
            get { return this.montoCuota; }
            set { this.montoCuota = value; }
        }

        public decimal SaldoAnterior
        {
            get { return this.saldoAnterior; }
            set { this.saldoAnterior = value; }
        }

        public decimal SaldoCuota
        {
            get { return this.saldoCuota; }
            set { this.saldoCuota = value; }
        }

        public string EstadoID
        {
            get { return this.estadoID; }
            set { this.estadoID = value; }
        }

        public bool Pagada
        {
            get { return this.pagada; }
            set { this.pagada = value; }
        }

        public string Observacion
        {
            get { return this.observacion; }
            set { this.observacion = value; }
        }

        public short TipoDocumentoID
        {
            get { return this.tipoDocumentoID; }
            set { this.tipoDocumentoID = value; }
        }

        public string SerieNumeroProgramado
        {
            get { return this.serieNumeroProgramado; }
            set { this.serieNumeroProgramado = value; }
        }

        public string DescriTipoDocumento
        {
            get { return this.descriTipoDocumento; }
            set { this.descriTipoDocumento = value; }
        }
    }
    
    /// <summary>
    /// Each instance holds one student row with amounts spread across named properties. There is no
    /// indexer or collection, so code that loops over installment n must map n to the matching CUO
    /// property itself.
    /// </summary>
    public class ENTGetPlanPagoProyectado_Result
    {
        /// <summary>
        /// AlumnoID is a plain int here but Nullable&lt;int&gt; in
        /// ENTGetPlanPagoXIDMultiple_Result, so copying a value from that class into this one needs
        /// a HasValue check or GetValueOrDefault.
        /// </summary>
        private int alumnoID;
        private string codigoAlumno;
        /// <summary>
        /// SemestreID is a Byte, limited to 0 through 255, and reads 0 when never set.
        /// </summary>
        private Byte semestreID;
        private string nombreCarrera;
        private string nombreTurno;
        private string seccionID;
        private string nombresAlumno;
        /// <summary>
        /// MAT1 sits apart from the CUO columns, so a total of projected amounts has to add it
        /// explicitly; MAT1 of 100 plus twelve CUO values of 50 gives 700.
        /// </summary>
        private decimal mat1;
        /// <summary>
        /// An unset CUO column reads as 0m, not null, so an installment slot that was never filled
        /// looks the same as one with a zero amount.
        /// </summary>
        private decimal cuo1;
        private decimal cuo2;
        private decimal cuo3;
        private decimal cuo4;
        private decimal cuo5;
        private decimal cuo6;
        private decimal cuo7;
        private decimal cuo8;
        private decimal cuo9;
        private decimal cuo10;
        private decimal cuo11;
        private decimal cuo12;

        public ENTGetPlanPagoProyectado_Result()
        {
        }

        public int AlumnoID
        {
            get { return this.alumnoID; }
            set { this.alumnoID = value; }
        }

        public string CodigoAlumno
        {
            get { return this.codigoAlumno; }
            set { this.codigoAlumno = value; }
        }

        public Byte SemestreID
        {
            get { return this.semestreID; }
            set { this.semestreID = value; }
        }

        public string NombreCarrera
        {
            get { return this.nombreCarrera; }
            set { this.nombreCarrera = value; }
        }

        public string NombreTurno
        {
            get { return this.nombreTurno; }
            set { this.nombreTurno = value; }
        }

        public string SeccionID
        {
            get { return this.seccionID; }
            set { this.seccionID = value; }
        }

        public string NombresAlumno
        {
            get { return this.nombresAlumno; }
            set { this.nombresAlumno = value; }
        }

        public decimal MAT1
        {
            get { return this.mat1; }
            set { this.mat1 = value; }
        }

        public decimal CUO1
        {
            get { return this.cuo1; }
            set { this.cuo1 = value; }
        }

        public decimal CUO2
        {
            get { return this.cuo2; }
            set { this.cuo2 = value; }
        }

        public decimal CUO3
        {
            get { return this.cuo3; }
            set { this.cuo3 = value; }
        }

        public decimal CUO4
        {
            get { return this.cuo4; }
            set { this.cuo4 = value; }
        }

        public decimal CUO5
        {
            get { return this.cuo5; }
            set { this.cuo5 = value; }
        }

        public decimal CUO6
        {
            get { return this.cuo6; }
            set { this.cuo6 = value; }
        }

        public decimal CUO7
        {
            get { return this.cuo7; }
            set { this.cuo7 = value; }
        }

        public decimal CUO8
        {
            get { return this.cuo8; }
            set { this.cuo8 = value; }
        }

        public decimal CUO9
        {
            get { return this.cuo9; }
            set { this.cuo9 = value; }
        }

        public decimal CUO10
        {
            get { return this.cuo10; }
            set { this.cuo10 = value; }
        }

        public decimal CUO11
        {
            get { return this.cuo11; }
            set { this.cuo11 = value; }
        }

        public decimal CUO12
        {
            get { return this.cuo12; }
            set { this.cuo12 = value; }
        }
    }
    
    /// <summary>
    /// Nullable&lt;T&gt; fields let each value-type column be absent: HasValue is false until a
    /// value is assigned, and reading .Value while it is false throws InvalidOperationException.
    /// Consumers should test HasValue, use GetValueOrDefault or use the ?? operator.
    /// </summary>
    public class ENTGetPlanPagoXIDMultiple_Result
    {
        /// <summary>
        /// PlanPagoID is the only value-type field here not wrapped in Nullable, so it reads 0 when
        /// unset instead of null.
        /// </summary>
        private int planPagoID;
        private Nullable<int> matriculaID;
        private Nullable<int> cobroID;
        private string tipoPagoID;
        private Nullable<short> tasaID;
        private Nullable<int> alumnoID;
        private Nullable<int> declaracionPagoID;
        private Nullable<Byte> nroCuota;
        private Nullable<DateTime> fechaVencimiento;
        private string descripcionPago;
        /// <summary>
        /// Arithmetic on these Nullable&lt;decimal&gt; amounts is lifted: if either operand is null
        /// the result is null, so MontoCuota of 80m minus a null SaldoCuota yields null, not 80m.
        /// </summary>
        private Nullable<decimal> montoCuota;
        private Nullable<decimal> saldoAnterior;
        private Nullable<decimal> saldoCuota;
        private string estadoID;
        /// <summary>
        /// Nullable&lt;bool&gt; has three states, so a condition must compare it explicitly, as in
        /// Pagada == true, because a null value is neither true nor false.
        /// </summary>
        private Nullable<bool> pagada;
        private string observacion;
        private Nullable<short> tipoDocumentoID;
        private string serieNumeroProgramado;
        /// <summary>
        /// MesID, SemestreID and TurnoID use Nullable&lt;Byte&gt;, so each holds either null or a
        /// value from 0 through 255.
        /// </summary>
        private Nullable<Byte> mesID;
        private Nullable<short> sucursalID;
        private string empresaID;
        private Nullable<short> periodoID;
        private Nullable<short> carreraID;
        private Nullable<Byte> semestreID;
        private Nullable<Byte> turnoID;
        private string seccionID;
        private string estadoMatriculaID;
        private string nombreCarrera;
        private string tipoCarreraID;
        private string decriTipoCarrera;
        private string nombrePeriodo;
        private string aliasSeccion;
        private Nullable<short> pensunID;
        private Nullable<short> planCurricularID;
        private string tituloCiclo;

        public ENTGetPlanPagoXIDMultiple_Result()
        {
        }

        public int PlanPagoID
        {
            get { return this.planPagoID; }
            set { this.planPagoID = value; }
        }

        public Nullable<int> MatriculaID
        {
            get { return this.matriculaID; }
            set { this.matriculaID = value; }
        }

        public Nullable<int> CobroID
        {
            get { return this.cobroID; }
            set { this.cobroID = value; }
        }

        public string TipoPagoID
        {
            get { return this.tipoPagoID; }
            set { this.tipoPagoID = value; }
        }

        public Nullable<short> TasaID
        {
            get { return this.tasaID; }
            set { this.tasaID = value; }
        }

        public Nullable<int> AlumnoID
        {
            get { return this.alumnoID; }
            set { this.alumnoID = value; }
        }

        public Nullable<int> DeclaracionPagoID
        {
            get { return this.declaracionPagoID; }
            set { this.declaracionPagoID = value; }
        }

        public Nullable<Byte> NroCuota
        {
            get { return this.nroCuota; }
            set { this.nroCuota = value; }
        }

        public Nullable<DateTime> FechaVencimiento
        {
            get { return this.fechaVencimiento; }
            set { this.fechaVencimiento = value; }
        }

        public string DescripcionPago
        {
            get { return this.descripcionPago; }
            set { this.descripcionPago = value; }
        }

        public Nullable<decimal> MontoCuota
        {
            get { return this.montoCuota; }
            set { this.montoCuota = value; }
        }

        public Nullable<decimal> SaldoAnterior
        {
            get { return this.saldoAnterior; }
            set { this.saldoAnterior = value; }
        }

        public Nullable<decimal> SaldoCuota
        {
            get { return this.saldoCuota; }
            set { this.saldoCuota = value; }
        }

        public string EstadoID
        {
            get { return this.estadoID; }
            set { this.estadoID = value; }
        }

        public Nullable<bool> Pagada
        {
            get { return this.pagada; }
            set { this.pagada = value; }
        }

        public string Observacion
        {
            get { return this.observacion; }
            set { this.observacion = value; }
        }

        public Nullable<short> TipoDocumentoID
        {
            get { return this.tipoDocumentoID; }
            set { this.tipoDocumentoID = value; }
        }

        public string SerieNumeroProgramado
        {
            get { return this.serieNumeroProgramado; }
            set { this.serieNumeroProgramado = value; }
        }

        public Nullable<Byte> MesID
        {
            get { return this.mesID; }
            set { this.mesID = value; }
        }

        public Nullable<short> SucursalID
        {
            get { return this.sucursalID; }
            set { this.sucursalID = value; }
        }

        public string EmpresaID
        {
            get { return this.empresaID; }
            set { this.empresaID = value; }
        }

        public Nullable<short> PeriodoID
        {
            get { return this.periodoID; }
            set { this.periodoID = value; }
        }

        public Nullable<short> CarreraID
        {
            get { return this.carreraID; }
            set { this.carreraID = value; }
        }

        public Nullable<Byte> SemestreID
        {
            get { return this.semestreID; }
            set { this.semestreID = value; }
        }

        public Nullable<Byte> TurnoID
        {
            get { return this.turnoID; }
            set { this.turnoID = value; }
        }

        public string SeccionID
        {
            get { return this.seccionID; }
            set { this.seccionID = value; }
        }

        public string EstadoMatriculaID
        {
            get { return this.estadoMatriculaID; }
            set { this.estadoMatriculaID = value; }
        }

        public string NombreCarrera
        {
            get { return this.nombreCarrera; }
            set { this.nombreCarrera = value; }
        }

        public string TipoCarreraID
        {
            get { return this.tipoCarreraID; }
            set { this.tipoCarreraID = value; }
        }

        public string DecriTipoCarrera
        {
            get { return this.decriTipoCarrera; }
            set { this.decriTipoCarrera = value; }
        }

        public string NombrePeriodo
        {
            get { return this.nombrePeriodo; }
            set { this.nombrePeriodo = value; }
        }

        public string AliasSeccion
        {
            get { return this.aliasSeccion; }
            set { this.aliasSeccion = value; }
        }

        public Nullable<short> PensunID
        {
            get { return this.pensunID; }
            set { this.pensunID = value; }
        }

        public Nullable<short> PlanCurricularID
        {
            get { return this.planCurricularID; }
            set { this.planCurricularID = value; }
        }

        public string TituloCiclo
        {
            get { return this.tituloCiclo; }
            set { this.tituloCiclo = value; }
        }
    }
}
