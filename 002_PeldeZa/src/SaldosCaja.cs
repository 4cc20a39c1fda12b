/*
 * Holds twenty-one values in one mutable class: ids, a MonedaID string, decimal amounts and a
 * TipoCambio rate, code strings, two comments, three dates and the UsuarioAltaID and UsuarioModID
 * strings. Each property is a plain get/set over its field, and the constructor sets nothing, so
 * numbers read 0, strings null and dates DateTime.MinValue until filled. No value here is computed
 * from another; keeping SaldoInicial, SaldoFinal, MontoEntregado and MontoSaldo consistent is up
 * to the code that writes them.
 */
using System;


namespace PeldeZa
{
    public class SaldosCaja
    {
        private int _RegCajaID;
        private short _CajaID;
        private int _PersonaID;
        private string _MonedaID;
        private DateTime _FechaProceso;
        /// <summary>
        /// The amounts are decimal, so base-ten sums are exact: 0.10m + 0.20m equals 0.30m.
        /// </summary>
        private decimal _SaldoInicial;
        private decimal _SaldoFinal;
        /// <summary>
        /// decimal multiplication adds the scales of its operands, so 100.00m * 3.75m gives
        /// 375.0000m; round explicitly if fewer places are wanted.
        /// </summary>
        private decimal _TipoCambio;
        private string _EstadoID;
        private string _TipoFondoID;
        /// <summary>
        /// _MedioPagoID is a short, limited to -32768 to 32767, unlike the string code fields
        /// around it.
        /// </summary>
        private short _MedioPagoID;
        private decimal _MontoEntregado;
        private decimal _MontoSaldo;
        private string _ComentarioInicial;
        private string _ComentarioFinal;
        private DateTime _FechaAlta;
        private DateTime _FechaUltMod;
        /// <summary>
        /// User ids are strings here, unlike the int user ids in Reunion, so copying between the
        /// two needs parsing or formatting.
        /// </summary>
        private string _UsuarioAltaID;
        private string _UsuarioModID;
        /// <summary>
        /// _SucursalID is a short like Rol.SucursalID and _EmpresaID a string like Rol.EmpresaID,
        /// so these values carry over without conversion.
        /// </summary>
        private short _SucursalID;
        private string _EmpresaID;


        public SaldosCaja() { }

        public int RegCajaID
        {
            get { return _RegCajaID; }
            set { this._RegCajaID = value; }
        }

        public short CajaID
        {
            get { return _CajaID; }
            set { this._CajaID = value; }
        }

        public int PersonaID
        {
            get { return _PersonaID; }
            set { this._PersonaID = value; }
        }

        public string MonedaID
        {
            get { return _MonedaID; }
            set { this._MonedaID = value; }
        }

        public DateTime FechaProceso
        {
            get { return _FechaProceso; }
            set { this._FechaProceso = value; }
        }

        public decimal SaldoInicial
        {
            get { return _SaldoInicial; }
            set { this._SaldoInicial = value; }
        }

        public decimal SaldoFinal
        {
            get { return _SaldoFinal; }
            set { this._SaldoFinal = value; }
        }

        public decimal TipoCambio
        {
            get { return _TipoCambio; }
            set { this._TipoCambio = value; }
        }

        public string EstadoID
        {
            get { return _EstadoID; }
            set { this._EstadoID = value; }
        }

        public string TipoFondoID
        {
            get { return _TipoFondoID; }
            set { this._TipoFondoID = value; }
        }

        public short MedioPagoID
        {
            get { return _MedioPagoID; }
            set { this._MedioPagoID = value; }
        }

        public decimal MontoEntregado
        {
            get { return _MontoEntregado; }
            set { this._MontoEntregado = value; }
        }

        public decimal MontoSaldo
        {
            get { return _MontoSaldo; }
            set { this._MontoSaldo = value; }
        }

        public string ComentarioInicial
        {
            get { return _ComentarioInicial; }
            set { this._ComentarioInicial = value; }
        }

        public string ComentarioFinal
        {
            get { return _ComentarioFinal; }
            set { this._ComentarioFinal = value; }
        }

        public DateTime FechaAlta
        {
            get { return _FechaAlta; }
            set { this._FechaAlta = value; }
        }

        public DateTime FechaUltMod
        {
            get { return _FechaUltMod; }
            set { this._FechaUltMod = value; }
        }

        public string UsuarioAltaID
        {
            get { return _UsuarioAltaID; }
            set { this._UsuarioAltaID = value; }
        }

        public string UsuarioModID
        {
            get { return _UsuarioModID; }
            set { this._UsuarioModID = value; }
        }

        public short SucursalID
        {
            get { return _SucursalID; }
            set { this._SucursalID = value; }
        }

        public string EmpresaID
        {
            get { return _EmpresaID; }
            set { this._EmpresaID = value; }
        }
    }
}
