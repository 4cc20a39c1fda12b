/*
 * Holds one instalment of a student's payment plan: ids of the enrolment, collection, fee and
 * student; the instalment number, due date and amounts; state and paid flag; audit, printing and
 * document fields; and display values. Most members are private fields behind get/set properties,
 * and a group at the end are auto-properties. DescriEstadoPlanPago is the only member with logic:
 * its getter maps three EstadoID values to fixed descriptions and writes the result back into its
 * own field. An ENTMatricula object can be attached next to the plain MatriculaID, and nothing
 * keeps the two in step.
 */
using System;

namespace PeldeZa
{
    public class ENTPlanPagoAlumno
    {
        private int iPlanPagoID;
        private int iMatriculaID;
        private int iCobroID;
        private string sTipoPagoID;
        private short iTasaID;
        private int iAlumnoID;
        private int iDeclaracionPagoID;
        /// <summary>
        /// A byte, so the instalment number is limited to 0–255.
        /// </summary>
        private byte iNroCuota;
        private DateTime iFechaVencimiento;
        private string sDescripcionPago;
        /// <summary>
        /// The amounts are decimal, which avoids binary rounding. No property works out the balance
        /// from the instalment amount and the previous balance; each value is stored as given.
        /// </summary>
        private decimal dMontoCuota;
        private decimal dSaldoAnterior;
        private decimal dSaldoCuota;
        /// <summary>
        /// EstadoID and Pagada are independent. Setting one does not update the other, and only
        /// DescriEstadoPlanPago reads EstadoID.
        /// </summary>
        private string sEstadoID;
        private bool bPagada;
        private DateTime iFechaAlta;
        private DateTime iFechaUltMod;
        /// <summary>
        /// The user ids are ints here, while the study-plan classes in this document store them as
        /// strings.
        /// </summary>
        private int iUsuarioAltaID;
        private int iUsuarioModID;
        private string sObservacion;
        private short iTipoDocumentoID;
        private string sSerieNumeroProgramado;
        /// <summary>
        /// Nullable, so null means no print date. The user who printed is stored separately as a
        /// string.
        /// </summary>
        private DateTime? iFechaImpresion;
        private string sUsuarioImpresionID;
        /// <summary>
        /// The month number and NombreMes are not tied together. Setting MesID does not fill in the
        /// name.
        /// </summary>
        private byte iMesID;
        private short iSucursalID;
        private string sEmpresaID;
        /// <summary>
        /// An object reference that stays null until assigned. It is separate from MatriculaID, so
        /// the two can point to different enrolments.
        /// </summary>
        private ENTMatricula oMatricula;
        private bool bSeleccionado;
        private string sDescripcionPeriodo;
        private short iCarreraID;
        private byte iTurnoID;
        private string sDescripcionTipoPago;
        private byte iMonedaID;
        private string sNombreMes;
        private bool bPagoDeclarado;
        private string sDescriEstadoPlanPago;

