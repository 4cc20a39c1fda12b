/*
 * Holds one EntPlanPago row as independent values: a Guid key, short and byte IDs, a description,
 * a DateTime, two decimal amounts, a MesID with its NombreMes and a string EstadoID. Properties
 * only store and return their fields, so no rule ties Saldo to MontoAPagar or MesID to NombreMes.
 * Any such consistency depends on the code that fills the object.
 */
using System;

namespace PeldeZa
{
    public class EntPlanPago
    {
        /// <summary>
        /// Starts as Guid.Empty after the empty constructor. If rows need telling apart, a distinct
        /// value has to be assigned, for example with Guid.NewGuid().
        /// </summary>
        private Guid id;
        private short tasaID;
        private short nroCuota;
        private short tipoTasaID;
        private string descripcion;
        private DateTime fechaCuota;
        private decimal montoAPagar;
        private decimal saldo;
        private byte turnoID;
        private byte mesID;
        private string nombreMes;
        private string estadoID;

        public EntPlanPago() { }

        public Guid ID
        {
            get { return id; }
            set { id = value; }
        }
      
        public short TasaID
        {
            get { return tasaID; }
            set { tasaID = value; }
        }
      
        public short NroCuota
        {
            get { return nroCuota; }
            set { nroCuota = value; }
        }
       
        public short TipoTasaID
        {
            get { return tipoTasaID; }
            set { tipoTasaID = value; }
        }
       
        public string Descripcion
        {
            get { return descripcion; }
            set { descripcion = value; }
        }
      
        public DateTime FechaCuota
        {
            get { return fechaCuota; }
            set { fechaCuota = value; }
        }
       
        /// <summary>
        /// MontoAPagar and Saldo are decimal, so an amount such as 10.10 keeps its exact base-10
        /// value instead of a binary approximation.
        /// </summary>
        public decimal MontoAPagar
        {
            get { return montoAPagar; }
            set { montoAPagar = value; }
        }
      
        public decimal Saldo
        {
            get { return saldo; }
            set { saldo = value; }
        }
       
        public byte TurnoID
        {
            get { return turnoID; }
            set { turnoID = value; }
        }
       
        public byte MesID
        {
            get { return mesID; }
            set { mesID = value; }
        }
       
        public string NombreMes
        {
            get { return nombreMes; }
            set { nombreMes = value; }
        }
      
        public string EstadoID
        {
            get { return estadoID; }
            set { estadoID = value; }
        }
    }
}
