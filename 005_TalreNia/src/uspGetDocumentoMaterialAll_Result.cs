/*
 * Holds one result row as plain properties with no behaviour. Only DocumentoMaterialID is
 * non-nullable, so it reads 0 when unset.
 */
using System;

namespace TalreNia
{
    #pragma warning disable 1591

    public class uspGetDocumentoMaterialAll_Result
    {
        public short DocumentoMaterialID { get; set; }
        public string TipoObjetoID { get; set; }
        public string TipoRecEnt { get; set; }
        public Nullable<int> CuentaID { get; set; }
        public Nullable<int> ArticuloID { get; set; }
        public string Descripcion { get; set; }
        public string ObligatorioSN { get; set; }
        /// <summary>
        /// Being a byte, this default quantity ranges 0–255, or null.
        /// </summary>
        public Nullable<byte> CantXDefecto { get; set; }
        public string EstadoID { get; set; }
    }

    #pragma warning restore 1591
}
