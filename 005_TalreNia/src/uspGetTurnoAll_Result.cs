/*
 * Holds seven values in a mutable object, each passed unchanged through a get/set property with no
 * checks. TurnoID starts at 0 and the rest start as null.
 */
namespace TalreNia
{
    using System;
    
    #pragma warning disable 1591
    
    public class uspGetTurnoAll_Result
    {
        /// <summary>
        /// A byte, so TurnoID ranges from 0 to 255 and cannot be null.
        /// </summary>
        private byte _turnoID;
        private string _nombreTurno;
        /// <summary>
        /// HoraInicio and HoraFin are full nullable DateTime values that also carry a date part.
        /// Nothing checks that HoraFin comes after HoraInicio.
        /// </summary>
        private System.Nullable<System.DateTime> _horaInicio;
        private System.Nullable<System.DateTime> _horaFin;
        /// <summary>
        /// EstadoID and EmpresaID are free strings with no set of allowed values checked here.
        /// </summary>
        private string _estadoID;
        private System.Nullable<short> _sucursalID;
        private string _empresaID;
    
        public uspGetTurnoAll_Result()
        {
        }

        public byte TurnoID
        {
            get { return _turnoID; }
            set { _turnoID = value; }
        }
        public string NombreTurno
        {
            get { return _nombreTurno; }
            set { _nombreTurno = value; }
        }
        public System.Nullable<System.DateTime> HoraInicio
        {
            get { return _horaInicio; }
            set { _horaInicio = value; }
        }
        public System.Nullable<System.DateTime> HoraFin
        {
            get { return _horaFin; }
            set { _horaFin = value; }
        }
        public string EstadoID
        {
            get { return _estadoID; }
            set { _estadoID = value; }
        }
        public System.Nullable<short> SucursalID
        {
            get { return _sucursalID; }
            set { _sucursalID = value; }
        }
        public string EmpresaID
        {
            get { return _empresaID; }
            set { _empresaID = value; }
        }
    }
}
