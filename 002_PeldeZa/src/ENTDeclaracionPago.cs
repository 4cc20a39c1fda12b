/*
 * A mutable data holder: each public property reads and writes one private field with no
 * validation, and the empty constructor leaves every field at its type default (0 for numbers,
 * null for strings and for the nullable dates). Besides its scalar values it carries a list of
 * ENTDeclaracionPagoDetalle objects. The DeclaracionPagoID property on those objects has the same
 * name and int type as this class's key, so a header and its lines can travel together as one
 * object graph.
 */
using System;
using System.Collections.Generic;
namespace PeldeZa
{
    public class ENTDeclaracionPago
    {
        public ENTDeclaracionPago()
        {
        }

        private int _DeclaracionPagoID;
        private string _TipoDeclaracionID;
        private int _AlumnoID;
        private int _TramiteID;
        private int _PlanPagoID;
        private int _EventoID;
        /// <summary>
        /// Int16 fields hold -32768 to 32767 and byte fields hold 0 to 255. Assigning a wider value
        /// needs an explicit cast, and an unchecked cast wraps around instead of failing.
        /// </summary>
        private Int16 _BancoID;
        private Int16 _CuentaBancariaID;
        private byte _MetodoPagoID;
        /// <summary>
        /// Nullable, so an unset date reads as null rather than DateTime.MinValue; callers must
        /// check HasValue before reading Value.
        /// </summary>
        private DateTime? _FechaOperacion;
        private string _NroOperacion;
        /// <summary>
        /// decimal keeps amounts exact in base ten, so 0.10 + 0.20 equals 0.30 with no binary
        /// rounding error.
        /// </summary>
        private decimal _MontoReportado;
        private int _IngresoID;
        private Int16 _CajaID;
        private string _EstadoID;
        private DateTime? _FechaAlta;
        private int _UsuarioAltaID;
        private Int16 _SucursalID;
        private string _EmpresaID;
        private string _UrlImagenPago;
        private decimal _MontoAPagar;
        public int DeclaracionPagoID { set { _DeclaracionPagoID = value; }get { return _DeclaracionPagoID; } }
        public string TipoDeclaracionID { set { _TipoDeclaracionID = value; }get { return _TipoDeclaracionID; } }
        public int AlumnoID { set { _AlumnoID = value; }get { return _AlumnoID; } }
        public int TramiteID { set { _TramiteID = value; }get { return _TramiteID; } }
        public int PlanPagoID { set { _PlanPagoID = value; }get { return _PlanPagoID; } }
        public int EventoID { set { _EventoID = value; }get { return _EventoID; } }
        public Int16 BancoID { set { _BancoID = value; }get { return _BancoID; } }
        public Int16 CuentaBancariaID { set { _CuentaBancariaID = value; }get { return _CuentaBancariaID; } }
        public byte MetodoPagoID { set { _MetodoPagoID = value; }get { return _MetodoPagoID; } }
        public DateTime? FechaOperacion { set { _FechaOperacion = value; }get { return _FechaOperacion; } }
        public string NroOperacion { set { _NroOperacion = value; }get { return _NroOperacion; } }
        public decimal MontoReportado { set { _MontoReportado = value; }get { return _MontoReportado; } }
        public int IngresoID { set { _IngresoID = value; }get { return _IngresoID; } }
        public Int16 CajaID { set { _CajaID = value; }get { return _CajaID; } }
        public string EstadoID { set { _EstadoID = value; }get { return _EstadoID; } }
        public DateTime? FechaAlta { set { _FechaAlta = value; }get { return _FechaAlta; } }
        public int UsuarioAltaID { set { _UsuarioAltaID = value; }get { return _UsuarioAltaID; } }
        public Int16 SucursalID { set { _SucursalID = value; }get { return _SucursalID; } }
        public string EmpresaID { set { _EmpresaID = value; }get { return _EmpresaID; } }
        public string UrlImagenPago { set { _UrlImagenPago = value; }get { return _UrlImagenPago; } }
        public decimal MontoAPagar { set { _MontoAPagar = value; }get { return _MontoAPagar; } }


        /// <summary>
        /// The constructor does not create this list, so it stays null until one is assigned, and
        /// calling Add on a fresh instance throws NullReferenceException.
        /// </summary>
        private List<PeldeZa.ENTDeclaracionPagoDetalle> _ENTDeclaracionPagoDetalle;
        public List<PeldeZa.ENTDeclaracionPagoDetalle> ENTDeclaracionPagoDetalle { set { _ENTDeclaracionPagoDetalle = value; }get { return _ENTDeclaracionPagoDetalle; } }
    }
}
