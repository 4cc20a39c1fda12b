/*
 * Describes one fund with its type, currency, optional bank, account number, opening and current
 * balances, and a range of cheque numbers, plus status and audit fields.
 */
using System;

namespace TalreNia {
    public partial class Fondo {
        public short FondoID { get; set; }
        public string TipoFondoID { get; set; }
        public string MonedaID { get; set; }
        public Nullable<short> BancoID { get; set; }
        public string NombreFondo { get; set; }
        public string CtaCte { get; set; }
        /// <summary>
        /// Both balances are plain nullable values; nothing in this class updates SaldoActual, so
        /// it changes only when a caller sets it.
        /// </summary>
        public Nullable<decimal> SaldoInicial { get; set; }
        public Nullable<decimal> SaldoActual { get; set; }
        public Nullable<int> NroChequeIni { get; set; }
        public Nullable<int> NroChequeFin { get; set; }
        public Nullable<bool> Web { get; set; }
        public string EstadoID { get; set; }
        public Nullable<System.DateTime> FechaAlta { get; set; }
        public Nullable<System.DateTime> FechaUltMod { get; set; }
        public string UsuarioAltaID { get; set; }
        public string UsuarioModID { get; set; }
        public Nullable<short> SucursalID { get; set; }
        public string EmpresaID { get; set; }
    }
}
