/*
 * Carries only a RegistroAsistenciaID and its FechaHoraMarcacionDocente, the same pair of names
 * and types held by ENTRegistroAsistencia, through plain get and set accessors.
 */
using System;

namespace PeldeZa
{
    public class ENTRegistroAsistenciasPrimerRegUpdate_Result
    {
        int _RegistroAsistenciaID;
        DateTime _FechaHoraMarcacionDocente;

        public ENTRegistroAsistenciasPrimerRegUpdate_Result() { }

        public int RegistroAsistenciaID { get { return _RegistroAsistenciaID; } set { _RegistroAsistenciaID = value; } }

        public DateTime FechaHoraMarcacionDocente { get { return _FechaHoraMarcacionDocente; } set { _FechaHoraMarcacionDocente = value; } }
    }
}
