/*
 * Holds one result row as a mutable set of auto-properties that joins PensunID, CarreraID,
 * PlanCurricularID, MateriaID and cycle columns. The class is partial, so other declarations of it
 * can add members.
 */
namespace TalreNia
{
    using System;
    
    public partial class uspGetPensunAll_Result
    {
        /// <summary>
        /// PensunID and PensunDetalleCicloID are the only non-nullable value members. They always
        /// hold a number, zero if never set, while every Nullable member and string can stay null.
        /// </summary>
        public short PensunID { get; set; }
        public Nullable<int> PensunDetalleID { get; set; }
        public Nullable<short> CarreraID { get; set; }
        public string NombreCarrera { get; set; }
        public string TipoPlanID { get; set; }
        /// <summary>
        /// CantidadSemestres is a byte (0 to 255), while TotalCreditos is a decimal and so can
        /// carry fractional credits.
        /// </summary>
        public Nullable<byte> CantidadSemestres { get; set; }
        public Nullable<decimal> TotalCreditos { get; set; }
        public Nullable<short> PlanCurricularID { get; set; }
        public Nullable<short> MateriaID { get; set; }
        public Nullable<byte> Orden { get; set; }
        public string NombreMateria { get; set; }
        public string Mencion { get; set; }
        public string NombrePlanCurricular { get; set; }
        public string Abreviatura { get; set; }
        public string EstadoIDPlanCurricular { get; set; }
        public Nullable<bool> PlanCurricularXDefecto { get; set; }
        public Nullable<short> SemestreID { get; set; }
        public short PensunDetalleCicloID { get; set; }
        public string DescriCiclo { get; set; }
    }
}
