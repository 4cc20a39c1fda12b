/*
 * Holds a byte id, a name, start and end times, a status code and two further keys as independent
 * get/set properties with no logic. Any member left unassigned keeps its type default.
 */
using System;

namespace PeldeZa
{
    public class ENTGetTurnoAll_Result
    {
        public ENTGetTurnoAll_Result() { }
        private byte _turnoID;
        public byte TurnoID
        {
            get { return _turnoID; }
            set { _turnoID = value; }
        }
        private string _nombreTurno;
        public string NombreTurno
        {
            get { return _nombreTurno; }
            set { _nombreTurno = value; }
        }
        private DateTime _horaInicio;
        /// <summary>
        /// HoraInicio and HoraFin are full DateTime values, so they carry a date part as well as
        /// the time. Nothing checks that HoraFin comes after HoraInicio.
        /// </summary>
        public DateTime HoraInicio
        {
            get { return _horaInicio; }
            set { _horaInicio = value; }
        }
        private DateTime _horaFin;
        public DateTime HoraFin
        {
            get { return _horaFin; }
            set { _horaFin = value; }
        }
        private string _estadoID;
        public string EstadoID
        {
            get { return _estadoID; }
            set { _estadoID = value; }
        }
        private short _sucursalID;
        public short SucursalID
        {
            get { return _sucursalID; }
            set { _sucursalID = value; }
        }
        private string _empresaID;
        public string EmpresaID
        {
            get { return _empresaID; }
            set { _empresaID = value; }
        }

    }
}
