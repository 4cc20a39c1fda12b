/*
 * Carries seventeen values as public read-write properties over private fields, with plain get and
 * set and no validation. Its members match ENTGetPagosPendientesYPagadosAlumnoLista_Result in
 * name, type and order, plus NombrePeriodo at the end. ENTGetPagosPendientesAlumno_Result has the
 * same sixteen shared members but not NombrePeriodo. No inheritance or conversion links these
 * classes, so moving data between them is a property-by-property copy.
 */
using System;

namespace PeldeZa
{
    public class ENTGetPagosPendientesAlumnoMatrRet_Result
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
        /// tipoPagoID is a string, not a number like the other ID fields, so a value of "01" and
        /// "1" are different and not interchangeable.
        /// </summary>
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
        /// nroCuota is a byte (0 to 255); casting an int of 256 into it in an unchecked context
        /// wraps to 0.
        /// </summary>
        private byte nroCuota;

        public byte NroCuota
        {
            get { return nroCuota; }
            set { nroCuota = value; }
        }
        /// <summary>
        /// An unset FechaVencimiento is DateTime.MinValue, which sorts before every real date, so
        /// an ordering by due date puts unfilled rows first.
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
        /// saldoCuota is stored independently of montoCuota; nothing here keeps it at or below the
        /// instalment amount, so any such rule rests on the code that fills the object.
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
        private string nombrePeriodo;

        public string NombrePeriodo
        {
            get { return nombrePeriodo; }
            set { nombrePeriodo = value; }
        }
    }
}
