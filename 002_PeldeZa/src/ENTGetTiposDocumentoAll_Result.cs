using System;

namespace PeldeZa
{
    /// <summary>
    /// A document type with the company flags and the cash-box and accounting roles sp_GetTiposDocumentoAll adds.
    /// </summary>
    public class ENTGetTiposDocumentoAll_Result : ENTTipoDocumento
    {
        public bool? EMPRESA_A { get; set; }
        public bool? EMPRESA_B { get; set; }
        public byte XRecepcionadoCaja { get; set; }
        public byte XContable { get; set; }
        public bool? XSeEmitePorSunat { get; set; }
        public bool? XEnviarEgresoNotaCredito { get; set; }
    }
}
