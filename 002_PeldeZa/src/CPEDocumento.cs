/*
 * Groups the parts of one electronic document: the issuing company, the customer, the sale header
 * and its item lines, each exposed as a plain property.
 */
using System.Collections.Generic;

namespace PeldeZa
{
    public class CPEDocumento
    {
        public CPEDocumento()
        {

        }

        private CPEEmpresa _empresa;
        private CPECliente _cliente;
        private CPEVenta _venta;
        /// <summary>
        /// Not created by the constructor, so items is null until a caller assigns a list; every
        /// other part also starts null.
        /// </summary>
        private List<CPEDocumentoDetalle> _items;

        public CPEEmpresa empresa
        {
            get
            {
                return _empresa;
            }
            set
            {
                _empresa = value;
            }
        }

        public CPECliente cliente
        {
            get
            {
                return _cliente;
            }
            set
            {
                _cliente = value;
            }
        }

        public CPEVenta venta
        {
            get
            {
                return _venta;
            }
            set
            {
                _venta = value;
            }
        }

        public List<CPEDocumentoDetalle> items
        {
            get
            {
                return _items;
            }
            set
            {
                _items = value;
            }
        }
    }
}
