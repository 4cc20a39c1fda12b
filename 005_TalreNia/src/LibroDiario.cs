/*
 * Carries one dated entry that ties an account and a person to a concept and to debit or credit
 * amounts.
 */
using System;

namespace TalreNia
{
    public class LibroDiario
    {
        public int LibroDiarioID { get; set; }
        public int IngresoID { get; set; }
        public System.DateTime Fecha { get; set; }
        public short CuentaID { get; set; }
        public string TipoPersonaID { get; set; }
        public int PersonaID { get; set; }
        public Nullable<short> TasaEducativaTipoID { get; set; }
        public Nullable<short> TasaEducativaID { get; set; }
        public Nullable<short> MedioPagoID { get; set; }
        public Nullable<short> TipoDocumentoID { get; set; }
        public string DescripcionConcepto { get; set; }
        /// <summary>
        /// Both amounts are nullable, so a missing side stays distinct from zero; nothing here
        /// forces exactly one of them to be set.
        /// </summary>
        public Nullable<decimal> MontoDebe { get; set; }
        public Nullable<decimal> MontoHaber { get; set; }
        public string EmpresaID { get; set; }
    }
}
