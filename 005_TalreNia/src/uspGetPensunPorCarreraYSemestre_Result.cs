/*
 * Holds one row that combines pensun totals, one subject with its credits, a second subject's
 * columns and plan and cycle names. All members are plain auto-properties with no logic.
 */
namespace TalreNia
{
    using System;
    
    public partial class uspGetPensunPorCarreraYSemestre_Result
    {
        public short PensunID { get; set; }
        public Nullable<short> PlanCurricularID { get; set; }
        public Nullable<short> CarreraID { get; set; }
        public Nullable<byte> CantidadSemestres { get; set; }
        public Nullable<decimal> TotalCreditos { get; set; }
        /// <summary>
        /// FechaInicio is Nullable&lt;DateTime&gt;, so a row can lack a start date without a
        /// sentinel value.
        /// </summary>
        public Nullable<System.DateTime> FechaInicio { get; set; }
        /// <summary>
        /// PensunDetalleID is a non-nullable int here, whereas uspGetPensunAll_Result declares it
        /// as Nullable&lt;int&gt;.
        /// </summary>
        public int PensunDetalleID { get; set; }
        public Nullable<short> SemestreID { get; set; }
        public Nullable<short> MateriaID { get; set; }
        /// <summary>
        /// The three PreRequisito members form a second set of subject values in the same row,
        /// mirroring MateriaID, NombreMateria and CreditosMateria, and each can be null on its own.
        /// </summary>
        public Nullable<short> MateriaPreRequisitoID { get; set; }
        public Nullable<byte> Orden { get; set; }
        public string Mencion { get; set; }
        public string NombreCarrera { get; set; }
        public string NombreMateria { get; set; }
        public Nullable<decimal> CreditosMateria { get; set; }
        public string NombreMateriaPreRequisito { get; set; }
        public Nullable<decimal> CreditosMateriaPreRequisito { get; set; }
        public string NombrePlanCurricular { get; set; }
        public string Abreviatura { get; set; }
        public string EstadoIDPlanCurricular { get; set; }
        public string NombreCiclo { get; set; }
    }
}
