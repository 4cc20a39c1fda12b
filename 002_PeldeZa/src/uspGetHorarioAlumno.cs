/*
 * Holds one student schedule row that combines enrollment keys, course, teacher, period,
 * classroom, week and topic details with start and end times. Every member is a plain
 * auto-property. A new instance therefore has zero numbers, null strings, and DateTime.MinValue in
 * each of its five dates, since none of them is nullable.
 */
using System;

namespace PeldeZa
{
    public class uspGetHorarioAlumno
    {

        public uspGetHorarioAlumno() { }

        public int AlumnoID { get; set; }

        public short PeriodoID { get; set; }

        public short CarreraID { get; set; }

        public byte SemestreID { get; set; }

        public byte TurnoID { get; set; }

        public string SeccionID { get; set; }

        public short MateriaID { get; set; }

        public string CodigoAlumno { get; set; }

        public string NombresAlumno { get; set; }

        public string NombreCarrera { get; set; }

        public string NombreMateria { get; set; }

        public string NombreTurno { get; set; }

        public byte DiaID { get; set; }

        public System.TimeSpan HoraInicio { get; set; }

        public System.TimeSpan HoraFin { get; set; }

        public int PersonalID { get; set; }

        public string NombrePersonal { get; set; }

        public string NombrePeriodo { get; set; }

        public short AnioPeriodo { get; set; }

        public System.DateTime FechaInicio { get; set; }

        public System.DateTime FechaFin { get; set; }

        public string EstadoID { get; set; }

        public string EstadoCursoID { get; set; }

        public short AulaID { get; set; }

        public string NombreAula { get; set; }

        public string TipoAulaID { get; set; }

        public string UbicacionID { get; set; }

        /// <summary>
        /// Declared as int here, while uspGetHorarioAcademicoXIDMultiple uses byte for SemanaID, so
        /// copying a value from this class to that one needs a cast.
        /// </summary>
        public int SemanaID { get; set; }

        public System.DateTime FechaDia { get; set; }

        public System.DateTime FechaIniSemana { get; set; }

        public System.DateTime FechaFinSemana { get; set; }

        public string NombreTema { get; set; }

        public string Referencia { get; set; }

        public string DireccionAula { get; set; }

        /// <summary>
        /// A string here, whereas TemaID is an int in uspGetHorarioAcademicoXIDMultiple and
        /// uspGetHorarioDisponibilidad.
        /// </summary>
        public string TemaID { get; set; }

        public string TipoTemaID { get; set; }

        public string Observaciones { get; set; }

    }
}
