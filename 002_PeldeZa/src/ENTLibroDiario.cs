/*
 * Carries one row's values as a plain mutable object with pass-through properties and no
 * validation. Several values appear twice, once typed (DateTime, decimal) and once as a string.
 * The class never derives one form from the other, so whoever fills it must set both and keep them
 * consistent.
 */
using System;

namespace PeldeZa {
    public class ENTLibroDiario {
        private string _AsientoID;
        private string _TipoCompraOVenta;
        private int _CombinacionID;
        private int _CombinacionDetalleID;
        /// <summary>
        /// Fecha and FechaString are stored independently: setting Fecha leaves FechaString null
        /// unless it is also assigned, and the string's format is whatever the caller writes.
        /// </summary>
        private DateTime _Fecha;
        private string _FechaString;
        private string _CodCuenta;
        private string _NombreCuenta;
        private string _TipoDocumento;
        private string _NroDocumento;
        /// <summary>
        /// decimal keeps exact base-10 values, so 0.1m + 0.2m equals 0.3m, whereas with double the
        /// same sum gives 0.30000000000000004.
        /// </summary>
        private decimal _Debe;
        private decimal _Haber;
        /// <summary>
        /// These strings are not computed from Debe and Haber, so changing either decimal leaves
        /// its string form unchanged.
        /// </summary>
        private string _DebeString;
        private string _HaberString;
        private string _Glosa;
        private bool _RegAsientoFinal;
        /// <summary>
        /// The short keys limit values to -32768 through 32767, while CombinacionID and
        /// CombinacionDetalleID above use int.
        /// </summary>
        private short _BancoID;
        private string _NombreBanco;
        private short _CuentaBancoID;
        private string _NombreCuentaBanco;
        /// <summary>
        /// A separate decimal with no link to Debe or Haber; nothing here sums or compares them.
        /// </summary>
        private decimal _Monto;

        public ENTLibroDiario() {
        }

        public string AsientoID {
            get { return _AsientoID; }
            set { _AsientoID = value; }
        }

        public string TipoCompraOVenta {
            get { return _TipoCompraOVenta; }
            set { _TipoCompraOVenta = value; }
        }

        public int CombinacionID {
            get { return _CombinacionID; }
            set { _CombinacionID = value; }
        }

        public int CombinacionDetalleID {
            get { return _CombinacionDetalleID; }
            set { _CombinacionDetalleID = value; }
        }

        public DateTime Fecha {
            get { return _Fecha; }
            set { _Fecha = value; }
        }

        public string FechaString {
            get { return _FechaString; }
            set { _FechaString = value; }
        }

        public string CodCuenta {
            get { return _CodCuenta; }
            set { _CodCuenta = value; }
        }

        public string NombreCuenta {
            get { return _NombreCuenta; }
            set { _NombreCuenta = value; }
        }

        public string TipoDocumento {
            get { return _TipoDocumento; }
            set { _TipoDocumento = value; }
        }

        public string NroDocumento {
            get { return _NroDocumento; }
            set { _NroDocumento = value; }
        }

        public decimal Debe {
            get { return _Debe; }
            set { _Debe = value; }
        }

        public decimal Haber {
            get { return _Haber; }
            set { _Haber = value; }
        }

        public string DebeString {
            get { return _DebeString; }
            set { _DebeString = value; }
        }

        public string HaberString {
            get { return _HaberString; }
            set { _HaberString = value; }
        }

        public string Glosa {
            get { return _Glosa; }
            set { _Glosa = value; }
        }

        public bool RegAsientoFinal {
            get { return _RegAsientoFinal; }
            set { _RegAsientoFinal = value; }
        }

        public short BancoID {
            get { return _BancoID; }
            set { _BancoID = value; }
        }

        public string NombreBanco {
            get { return _NombreBanco; }
            set { _NombreBanco = value; }
        }

        public short CuentaBancoID {
            get { return _CuentaBancoID; }
            set { _CuentaBancoID = value; }
        }

        public string NombreCuentaBanco {
            get { return _NombreCuentaBanco; }
            set { _NombreCuentaBanco = value; }
        }

        public decimal Monto {
            get { return _Monto; }
            set { _Monto = value; }
        }
    }
}
