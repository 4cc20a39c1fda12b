/*
 * Holds twenty values as public read-write properties, each a plain get and set over a private
 * field with no checks. It contains all sixteen members of
 * ENTGetPagosPendientesYPagadosAlumnoLista_Result plus SucursalID, DeclaracionPagoID, MesID and
 * NombreMes. SucursalID sits between TurnoID and TipoPagoID, so the declaration order differs from
 * the sibling classes even where names match. Unassigned members keep their defaults: 0 for
 * numbers, null for strings and DateTime.MinValue for the due date.
 */
using System;

namespace PeldeZa
{
    public class ENTGetPagosPendientesAlumno_Result
    {
        private int planPagoID;

        public int PlanPagoID
        {
            get { return planPagoID; }
            set { planPagoID = value; }
        }
        private int matriculaID;

        public int MatriculaID
        {
            get { return matriculaID; }
            set { matriculaID = value; }
        }
        private string descripcionPago;

        public string DescripcionPago
        {
            get { return descripcionPago; }
            set { descripcionPago = value; }
        }
        private short carreraID;

        public short CarreraID
        {
            get { return carreraID; }
            set { carreraID = value; }
        }
        private byte turnoID;

        public byte TurnoID
        {
            get { return turnoID; }
            set { turnoID = value; }
        }
        /// <summary>
        /// A short holds -32768 to 32767; an int source above that range must be cast and wraps,
        /// e.g. 32768 becomes -32768.
        /// </summary>
        private short sucursalID;

        public short SucursalID
        {
            get { return sucursalID; }
            set { sucursalID = value; }
        }
        private string tipoPagoID;

        public string TipoPagoID
        {
            get { return tipoPagoID; }
            set { tipoPagoID = value; }
        }
        private string descripcionTipoPago;

        public string DescripcionTipoPago
        {
            get { return descripcionTipoPago; }
            set { descripcionTipoPago = value; }
        }
        private int alumnoID;

        public int AlumnoID
        {
            get { return alumnoID; }
            set { alumnoID = value; }
        }
        /// <summary>
        /// nroCuota is a byte, so at most 255 instalments fit; a larger int cast in unchecked
        /// context wraps silently.
        /// </summary>
        private byte nroCuota;

        public byte NroCuota
        {
            get { return nroCuota; }
            set { nroCuota = value; }
        }
        private DateTime fechaVencimiento;

        public DateTime FechaVencimiento
        {
            get { return fechaVencimiento; }
            set { fechaVencimiento = value; }
        }
        private decimal montoCuota;

        public decimal MontoCuota
        {
            get { return montoCuota; }
            set { montoCuota = value; }
        }
        /// <summary>
        /// saldoCuota and montoCuota are separate decimals, and no code here derives one from the
        /// other or keeps the balance within the amount.
        /// </summary>
        private decimal saldoCuota;

        public decimal SaldoCuota
        {
            get { return saldoCuota; }
            set { saldoCuota = value; }
        }
        private string estadoID;

        public string EstadoID
        {
            get { return estadoID; }
            set { estadoID = value; }
        }
        private short tasaID;

        public short TasaID
        {
            get { return tasaID; }
            set { tasaID = value; }
        }
        /// <summary>
        /// declaracionPagoID is a non-nullable int, so an unset value reads as 0 and cannot be told
        /// apart from a stored 0.
        /// </summary>
        private int declaracionPagoID;

        public int DeclaracionPagoID
        {
            get { return declaracionPagoID; }
            set { declaracionPagoID = value; }
        }
        private string monedaID;

        public string MonedaID
        {
            get { return monedaID; }
            set { monedaID = value; }
        }
        private string descripcionMoneda;

        public string DescripcionMoneda
        {
            get { return descripcionMoneda; }
            set { descripcionMoneda = value; }
        }
        /// <summary>
        /// mesID and nombreMes are set independently; changing one never updates the other, so they
        /// can disagree if only one is assigned.
        /// </summary>
        private byte mesID;

        public byte MesID
        {
            get { return mesID; }
            set { mesID = value; }
        }
        private string nombreMes;

        public string NombreMes
        {
            get { return nombreMes; }
            set { nombreMes = value; }
        }
    }
}
