/*
 * Bundles identifiers, a nullable date, two times of day and several strings into one mutable
 * object whose properties simply store and return their fields. The date is a DateTime? while
 * HoraInicio and HoraFin are TimeSpan values kept apart from it; combining them, for example
 * Fecha.Value.Date + HoraInicio, gives a full start DateTime once Fecha has a value.
 */
using System;

namespace PeldeZa
{
    public class uspGetValidarDuplicidadFechaAulaSesion
    {
        private int _AgendaDetalleDiaID;
        public int AgendaDetalleDiaID
        {
            get { return _AgendaDetalleDiaID; }
            set { _AgendaDetalleDiaID = value; }
        }

        private int _AgendaDetalleID;
        public int AgendaDetalleID
        {
            get { return _AgendaDetalleID; }
            set { _AgendaDetalleID = value; }
        }

        private int _PlanEstudiosDetalleID;
        public int PlanEstudiosDetalleID
        {
            get { return _PlanEstudiosDetalleID; }
            set { _PlanEstudiosDetalleID = value; }
        }

        private short _PeriodoID;
        public short PeriodoID
        {
            get { return _PeriodoID; }
            set { _PeriodoID = value; }
        }

        /// <summary>
        /// SemanaID and SesionID are bytes, limited to 0 through 255.
        /// </summary>
        private byte _SemanaID;
        public byte SemanaID
        {
            get { return _SemanaID; }
            set { _SemanaID = value; }
        }

        private byte _SesionID;
        public byte SesionID
        {
            get { return _SesionID; }
            set { _SesionID = value; }
        }

        private short _AulaID;
        public short AulaID
        {
            get { return _AulaID; }
            set { _AulaID = value; }
        }

        private int _DocenteID;
        public int DocenteID
        {
            get { return _DocenteID; }
            set { _DocenteID = value; }
        }

        private short _MateriaID;
        public short MateriaID
        {
            get { return _MateriaID; }
            set { _MateriaID = value; }
        }

        private int _TemaID;
        public int TemaID
        {
            get { return _TemaID; }
            set { _TemaID = value; }
        }

        private DateTime? _Fecha;
        public DateTime? Fecha
        {
            get { return _Fecha; }
            set { _Fecha = value; }
        }

        /// <summary>
        /// HoraInicio and HoraFin are non-nullable TimeSpan values defaulting to zero, and nothing
        /// keeps HoraInicio before HoraFin; for example 08:00 and 09:30 give a 1.5-hour span
        /// through HoraFin - HoraInicio.
        /// </summary>
        private TimeSpan _HoraInicio;
        public TimeSpan HoraInicio
        {
            get { return _HoraInicio; }
            set { _HoraInicio = value; }
        }

        private TimeSpan _HoraFin;
        public TimeSpan HoraFin
        {
            get { return _HoraFin; }
            set { _HoraFin = value; }
        }

        /// <summary>
        /// ConfirmadoSN is a free string rather than a bool, so any text or null can be stored; no
        /// accepted values are enforced here.
        /// </summary>
        private string _ConfirmadoSN;
        public string ConfirmadoSN
        {
            get { return _ConfirmadoSN; }
            set { _ConfirmadoSN = value; }
        }

        private string _Referencia;
        public string Referencia
        {
            get { return _Referencia; }
            set { _Referencia = value; }
        }

        private string _Observaciones;
        public string Observaciones
        {
            get { return _Observaciones; }
            set { _Observaciones = value; }
        }

        /// <summary>
        /// PlanEstudiosID is a short while PlanEstudiosDetalleID above is an int; the class holds
        /// both without linking them.
        /// </summary>
        private short _PlanEstudiosID;
        public short PlanEstudiosID
        {
            get { return _PlanEstudiosID; }
            set { _PlanEstudiosID = value; }
        }
    }
}
