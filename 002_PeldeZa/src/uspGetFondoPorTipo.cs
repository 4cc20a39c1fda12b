/*
 * Carries the same fourteen values as uspGetFondoPorBanco, with matching names and types, as plain
 * read-write properties over private fields. No member performs logic, so an instance holds
 * exactly what its last assignment put there. Because no base type or conversion links the two
 * classes, one cannot stand in for the other.
 */
namespace PeldeZa
{
    public class uspGetFondoPorTipo
    {
        public uspGetFondoPorTipo()
        {
        }
        /// <summary>
        /// Shorts such as FondoID, SucursalID and BancoID accept only -32768 through 32767.
        /// </summary>
        public short FondoID
        {
            get { return fondoID; }
            set { fondoID = value; }
        }
        /// <summary>
        /// TipoFondoID, MonedaID and EstadoID are strings and start as null.
        /// </summary>
        public string TipoFondoID
        {
            get { return tipoFondoID; }
            set { tipoFondoID = value; }
        }
        public string MonedaID
        {
            get { return monedaID; }
            set { monedaID = value; }
        }
        public short SucursalID
        {
            get { return sucursalID; }
            set { sucursalID = value; }
        }
        public short BancoID
        {
            get { return bancoID; }
            set { bancoID = value; }
        }
        public string NombreBanco
        {
            get { return nombreBanco; }
            set { nombreBanco = value; }
        }
        public string NombreFondo
        {
            get { return nombreFondo; }
            set { nombreFondo = value; }
        }
        public string CtaCte
        {
            get { return ctaCte; }
            set { ctaCte = value; }
        }
        /// <summary>
        /// The two balances are separate decimals, each zero until set, and neither is derived from
        /// the other.
        /// </summary>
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
        /// <summary>
        /// Nothing compares these two ints, so a start number above the end number is stored
        /// unchanged.
        /// </summary>
        public int NroChequeIni
        {
            get { return nroChequeIni; }
            set { nroChequeIni = value; }
        }
        public int NroChequeFin
        {
            get { return nroChequeFin; }
            set { nroChequeFin = value; }
        }
        /// <summary>
        /// Until assigned, Web is false.
        /// </summary>
        public bool Web
        {
            get { return web; }
            set { web = value; }
        }
        public string EstadoID
        {
            get { return estadoID; }
            set { estadoID = value; }
        }
        /// <summary>
        /// The empty constructor leaves every field at its type default.
        /// </summary>
        private short fondoID;
        private string tipoFondoID;
        private string monedaID;
        private short sucursalID;
        private short bancoID;
        private string nombreBanco;
        private string nombreFondo;
        private string ctaCte;
        private decimal saldoInicial;
        private decimal saldoActual;
        private int nroChequeIni;
        private int nroChequeFin;
        private bool web;
        private string estadoID;
    }
}
