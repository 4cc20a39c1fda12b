/*
 * Holds one Horario entry: a set of numeric and string keys, a start and end time as TimeSpan
 * values, and an optional Personal object. Every property stores and returns its value unchanged,
 * and no setter checks ranges or relations between values.
 */
using System;

namespace PeldeZa
{
    public class Horario
    {
        private Int32 _horarioID;
        private Int16 _periodoID;
        private Int16 _carreraID;
        /// <summary>
        /// Byte keys such as SemestreID, RolID, DiaID and TurnoID hold only 0–255, and Int16 keys
        /// hold at most 32767. A wider source value must be converted before assignment, and an
        /// unchecked cast wraps silently; for example, 300 cast to Byte gives 44.
        /// </summary>
        private Byte _semestreID;
        private Int16 _materiaID;
        private String _seccionID;
        private Int32 _personalID;
        private Byte _rolID;
        private Byte _diaID;
        private TimeSpan _horaInicio;
        private TimeSpan _horaFin;
        private Int16 _aulaID;
        private Byte _turnoID;
        private Int16 _sucursalID;
        private String _empresaID;
        private Personal _personal;

        public Int32 HorarioID
        {
            get { return _horarioID; }
            set { _horarioID = value; }
        }

        public Int16 PeriodoID
        {
            get { return _periodoID; }
            set { _periodoID = value; }
        }

        public Int16 CarreraID
        {
            get { return _carreraID; }
            set { _carreraID = value; }
        }

        public Byte SemestreID
        {
            get { return _semestreID; }
            set { _semestreID = value; }
        }

        public Int16 MateriaID
        {
            get { return _materiaID; }
            set { _materiaID = value; }
        }

        public String SeccionID
        {
            get { return _seccionID; }
            set { _seccionID = value; }
        }

        public Int32 PersonalID
        {
            get { return _personalID; }
            set { _personalID = value; }
        }

        public Byte RolID
        {
            get { return _rolID; }
            set { _rolID = value; }
        }

        public Byte DiaID
        {
            get { return _diaID; }
            set { _diaID = value; }
        }

        /// <summary>
        /// Nothing checks that HoraInicio comes before HoraFin or that either falls within one day;
        /// a TimeSpan can exceed 24 hours or be negative.
        /// </summary>
        public TimeSpan HoraInicio
        {
            get { return _horaInicio; }
            set { _horaInicio = value; }
        }

        public TimeSpan HoraFin
        {
            get { return _horaFin; }
            set { _horaFin = value; }
        }

        public Int16 AulaID
        {
            get { return _aulaID; }
            set { _aulaID = value; }
        }

        public Byte TurnoID
        {
            get { return _turnoID; }
            set { _turnoID = value; }
        }

        public Int16 SucursalID
        {
            get { return _sucursalID; }
            set { _sucursalID = value; }
        }

        public String EmpresaID
        {
            get { return _empresaID; }
            set { _empresaID = value; }
        }

        /// <summary>
        /// Independent of PersonalID: setting either does not change the other, and this reference
        /// is null until assigned.
        /// </summary>
        public Personal Personal
        {
            get { return _personal; }
            set { _personal = value; }
        }
    }
}
