/*
 * Carries one TurnoID record: a name, start and end times, state, branch and company, each in a
 * private field exposed by a plain get/set property with no checks between them.
 */
using System;

namespace PeldeZa
{
    #region Clase ENTTurno
    public class ENTTurno
    {
        #region "Propiedades privadas"
        /// <summary>
        /// byte keeps TurnoID in 0..255, so an int such as 256 needs an explicit cast and wraps to
        /// 0 when unchecked.
        /// </summary>
        private byte _TurnoID;
        private string _NombreTurno;
        /// <summary>
        /// Both times are full DateTime values that start at DateTime.MinValue; nothing here
        /// requires HoraFin to be later than HoraInicio.
        /// </summary>
        private DateTime _HoraInicio;
        private DateTime _HoraFin;
        private string _EstadoID;
        private Int16 _SucursalID;
        private string _EmpresaID;
        #endregion "Propiedades privadas"

        #region "Propiedades publicas"
        public byte TurnoID
        {
            get { return _TurnoID; }
            set { _TurnoID = value; }
        }
        public string NombreTurno
        {
            get { return _NombreTurno; }
            set { _NombreTurno = value; }
        }
        public DateTime HoraInicio
        {
            get { return _HoraInicio; }
            set { _HoraInicio = value; }
        }
        public DateTime HoraFin
        {
            get { return _HoraFin; }
            set { _HoraFin = value; }
        }
        public string EstadoID
        {
            get { return _EstadoID; }
            set { _EstadoID = value; }
        }
        public Int16 SucursalID
        {
            get { return _SucursalID; }
            set { _SucursalID = value; }
        }
        public string EmpresaID
        {
            get { return _EmpresaID; }
            set { _EmpresaID = value; }
        }
        #endregion "Propiedades publicas"
    }
    #endregion "Clase ENTTurno"
}
