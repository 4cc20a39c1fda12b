/*
 * Holds sixteen values as public read-write properties over private fields, with no logic beyond
 * storing and returning each value. The members are the same, in the same order, as
 * ENTGetPagosPendientesAlumnoMatrRet_Result without NombrePeriodo. They are also a subset of
 * ENTGetPagosPendientesAlumno_Result. Numeric fields start at 0, strings at null and the due date
 * at DateTime.MinValue.
 */
using System;

namespace PeldeZa
{
    public class ENTGetPagosPendientesYPagadosAlumnoLista_Result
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
        /// <summary>
        /// carreraID is a short (-32768 to 32767) and turnoID below is a byte (0 to 255); wider int
        /// sources need explicit casts that wrap when out of range.
        /// </summary>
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
        private byte nroCuota;

        public byte NroCuota
        {
            get { return nroCuota; }
            set { nroCuota = value; }
        }
        /// <summary>
        /// DateTime cannot be null, so a missing due date shows up as DateTime.MinValue rather than
        /// null.
        /// </summary>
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
        /// saldoCuota is a decimal kept apart from montoCuota, so exact sums hold, but nothing here
        /// checks the balance against the amount.
        /// </summary>
        private decimal saldoCuota;

        public decimal SaldoCuota
        {
            get { return saldoCuota; }
            set { saldoCuota = value; }
        }
        /// <summary>
        /// estadoID is a free string with no allowed set enforced; comparisons on it are ordinal
        /// and case-sensitive.
        /// </summary>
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
    }
}
