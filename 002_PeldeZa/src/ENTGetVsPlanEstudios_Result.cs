/*
 * Flat data holder joining a study plan line's IDs with the display names for its period, career,
 * subject, shift, teacher and section.
 */
namespace PeldeZa
{
    public class ENTGetVsPlanEstudios_Result
    {
        public int PlanEstudiosID { get; set; }
        public int PlanEstudiosDetalleID { get; set; }
        public short PensunID { get; set; }
        public string TipoPlanEstdID { get; set; }
        public short PeriodoID { get; set; }
        public short CarreraID { get; set; }
        /// <summary>
        /// SemestreID and TurnoID are bytes, so each is limited to 0 to 255, while the other IDs
        /// use short or int.
        /// </summary>
        public byte SemestreID { get; set; }
        public string SeccionID { get; set; }
        public byte TurnoID { get; set; }
        public short MateriaID { get; set; }
        public int DocenteID { get; set; }
        /// <summary>
        /// These name fields sit beside their matching IDs, so the row can be displayed without
        /// further lookups.
        /// </summary>
        public string NombrePeriodo { get; set; }
        public string NombreCarrera { get; set; }
        public string NombreMateria { get; set; }
        public string NombreTurno { get; set; }
        public string NombresPersonal { get; set; }
        public string AliasSeccion { get; set; }
        public string TipoCarreraID { get; set; }
    }
}
