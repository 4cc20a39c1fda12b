/*
 * Describes one Fondo: TipoFondoID, MonedaID and BancoID keys, NombreFondo and CtaCte text, two
 * balances, a cheque number range, a Web flag, an EstadoID, FechaAlta and FechaUltMod with their
 * user IDs, and SucursalID and EmpresaID. Each property only stores and returns a field. Related
 * values such as the current balance or the cheque range are whatever the caller last assigned.
 */
using System;

namespace PeldeZa
{
    public class Fondo
    {
        private short fondoID;
        private string tipoFondoID;
        private string monedaID;
        private short bancoID;
        private string nombreFondo;
        private string ctaCte;
        /// <summary>
        /// SaldoInicial and SaldoActual are separate decimals. Changing one never changes the
        /// other, so SaldoActual only moves when it is assigned.
        /// </summary>
        private decimal saldoInicial;
        private decimal saldoActual;
        /// <summary>
        /// NroChequeIni and NroChequeFin are plain ints with no ordering check. For example, Ini
        /// 150 and Fin 100 are both accepted, and a count computed as Fin - Ini + 1 would then be
        /// -49.
        /// </summary>
        private int nroChequeIni;
        private int nroChequeFin;
        private bool web;
        private string estadoID;
        /// <summary>
        /// FechaAlta and FechaUltMod are non-nullable and start at DateTime.MinValue. Neither is
        /// set automatically when other properties change.
        /// </summary>
        private DateTime fechaAlta;
        private DateTime fechaUltMod;
        /// <summary>
        /// UsuarioAltaID and UsuarioModID are strings here, while Evento and ENTForo use numeric
        /// types for fields with the same names. Values cannot be copied between them without
        /// conversion.
        /// </summary>
        private string usuarioAltaID;
        private string usuarioModID;
        private short sucursalID;
        private string empresaID;

        public Fondo() { }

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
       
        public short BancoID
        {
            get { return bancoID; }
            set { bancoID = value; }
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
       
        public DateTime FechaAlta
        {
            get { return fechaAlta; }
            set { fechaAlta = value; }
        }
       
        public DateTime FechaUltMod
        {
            get { return fechaUltMod; }
            set { fechaUltMod = value; }
        }
       
        public string UsuarioAltaID
        {
            get { return usuarioAltaID; }
            set { usuarioAltaID = value; }
        }
       
        public string UsuarioModID
        {
            get { return usuarioModID; }
            set { usuarioModID = value; }
        }
       
        public short SucursalID
        {
            get { return sucursalID; }
            set { sucursalID = value; }
        }
       
        public string EmpresaID
        {
            get { return empresaID; }
            set { empresaID = value; }
        }
    }

  
}
