/*
 * Holds one combinacion row: TipoComprasVentasID with CuentaID, TasaEducativaTipoID, MedioPagoID,
 * CuentaBancoID and TipoDocumentoID, plus state and audit fields.
 */
namespace TalreNia
{
    using System;
    
    public class uspCombinacionCopiarPegar_Result
    {
        /// <summary>
        /// This is the only non-nullable id, so unlike the others it reads 0 rather than null when
        /// unset.
        /// </summary>
        public int CombinacionID { get; set; }
        public string TipoComprasVentasID { get; set; }
        public Nullable<short> CuentaID { get; set; }
        public Nullable<short> TasaEducativaTipoID { get; set; }
        public Nullable<short> MedioPagoID { get; set; }
        public Nullable<short> CuentaBancoID { get; set; }
        public Nullable<short> TipoDocumentoID { get; set; }
        public string EstadoID { get; set; }
        public Nullable<System.DateTime> FechaAlta { get; set; }
        public Nullable<System.DateTime> FechaUltMod { get; set; }
        public Nullable<int> UsuarioAltaID { get; set; }
        public Nullable<int> UsuarioModID { get; set; }
        public string EmpresaID { get; set; }
    }
}
