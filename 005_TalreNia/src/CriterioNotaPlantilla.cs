/*
 * Holds the same criterion fields as CriterioNota, keyed by RegistroNotasPlantillaID and
 * TipoPlantillaID instead of RegistroNotasID. It drops the competency, capacity, indicator and
 * instrument ids and has no navigation properties, so nothing links it to other objects.
 */
namespace TalreNia
{
    using System;
    
    public partial class CriterioNotaPlantilla
    {
        public int CriterioID { get; set; }
        public string TipoPlantillaID { get; set; }
        public int RegistroNotasPlantillaID { get; set; }
        public byte UnidadID { get; set; }
        public Nullable<byte> OrdenID { get; set; }
        public string DescripcionCriterio { get; set; }
        /// <summary>
        /// Both weights are nullable bytes, limited to 0–255; null means no weight.
        /// </summary>
        public Nullable<byte> PesoCriterio { get; set; }
        public string TipoCriterioID { get; set; }
        public Nullable<byte> PesoTipoCriterio { get; set; }
        public Nullable<System.DateTime> FechaProgramada { get; set; }
        public Nullable<System.DateTime> FechaAlta { get; set; }
        public Nullable<System.DateTime> FechaUltMod { get; set; }
        public string UsuarioAltaID { get; set; }
        public string UsuarioModID { get; set; }
        public Nullable<short> SucursalID { get; set; }
        public string EmpresaID { get; set; }
    }
}
