/*
 * Carries one survey record: its name, instructions, a start and end timestamp, a DirigidoA string
 * and several int ids. Each value is stored and returned as is, with no validation or derived
 * values.
 */
using System;


namespace PeldeZa
{
    public class ENTEncuestasPendientes
    {
        public ENTEncuestasPendientes() { }

        int _EncuestaID;
        public int EncuestaID
        {
            get { return _EncuestaID; }
            set { _EncuestaID = value; }
        }

        string _NombreEncuesta;
        public string NombreEncuesta
        {
            get { return _NombreEncuesta; }
            set { _NombreEncuesta = value; }
        }

        /// <summary>
        /// Both timestamps are non-nullable, so an unset one reads as DateTime.MinValue, never
        /// null; nothing checks that FechaHoraFin comes after FechaHoraInicio.
        /// </summary>
        DateTime _FechaHoraInicio;
        public DateTime FechaHoraInicio
        {
            get { return _FechaHoraInicio; }
            set { _FechaHoraInicio = value; }
        }

        DateTime _FechaHoraFin;
        public DateTime FechaHoraFin
        {
            get { return _FechaHoraFin; }
            set { _FechaHoraFin = value; }
        }

        string _Instrucciones;
        public string Instrucciones
        {
            get { return _Instrucciones; }
            set { _Instrucciones = value; }
        }

        string _DirigidoA;
        public string DirigidoA
        {
            get { return _DirigidoA; }
            set { _DirigidoA = value; }
        }

        /// <summary>
        /// Unset int ids read as 0, so this class alone cannot tell an absent id from a stored 0.
        /// </summary>
        int _PlanEstudiosID;
        public int PlanEstudiosID
        {
            get { return _PlanEstudiosID; }
            set { _PlanEstudiosID = value; }
        }

        int _PlanEstudiosDetalleID;
        public int PlanEstudiosDetalleID
        {
            get { return _PlanEstudiosDetalleID; }
            set { _PlanEstudiosDetalleID = value; }
        }

        int _DocenteID;
        public int DocenteID
        {
            get { return _DocenteID; }
            set { _DocenteID = value; }
        }

        int _MateriaID;
        public int MateriaID
        {
            get { return _MateriaID; }
            set { _MateriaID = value; }
        }

        /// <summary>
        /// EstadoID is a string here, while the other ids are ints.
        /// </summary>
        string _EstadoID;
        public string EstadoID
        {
            get { return _EstadoID; }
            set { _EstadoID = value; }
        }
    }
}
