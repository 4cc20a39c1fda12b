/*
 * Holds one subject record, including code, names, credits and objective texts, as public
 * auto-properties with no logic.
 */
namespace TalreNia
{
    using System;
    
    public class uspGetMateriasXIDMultiple_Result
    {
        /// <summary>
        /// MateriaID is non-nullable and reads as 0 when unset, while Creditos is a nullable
        /// decimal that reads as null.
        /// </summary>
        public short MateriaID { get; set; }
        public string CodigoMateria { get; set; }
        public string NombreMateria { get; set; }
        public Nullable<decimal> Creditos { get; set; }
        public string NombreAbreviado { get; set; }
        public string TipoMateriaID { get; set; }
        public Nullable<short> CarreraID { get; set; }
        public string NombreCapacidadTerminal { get; set; }
        public string ResumenObjetivo { get; set; }
        public string ObjetivoCapacidad { get; set; }
        public Nullable<short> SucursalID { get; set; }
        public string EmpresaID { get; set; }
    }
}
