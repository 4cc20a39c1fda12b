/*
 * Holds one row of personal-schedule data as a plain set of settable properties with no logic.
 * Apart from ContadorReg and HorarioID, every value-type field is nullable, and the text fields
 * may also be null.
 */
using System;
namespace TalreNia
{
    public class uspGetHorarioPersonal_Result
    {
        public Int32 ContadorReg { get; set; }
        public Int32 HorarioID { get; set; }
        public Nullable<short> CarreraID { get; set; }
        public string NombreCarrera { get; set; }
        public Nullable<byte> SemestreID { get; set; }
        public Nullable<short> MateriaID { get; set; }
        public string NombreMateria { get; set; }
        public string SeccionID { get; set; }
        public Nullable<byte> DiaID { get; set; }
        public Nullable<TimeSpan> HoraInicio { get; set; }
        public Nullable<TimeSpan> HoraFin { get; set; }
        public Nullable<short> PeriodoID { get; set; }
        public Nullable<int> PersonalID { get; set; }
        public Nullable<byte> RolID { get; set; }
        /// <summary>
        /// Minutos is stored on its own and is not computed here from HoraInicio and HoraFin, so
        /// nothing keeps the three in step.
        /// </summary>
        public Nullable<int> Minutos { get; set; }
        public Nullable<short> AulaID { get; set; }
        public Nullable<byte> TurnoID { get; set; }
        public string AliasSeccion { get; set; }
        public Nullable<short> CantidadAlumnos { get; set; }
        public string NombreModulo { get; set; }
    }
}