        public int PlanPagoID
        {
            get { return iPlanPagoID; }
            set { iPlanPagoID = value; }
        }
        public int MatriculaID
        {
            get { return iMatriculaID; }
            set { iMatriculaID = value; }
        }
        public int CobroID
        {
            get { return iCobroID; }
            set { iCobroID = value; }
        }
        public string TipoPagoID
        {
            get { return sTipoPagoID; }
            set { sTipoPagoID = value; }
        }
        public short TasaID
        {
            get { return iTasaID; }
            set { iTasaID = value; }
        }
        public int AlumnoID
        {
            get { return iAlumnoID; }
            set { iAlumnoID = value; }
        }
        public int DeclaracionPagoID
        {
            get { return iDeclaracionPagoID; }
            set { iDeclaracionPagoID = value; }
        }
        public byte NroCuota
        {
            get { return iNroCuota; }
            set { iNroCuota = value; }
        }
        public DateTime FechaVencimiento
        {
            get { return iFechaVencimiento; }
            set { iFechaVencimiento = value; }
        }
        public string DescripcionPago
        {
            get { return sDescripcionPago; }
            set { sDescripcionPago = value; }
        }
        public decimal MontoCuota
        {
            get { return dMontoCuota; }
            set { dMontoCuota = value; }
        }
        public decimal SaldoAnterior
        {
            get { return dSaldoAnterior; }
            set { dSaldoAnterior = value; }
        }
        public decimal SaldoCuota
        {
            get { return dSaldoCuota; }
            set { dSaldoCuota = value; }
        }
        public string EstadoID
        {
            get { return sEstadoID; }
            set { sEstadoID = value; }
        }
        public bool Pagada
        {
            get { return bPagada; }
            set { bPagada = value; }
        }
        public DateTime FechaAlta
        {
            get { return iFechaAlta; }
            set { iFechaAlta = value; }
        }
        public DateTime FechaUltMod
        {
            get { return iFechaUltMod; }
            set { iFechaUltMod = value; }
        }
        public int UsuarioAltaID
        {
            get { return iUsuarioAltaID; }
            set { iUsuarioAltaID = value; }
        }
        public int UsuarioModID
        {
            get { return iUsuarioModID; }
            set { iUsuarioModID = value; }
        }
        public string Observacion
        {
            get { return sObservacion; }
            set { sObservacion = value; }
        }
        public short TipoDocumentoID
        {
            get { return iTipoDocumentoID; }
            set { iTipoDocumentoID = value; }
        }
        public string SerieNumeroProgramado
        {
            get { return sSerieNumeroProgramado; }
            set { sSerieNumeroProgramado = value; }
        }
        public DateTime? FechaImpresion
        {
            get { return iFechaImpresion; }
            set { iFechaImpresion = value; }
        }
        public string UsuarioImpresionID
        {
            get { return sUsuarioImpresionID; }
            set { sUsuarioImpresionID = value; }
        }
        public byte MesID
        {
            get { return iMesID; }
            set { iMesID = value; }
        }
        public short SucursalID
        {
            get { return iSucursalID; }
            set { iSucursalID = value; }
        }
        public string EmpresaID
        {
            get { return sEmpresaID; }
            set { sEmpresaID = value; }
        }

        public ENTMatricula Matricula
        {
            get { return oMatricula; }
            set { oMatricula = value; }
        }

        public bool Seleccionado
        {
            get { return bSeleccionado; }
            set { bSeleccionado = value; }
        }
        public string DescripcionPeriodo
        {
            get { return sDescripcionPeriodo; }
            set { sDescripcionPeriodo = value; }
        }
        public short CarreraID
        {
            get { return iCarreraID; }
            set { iCarreraID = value; }
        }
        public byte TurnoID
        {
            get { return iTurnoID; }
            set { iTurnoID = value; }
        }
        public string DescripcionTipoPago
        {
            get { return sDescripcionTipoPago; }
            set { sDescripcionTipoPago = value; }
        }
        public byte MonedaID
        {
            get { return iMonedaID; }
            set { iMonedaID = value; }
        }
        public string NombreMes
        {
            get { return sNombreMes; }
            set { sNombreMes = value; }
        }
        public bool PagoDeclarado
        {
            get { return bPagoDeclarado; }
            set { bPagoDeclarado = value; }
        }
        /// <summary>
        /// The getter always returns the stored field. The setter value survives only when EstadoID
        /// matches none of the three states.
        /// </summary>
        public string DescriEstadoPlanPago
        {
            // The three checks are separate ifs, not else-ifs. If two of the compared values were
            // equal, the later assignment would win. When EstadoID matches none, whatever the
            // field already held is returned, which is null if nothing was ever set or mapped.
            get {
                // Each match also writes into the backing field, so reading this property changes
                // state. A description stored earlier through the setter is replaced as soon as
                // EstadoID matches one of these values.
                if (this.EstadoID == b.aj(275509734))
                { sDescriEstadoPlanPago = b.aj(275509758); }

                if (this.EstadoID == b.aj(275509409))
                { sDescriEstadoPlanPago = b.aj(275509539); }

                if (this.EstadoID == b.aj(275509818))
                { sDescriEstadoPlanPago = b.aj(275509747); }

                return sDescriEstadoPlanPago;
            }
            set { sDescriEstadoPlanPago = value; }
        }
        /// <summary>
        /// The auto-properties use compiler-generated fields with the usual defaults: 0, false, or
        /// DateTime.MinValue for FechaPago.
        /// </summary>
        public int AlumnoPlanID { get; set; }
        public short ConceptoID { get; set; }
        public byte ProgramacionPagoCuota { get; set; }
        public int NumCobro { get; set; }
        public DateTime FechaPago { get; set; }
        /// <summary>
        /// A decimal percentage stored as given. Nothing applies it to MontoCuota.
        /// </summary>
        public decimal PorcAumPag { get; set; }
        public bool AplicaparaBeca { get; set; }
        public byte TCambioPagoID { get; set; }
    }
}
