/*
 * Holds a payment-method ID and its name as a plain lookup row. The ID is a Byte, so it ranges
 * from 0 to 255 and defaults to 0.
 */
using System;

namespace PeldeZa
{
    public class ENTMetodoPago
    {
        private Byte bytMetodoPagoID;
        private String strNombreMetodoPago;

        public ENTMetodoPago()
        {
        }

        public Byte MetodoPagoID
        {
            get { return bytMetodoPagoID; }
            set { bytMetodoPagoID = value; }
        }

        public String NombreMetodoPago
        {
            get { return strNombreMetodoPago; }
            set { strNombreMetodoPago = value; }
        }
    }
}
