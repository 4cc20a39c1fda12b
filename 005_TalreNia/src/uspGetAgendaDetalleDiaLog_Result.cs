/*
 * Data holder with only public auto-properties; every value-type member is Nullable, so no member
 * falls back to 0 and each may be null.
 */
namespace TalreNia
{
    using System;
    
    public class uspGetAgendaDetalleDiaLog_Result
    {
        public Nullable<short> PeriodoID { get; set; }
        public Nullable<short> CarreraID { get; set; }
        public string NombreCarrera { get; set; }
        public Nullable<byte> SemestreID { get; set; }
        public Nullable<short> MateriaID { get; set; }
        public string NombreMateria { get; set; }
        public Nullable<byte> TurnoID { get; set; }
        public string NombreTurno { get; set; }
        public string SeccionID { get; set; }
        public string AliasSeccion { get; set; }
        public Nullable<byte> SemanaID { get; set; }
        public Nullable<byte> SesionID { get; set; }
        public Nullable<int> TemaID { get; set; }
        public string NombreTema { get; set; }
        public Nullable<System.DateTime> FechaProgramada { get; set; }
        /// <summary>
        /// AulaIDProgramada is a Nullable&lt;short&gt; while AulaIDConfirmada is a string, so
        /// comparing the two needs a conversion.
        /// </summary>
        public Nullable<short> AulaIDProgramada { get; set; }
        public string AulaIDConfirmada { get; set; }
        public Nullable<int> DocenteID { get; set; }
        public Nullable<System.DateTime> FechaConfirmada { get; set; }
        public Nullable<int> PersonaIDModificacion { get; set; }
        /// <summary>
        /// SinConfirmar and ConfirmadoSN are both free-form strings, and nothing ties their values
        /// together.
        /// </summary>
        public string SinConfirmar { get; set; }
        public string ConfirmadoSN { get; set; }
        public string Referencia { get; set; }
        public string Observaciones { get; set; }
        /// <summary>
        /// PersonaAsignada and PersonaConfirmante are strings, unlike the numeric
        /// PersonaIDModificacion.
        /// </summary>
        public string PersonaAsignada { get; set; }
        public string PersonaConfirmante { get; set; }
    }
}
