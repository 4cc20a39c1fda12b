/*
 * Holds one record of FondoID, BancoID and SucursalID numbers, name and CtaCte strings, two
 * decimal balances, an EstadoID string and a Web flag. Each property reads and writes its own
 * private field, and nothing is computed or validated.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace PeldeZa
{
    public class uspGetCuentasBancariasWeb
    {
        private Int16 fondoID;
        private String tipoFondoID;
        private String monedaID;
        private Int16 sucursalID;
        private Int16 bancoID;
        private String nombreBanco;
        private String nombreCuentaBanco;
        private String ctaCte;
        /// <summary>
        /// SaldoInicial and SaldoActual are set separately, and SaldoActual is not derived from
        /// SaldoInicial. Both start at 0m and keep whatever the caller assigns, with decimal
        /// keeping exact base-10 amounts such as 0.10.
        /// </summary>
        private decimal saldoInicial;
        private decimal saldoActual;
        private String estadoID;
        /// <summary>
        /// Web defaults to false after construction, so an object that never had Web set looks the
        /// same as one explicitly set to false.
        /// </summary>
        private Boolean web;

        public uspGetCuentasBancariasWeb()
        {
        }

        public Int16 FondoID
        {
            get { return fondoID; }
            set { fondoID = value; }
        }

        public String TipoFondoID
        {
            get { return tipoFondoID; }
            set { tipoFondoID = value; }
        }

        public String MonedaID
        {
            get { return monedaID; }
            set { monedaID = value; }
        }

        public Int16 SucursalID
        {
            get { return sucursalID; }
            set { sucursalID = value; }
        }

        public Int16 BancoID
        {
            get { return bancoID; }
            set { bancoID = value; }
        }

        public String NombreBanco
        {
            get { return nombreBanco; }
            set { nombreBanco = value; }
        }

        public String NombreCuentaBanco
        {
            get { return nombreCuentaBanco; }
            set { nombreCuentaBanco = value; }
        }

        public String CtaCte
        {
            get { return ctaCte; }
            set { ctaCte = value; }
        }

        public decimal SaldoInicial
        {
            get { return saldoInicial; }
            set { saldoInicial = value; }
        }

        public decimal SaldoActual
        {
            get { return saldoActual; }
            set { saldoActual = value; }
        }

        public String EstadoID
        {
            get { return estadoID; }
            set { estadoID = value; }
        }

        public Boolean Web
        {
            get { return web; }
            set { web = value; }
        }
    }
}
