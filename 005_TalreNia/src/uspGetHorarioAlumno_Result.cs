/*
 * Holds one record as public get/set properties with no logic. Most members are Nullable or
 * strings. SemanaID, FechaDia, FechaIniSemana and FechaFinSemana are non-nullable, so an unset
 * instance reports 0 and DateTime.MinValue for them rather than null.
 */
namespace TalreNia
{
    using System;
    
    public partial class uspGetHorarioAlumno_Result
    {
        public Nullable<int> AlumnoID { get; set; }
        public Nullable<short> PeriodoID { get; set; }
        public Nullable<short> CarreraID { get; set; }
        public Nullable<byte> SemestreID { get; set; }
        public Nullable<byte> TurnoID { get; set; }
        public string SeccionID { get; set; }
        public Nullable<short> MateriaID { get; set; }
        public string CodigoAlumno { get; set; }
        public string NombresAlumno { get; set; }
        public string NombreCarrera { get; set; }
        public string NombreMateria { get; set; }
        public string NombreTurno { get; set; }
        public Nullable<byte> DiaID { get; set; }
        /// <summary>
        /// HoraInicio and HoraFin may each be null on its own, and no check ties the two together.
        /// </summary>
        public Nullable<System.TimeSpan> HoraInicio { get; set; }
        public Nullable<System.TimeSpan> HoraFin { get; set; }
        public Nullable<int> PersonalID { get; set; }
        public string NombrePersonal { get; set; }
        public string NombrePeriodo { get; set; }
        public Nullable<short> AnioPeriodo { get; set; }
        public Nullable<System.DateTime> FechaInicio { get; set; }
        public Nullable<System.DateTime> FechaFin { get; set; }
        public string EstadoID { get; set; }
        public string EstadoCursoID { get; set; }
        public Nullable<short> AulaID { get; set; }
        public string NombreAula { get; set; }
        public string TipoAulaID { get; set; }
        public string UbicacionID { get; set; }
        /// <summary>
        /// SemanaID is an int here, not a byte as in uspGetHorarioAcademico_Result, so it accepts
        /// values above 255.
        /// </summary>
        public int SemanaID { get; set; }
        public System.DateTime FechaDia { get; set; }
        public System.DateTime FechaIniSemana { get; set; }
        public System.DateTime FechaFinSemana { get; set; }
        public string NombreTema { get; set; }
        public string Referencia { get; set; }
        public string DireccionAula { get; set; }
        /// <summary>
        /// TemaID is a string in this record, so comparing it with an int-typed TemaID needs an
        /// explicit conversion.
        /// </summary>
        public string TemaID { get; set; }
        public string TipoTemaID { get; set; }
        public string Observaciones { get; set; }
    }
}
