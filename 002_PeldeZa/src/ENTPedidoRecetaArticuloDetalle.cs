/*
 * Holds one line of an ENTPedidoRecetaArticulo, with ids, quantities, a price and display names as
 * get/set properties. Only Importe does work: its getter recomputes CantReal times Precio on every
 * read and stores the result in its backing field. Quantities and price are decimal, so that
 * product is exact in base ten and avoids the rounding of double.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace PeldeZa
{
    public class ENTPedidoRecetaArticuloDetalle
    {

        private int _PedidoDetalleID;
        private int _PedidoID;
        private int _PlanEstudiosID;
        private int _PlanEstudiosDetalleID;
        private string _TipoSesionID;
        private int _RecetaID;
        private int _ArticuloID;
        /// <summary>
        /// Cantidad and CantReal are kept separately; Importe uses only CantReal, so changing
        /// Cantidad alone leaves the amount unchanged.
        /// </summary>
        private decimal _Cantidad;
        private decimal _CantReal;
        private decimal _Precio;
        /// <summary>
        /// The two counts are short, and nothing in this class derives FactorMultiploResult from
        /// them.
        /// </summary>
        private short _CantAluMatri;
        private short _CantAluGrupo;
        /// <summary>
        /// FactorMultiploResult is short while FactorMultiplo is decimal and FactorRedondeo is a
        /// string; the class converts between none of them, so any rounding must happen before
        /// assignment.
        /// </summary>
        private short _FactorMultiploResult;
        private decimal _FactorMultiplo;
        private string _FactorRedondeo;
        private DateTime _FechaAlta;
        private short _SucursalID;
        private string _EmpresaID;


        /// <summary>
        /// The name fields are only ever written by callers; _Importe is also written by the
        /// Importe getter.
        /// </summary>
        private string _NombreReceta;
        private string _NombreArticulo;
        private decimal _Importe;


        public ENTPedidoRecetaArticuloDetalle()
        {

        }

        public int PedidoDetalleID
        {
            get
            {
                return _PedidoDetalleID;
            }
            set
            {
                _PedidoDetalleID = value;
            }
        }

        public int PedidoID
        {
            get
            {
                return _PedidoID;
            }
            set
            {
                _PedidoID = value;
            }
        }

        public int PlanEstudiosID
        {
            get
            {
                return _PlanEstudiosID;
            }
            set
            {
                _PlanEstudiosID = value;
            }
        }

        public int PlanEstudiosDetalleID
        {
            get
            {
                return _PlanEstudiosDetalleID;
            }
            set
            {
                _PlanEstudiosDetalleID = value;
            }
        }

        public string TipoSesionID
        {
            get
            {
                return _TipoSesionID;
            }
            set
            {
                _TipoSesionID = value;
            }
        }

        public int RecetaID
        {
            get
            {
                return _RecetaID;
            }
            set
            {
                _RecetaID = value;
            }
        }

        public int ArticuloID
        {
            get
            {
                return _ArticuloID;
            }
            set
            {
                _ArticuloID = value;
            }
        }

        public decimal Cantidad
        {
            get
            {
                return _Cantidad;
            }
            set
            {
                _Cantidad = value;
            }
        }

        public decimal CantReal
        {
            get
            {
                return _CantReal;
            }
            set
            {
                _CantReal = value;
            }
        }

        public decimal Precio
        {
            get
            {
                return _Precio;
            }
            set
            {
                _Precio = value;
            }
        }

        public short CantAluMatri
        {
            get
            {
                return _CantAluMatri;
            }
            set
            {
                _CantAluMatri = value;
            }
        }

        public short CantAluGrupo
        {
            get
            {
                return _CantAluGrupo;
            }
            set
            {
                _CantAluGrupo = value;
            }
        }

        public short FactorMultiploResult
        {
            get
            {
                return _FactorMultiploResult;
            }
            set
            {
                _FactorMultiploResult = value;
            }
        }

        public decimal FactorMultiplo
        {
            get
            {
                return _FactorMultiplo;
            }
            set
            {
                _FactorMultiplo = value;
            }
        }
        public string FactorRedondeo
        {
            get
            {
                return _FactorRedondeo;
            }
            set
            {
                _FactorRedondeo = value;
            }
        }
        public DateTime FechaAlta
        {
            get
            {
                return _FechaAlta;
            }
            set
            {
                _FechaAlta = value;
            }
        }
        public short SucursalID
        {
            get
            {
                return _SucursalID;
            }
            set
            {
                _SucursalID = value;
            }
        }
        public string EmpresaID
        {
            get
            {
                return _EmpresaID;
            }
            set
            {
                _EmpresaID = value;
            }
        }


        public string NombreReceta
        {
            get
            {
                return _NombreReceta;
            }
            set
            {
                _NombreReceta = value;
            }
        }

        public string NombreArticulo
        {
            get
            {
                return _NombreArticulo;
            }
            set
            {
                _NombreArticulo = value;
            }
        }

        public decimal Importe
        {
            get
            {
                // Recomputed on each read, so a value given to the setter is replaced the next
                // time Importe is read. For example, CantReal 2.5 and Precio 4.00 give 10.000,
                // because decimal keeps the combined scale of three places; if either is left at
                // its default of 0, the result is 0.
                _Importe = Convert.ToDecimal(CantReal * Precio);
                return _Importe;
            }
            set
            {
                // The value stored here lasts only until the next get, which overwrites it with
                // CantReal * Precio.
                _Importe = value;
            }
        }

    }
}
