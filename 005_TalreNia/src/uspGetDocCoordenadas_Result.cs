/*
 * Holds one result row as plain get/set properties with no behaviour: string keys and a label,
 * plus nullable placement and font values.
 */
using System;

namespace TalreNia
{
    #pragma warning disable 1591

    public class uspGetDocCoordenadas_Result
    {
        public string TipoCabeceraDetalleID { get; set; }
        public string EmpresaID { get; set; }
        public string TipoDocumentoID { get; set; }
        public string Etiqueta { get; set; }
        /// <summary>
        /// Every nullable here may be absent, so check HasValue first, because reading Value on an
        /// empty one throws.
        /// </summary>
        public Nullable<short> NroHoja { get; set; }
        public Nullable<int> NroFila { get; set; }
        public Nullable<int> NroCol { get; set; }
        public Nullable<int> PosX { get; set; }
        public Nullable<int> PosY { get; set; }
        public Nullable<byte> TamanioLetra { get; set; }
        public Nullable<bool> NegritaSN { get; set; }
    }

    #pragma warning restore 1591
}
