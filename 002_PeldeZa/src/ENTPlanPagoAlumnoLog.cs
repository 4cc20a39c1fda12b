/*
 * Holds one log entry for a payment-plan instalment. It carries its own log id, most of the
 * instalment fields of ENTPlanPagoAlumno with the same types, and an action code. It has no
 * constructor or copy method, so whoever writes the entry copies each value by hand. It also lacks
 * the display, printing and declaration members and the state-description logic of the instalment
 * class.
 */
using System;

namespace PeldeZa
{
    public class ENTPlanPagoAlumnoLog
    {
        #region Variables
        /// <summary>
        /// The log entry's own id. PlanPagoID, the next field, refers back to the logged
        /// instalment, so one instalment can have many entries.
        /// </summary>
        private int iPlanPagoLogID;
        private int iPlanPagoID;
        private int iMatriculaID;
        private int iCobroID;
        private string sTipoPagoID;
        private short iTasaID;
        private int iAlumnoID;
        /// <summary>
        /// Same byte range as the instalment class, 0–255, so copied values always fit.
        /// </summary>
        private byte iNroCuota;
        private DateTime iFechaVencimiento;
        private string sDescripcionPago;
        /// <summary>
        /// Decimal amounts stored as copied. No balance is worked out here.
        /// </summary>
        private decimal dMontoCuota;
        private decimal dSaldoAnterior;
        private decimal dSaldoCuota;
        private string sEstadoID;
        /// <summary>
        /// As in the instalment class, Pagada and EstadoID are stored separately, and nothing keeps
        /// them consistent.
        /// </summary>
        private bool bPagada;
        private DateTime iFechaAlta;
        private DateTime iFechaUltMod;
        /// <summary>
        /// Int user ids match the instalment class, so they copy across without conversion.
        /// </summary>
        private int iUsuarioAltaID;
        private int iUsuarioModID;
        private string sObservacion;
        /// <summary>
        /// A free string, null by default. The class does not limit which action codes are allowed.
        /// </summary>
        private string sAccionID;
        private short iSucursalID;
        private string sEmpresaID;
        #endregion

        public int PlanPagoLogID
        {
            get { return iPlanPagoLogID; }
            set { iPlanPagoLogID = value; }
        }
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
        public string AccionID
        {
            get { return sAccionID; }
            set { sAccionID = value; }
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
    }
}
