/*
 * Holds one payment-means row: ID, description, several flags held as strings, a linked CuentaID,
 * an editability flag, state, currency and branch/company scope. Some members use private backing
 * fields and the rest are auto-properties. None of them validates its input, so every value is
 * stored exactly as assigned.
 */
using System;

namespace PeldeZa
{
    public class ENTMedioPago
    {
        private Int16 intMedioPagoID;
        private String strDescripcion;
        /// <summary>
        /// AfectaBanco, PideNroCheque, PideNroVoucher and PideNroTarjeta are strings rather than
        /// Boolean. Their meaning therefore rests on the text codes callers store and compare, and
        /// nothing here restricts the allowed values.
        /// </summary>
        private String strAfectaBanco;
        private String strPideNroCheque;
        private String strPideNroVoucher;
        private String strEstadoID;
        private String strPideNroTarjeta;
        /// <summary>
        /// The account link is an Int16 and reads 0 when unset.
        /// </summary>
        private Int16 intCuentaID;
        /// <summary>
        /// Editable is a real Boolean and reads false on any instance built in code until it is
        /// set.
        /// </summary>
        private Boolean blnEditable;
        private Int16 intSucursalID;
        private String strEmpresaID;

        public ENTMedioPago()
        {
        }

        public Int16 MedioPagoID
        {
            get { return intMedioPagoID; }
            set { intMedioPagoID = value; }
        }

        public String Descripcion
        {
            get { return strDescripcion; }
            set { strDescripcion = value; }
        }

        public String AfectaBanco
        {
            get { return strAfectaBanco; }
            set { strAfectaBanco = value; }
        }

        public String PideNroCheque
        {
            get { return strPideNroCheque; }
            set { strPideNroCheque = value; }
        }

        public String PideNroVoucher
        {
            get { return strPideNroVoucher; }
            set { strPideNroVoucher = value; }
        }

        public String EstadoID
        {
            get { return strEstadoID; }
            set { strEstadoID = value; }
        }

        public String PideNroTarjeta
        {
            get { return strPideNroTarjeta; }
            set { strPideNroTarjeta = value; }
        }

        public Int16 CuentaID
        {
            get { return intCuentaID; }
            set { intCuentaID = value; }
        }

        public Boolean Editable
        {
            get { return blnEditable; }
            set { blnEditable = value; }
        }

        public Int16 SucursalID
        {
            get { return intSucursalID; }
            set { intSucursalID = value; }
        }

        public String EmpresaID
        {
            get { return strEmpresaID; }
            set { strEmpresaID = value; }
        }

        /// <summary>
        /// Whether the payment means serves for collections or payments; null when the row does not say.
        /// </summary>
        public Boolean? XEsParaCobranzaOPagos { get; set; }

        /// <summary>
        /// The currency code is free text and stays null until assigned.
        /// </summary>
        public String MonedaID { get; set; }

        /// <summary>
        /// Whether the payment means is in use; only active ones take part in the cash closing.
        /// </summary>
        public Boolean Activo { get; set; }
    }
}
