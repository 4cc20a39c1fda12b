/*
 * Holds one journal-ledger line tied to an income record, account, person and payment details,
 * with separate debit and credit amounts.
 */
namespace PeldeZa
{

    public class LibroDiario
    {
        public int LibroDiarioID { get; set; }
        public int IngresoID { get; set; }
        /// <summary>
        /// Nullable, so a line may carry no date and readers must handle that case.
        /// </summary>
        public System.Nullable<System.DateTime> Fecha { get; set; }
        public short CuentaID { get; set; }
        public string TipoPersonaID { get; set; }
        public int PersonaID { get; set; }
        public short TasaEducativaTipoID { get; set; }
        public short TasaEducativaID { get; set; }
        public short MedioPagoID { get; set; }
        public short TipoDocumentoID { get; set; }
        public string DescripcionConcepto { get; set; }
        /// <summary>
        /// MontoDebe and MontoHaber are independent; nothing here checks whether one is zero or
        /// whether entries balance.
        /// </summary>
        public decimal MontoDebe { get; set; }
        public decimal MontoHaber { get; set; }
        public string EmpresaID { get; set; }
    }
}
