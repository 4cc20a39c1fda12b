/*
 * Plain property row linking plan, subject, career, shift and section.
 */
namespace TalreNia
{
    using System;
    
    public partial class uspGetPlanMateriaTurnoSeccion_Result
    {
        public Nullable<short> PensunID { get; set; }
        public int PlanEstudiosID { get; set; }
        public Nullable<short> MateriaID { get; set; }
        /// <summary>
        /// Unlike the other row types, CarreraID and TurnoID are non-nullable here, so copying a
        /// null into them needs explicit handling.
        /// </summary>
        public short CarreraID { get; set; }
        public string NombreCarrera { get; set; }
        public byte TurnoID { get; set; }
        public string NombreTurno { get; set; }
        public string SeccionID { get; set; }
        public Nullable<byte> SemestreID { get; set; }
    }
}
