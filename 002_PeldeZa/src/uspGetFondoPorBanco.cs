/*
 * Holds fourteen values that are set and read back unchanged, because every property is a bare
 * accessor over its private field. No member calculates, validates or relates one value to
 * another. The member list matches uspGetFondoPorTipo exactly, but the two classes share no base
 * type, so code handling both must treat them separately or copy each property.
 */
namespace PeldeZa
{
    public class uspGetFondoPorBanco
    {
        public uspGetFondoPorBanco()
        {
        }
        /// <summary>
        /// FondoID, SucursalID and BancoID are shorts, limited to -32768 through 32767.
        /// </summary>
        public short FondoID
        {
            get { return fondoID; }
            set { fondoID = value; }
        }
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
        /// <summary>
        /// CtaCte is text, so any formatting in the assigned value, such as leading zeros, reads
        /// back as given.
        /// </summary>
        public string CtaCte
        {
            get { return ctaCte; }
            set { ctaCte = value; }
        }
        /// <summary>
        /// SaldoInicial and SaldoActual are independent decimals that both start at zero; nothing
        /// updates SaldoActual from SaldoInicial.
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
        /// NroChequeIni and NroChequeFin accept any pair of ints; nothing compares them, so a pair
        /// such as 500 and 100 is stored as is.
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
        /// Starts false until assigned.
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
        /// Under the empty constructor the numeric fields are zero, web is false and every string
        /// is null.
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
