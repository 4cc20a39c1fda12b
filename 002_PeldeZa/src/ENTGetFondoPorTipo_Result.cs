/*
 * Plain data holder with the properties of ENTGetFondoPorBanco_Result plus BancoFondoID and one
 * computed display string, NombreBancoYNroCuenta, which is rebuilt from NombreBanco and CtaCte on
 * each read.
 */
using System;
using System.Data.SqlClient;
using System.ComponentModel.DataAnnotations;

namespace PeldeZa
{
    public class ENTGetFondoPorTipo_Result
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
        public string EstadoID { get; set; }
        public short BancoFondoID { get; set; }



        private string _NombreBancoYNroCuenta = string.Empty;
        public string NombreBancoYNroCuenta
        {
            get {
                // Rebuilt on every get, so any value passed to the setter is replaced. For
                // example, "Banco A" and "123" give "Banco A     N°Cuenta: 123". A null
                // NombreBanco or CtaCte adds nothing, leaving the fixed label and spacing.
                _NombreBancoYNroCuenta = Convert.ToString(NombreBanco) + "     N°Cuenta: " + Convert.ToString(CtaCte);
                return _NombreBancoYNroCuenta;
            }
            set { _NombreBancoYNroCuenta = value; }
        }
    }
}
