/*
 * Pairs an int, RegistroAsistenciaID, with a DateTime, FechaHoraMarcacionDocente, each stored as
 * given with no checks, so a new instance reads zero and DateTime.MinValue.
 */
using System;

namespace PeldeZa
{
    public class uspRegistroAsistenciasPrimerRegUpdate
    {
        private int _RegistroAsistenciaID;
        private DateTime _FechaHoraMarcacionDocente;

        public uspRegistroAsistenciasPrimerRegUpdate()
        {

        }

        public int RegistroAsistenciaID
        {
            get { return _RegistroAsistenciaID; }
            set { _RegistroAsistenciaID = value; }
        }

        public DateTime FechaHoraMarcacionDocente
        {
            get { return _FechaHoraMarcacionDocente; }
            set { _FechaHoraMarcacionDocente = value; }
        }
    }
}
