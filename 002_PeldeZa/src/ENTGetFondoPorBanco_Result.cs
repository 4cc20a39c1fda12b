/*
 * Plain data holder with no logic. Identifiers are short, cheque number bounds are int and both
 * balances are decimal. It has the same properties as ENTGetFondoPorTipo_Result minus BancoFondoID
 * and NombreBancoYNroCuenta.
 */
using System.Data.SqlClient;
using System.ComponentModel.DataAnnotations;

namespace PeldeZa
{
    public class ENTGetFondoPorBanco_Result
    {
        public short FondoID { get; set; }
        public string TipoFondoID { get; set; }
        public string MonedaID { get; set; }
        public short SucursalID { get; set; }
        public short BancoID { get; set; }
        public string NombreBanco { get; set; }
        public string NombreFondo { get; set; }
        public string CtaCte { get; set; }
        public decimal SaldoInicial { get; set; }
        public decimal SaldoActual { get; set; }
        public int NroChequeIni { get; set; }
        public int NroChequeFin { get; set; }
        public bool Web { get; set; }
        public string EstadoID{ get; set; }
    }
}
