/*
 * Holds one prerequisite record as logic-free public auto-properties, pairing a parent subject ID
 * and name with a prerequisite subject ID and name, plus plan and career data.
 */
namespace TalreNia
{
    using System;
    
    public class uspGetMateriasPreRequisito_Result
    {
        /// <summary>
        /// PrerrequisitoID and PensunID are the only non-nullable members, so they read as 0 when
        /// unset.
        /// </summary>
        public int PrerrequisitoID { get; set; }
        public Nullable<int> PensunDetalleID { get; set; }
        public Nullable<short> MateriaIDPadre { get; set; }
        public Nullable<short> MateriaIDPrerrequisito { get; set; }
        public string NombreMateriaPrerrequisito { get; set; }
        public string NombreMateriaPadre { get; set; }
        public string NombrePlanCurricular { get; set; }
        public string Abreviatura { get; set; }
        public short PensunID { get; set; }
        public Nullable<short> CarreraID { get; set; }
        public string TituloPensum { get; set; }
        public string NombreCarrera { get; set; }
    }
}
