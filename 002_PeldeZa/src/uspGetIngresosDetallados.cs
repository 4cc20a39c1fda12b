/*
 * Holds one wide flat record of fund, currency, bank, card, cash-box, document, person, rate,
 * account, status and branch values as plain read-write properties over private fields. No
 * property is computed from another and no setter validates its input, so every relationship
 * between identifiers and their descriptive names depends on the code that fills the object.
 * Value-type fields read 0 or DateTime.MinValue until set, and string fields read null.
 */
using System;
using System.Data.Objects;
using System.Data.EntityClient;
using System.Data.Objects.DataClasses;
using System.Data.SqlClient;

namespace PeldeZa
{
	/// <summary>
	/// With only simple accessors and no constructor logic, an instance can be filled with an
	/// object initializer in any order, because no property depends on another being set first.
	/// </summary>
	public class uspGetIngresosDetallados 
	{
		#region Properties
		 private System.Int32 _IngresoID;
		public System.Int32 IngresoID
		{ 
			  get { return _IngresoID; }
			  set { _IngresoID = value; } 
		}
		 private System.String _TipoFondoID;
		public System.String TipoFondoID
		{ 
			  get { return _TipoFondoID; }
			  set { _TipoFondoID = value; } 
		}
		 private System.String _MonedaID;
		public System.String MonedaID
		{ 
			  get { return _MonedaID; }
			  set { _MonedaID = value; } 
		}
		 private System.String _TipoIngresoID;
		public System.String TipoIngresoID
		{ 
			  get { return _TipoIngresoID; }
			  set { _TipoIngresoID = value; } 
		}
		 private System.String _BancoID;
		public System.String BancoID
		{ 
			  get { return _BancoID; }
			  set { _BancoID = value; } 
		}
		 private System.Int16 _CuentaBancoID;
		public System.Int16 CuentaBancoID
		{ 
			  get { return _CuentaBancoID; }
			  set { _CuentaBancoID = value; } 
		}
		 /// <summary>
		 /// TipoTarjetaID is a Byte, so it holds only 0 to 255 and cannot be negative, unlike the
		 /// Int16 identifiers around it.
		 /// </summary>
		 private System.Byte _TipoTarjetaID;
		public System.Byte TipoTarjetaID
		{ 
			  get { return _TipoTarjetaID; }
			  set { _TipoTarjetaID = value; } 
		}
		 private System.Int16 _MedioPagoID;
		public System.Int16 MedioPagoID
		{ 
			  get { return _MedioPagoID; }
			  set { _MedioPagoID = value; } 
		}
		 private System.Int16 _CajaID;
		public System.Int16 CajaID
		{ 
			  get { return _CajaID; }
			  set { _CajaID = value; } 
		}
		 private System.String _NombreCaja;
		public System.String NombreCaja
		{ 
			  get { return _NombreCaja; }
			  set { _NombreCaja = value; } 
		}
		 private System.Int16 _TipoDocumentoID;
		public System.Int16 TipoDocumentoID
		{ 
			  get { return _TipoDocumentoID; }
			  set { _TipoDocumentoID = value; } 
		}
		 private System.String _SerieDoc;
		public System.String SerieDoc
		{ 
			  get { return _SerieDoc; }
			  set { _SerieDoc = value; } 
		}
		 private System.String _NumeroDoc;
		public System.String NumeroDoc
		{ 
			  get { return _NumeroDoc; }
			  set { _NumeroDoc = value; } 
		}
		 private System.String _NroDocumento;
		public System.String NroDocumento
		{ 
			  get { return _NroDocumento; }
			  set { _NroDocumento = value; } 
		}
		 /// <summary>
		 /// FechaCobranza, FechaDocumento and FechaAlta are independent DateTime values. Nothing
		 /// orders them, so FechaCobranza earlier than FechaDocumento is stored without complaint.
		 /// </summary>
		 private System.DateTime _FechaCobranza;
		public System.DateTime FechaCobranza
		{ 
			  get { return _FechaCobranza; }
			  set { _FechaCobranza = value; } 
		}
		 private System.DateTime _FechaDocumento;
		public System.DateTime FechaDocumento
		{ 
			  get { return _FechaDocumento; }
			  set { _FechaDocumento = value; } 
		}
		 private System.String _DescriMoneda;
		public System.String DescriMoneda
		{ 
			  get { return _DescriMoneda; }
			  set { _DescriMoneda = value; } 
		}
		 private System.Int32 _PersonaID;
		public System.Int32 PersonaID
		{ 
			  get { return _PersonaID; }
			  set { _PersonaID = value; } 
		}
		 private System.String _NombresCompletos;
		public System.String NombresCompletos
		{ 
			  get { return _NombresCompletos; }
			  set { _NombresCompletos = value; } 
		}
		 private System.String _Descripcion;
		public System.String Descripcion
		{ 
			  get { return _Descripcion; }
			  set { _Descripcion = value; } 
		}
		 /// <summary>
		 /// MontoPagado is stored apart from the BaseImponible and MontoIgv pairs below, and the
		 /// class never sums or compares them.
		 /// </summary>
		 private System.Decimal _MontoPagado;
		public System.Decimal MontoPagado
		{ 
			  get { return _MontoPagado; }
			  set { _MontoPagado = value; } 
		}
		 /// <summary>
		 /// PersonaOCuenta is a single free string. The class does not tie it to PersonaID or
		 /// CuentaID, so its content is whatever the caller stored.
		 /// </summary>
		 private System.String _PersonaOCuenta;
		public System.String PersonaOCuenta
		{ 
			  get { return _PersonaOCuenta; }
			  set { _PersonaOCuenta = value; } 
		}
		 private System.String _NroDocumentoIdentidad;
		public System.String NroDocumentoIdentidad
		{ 
			  get { return _NroDocumentoIdentidad; }
			  set { _NroDocumentoIdentidad = value; } 
		}
		 /// <summary>
		 /// TipoTasaID is a Byte here but Int32 in uspGetIngresoEgresoElectronicoFechaDoc. Copying
		 /// a value from there needs an explicit cast that wraps or throws above 255.
		 /// </summary>
		 private System.Byte _TipoTasaID;
		public System.Byte TipoTasaID
		{ 
			  get { return _TipoTasaID; }
			  set { _TipoTasaID = value; } 
		}
		 private System.String _DescriTipoTasa;
		public System.String DescriTipoTasa
		{ 
			  get { return _DescriTipoTasa; }
			  set { _DescriTipoTasa = value; } 
		}
		 private System.String _NombreTasa;
		public System.String NombreTasa
		{ 
			  get { return _NombreTasa; }
			  set { _NombreTasa = value; } 
		}
		 private System.Int16 _TasaID;
		public System.Int16 TasaID
		{ 
			  get { return _TasaID; }
			  set { _TasaID = value; } 
		}
		 private System.Int16 _CuentaID;
		public System.Int16 CuentaID
		{ 
			  get { return _CuentaID; }
			  set { _CuentaID = value; } 
		}
		 /// <summary>
		 /// BaseImponibleDeta with MontoIgvDeta, and BaseImponible with MontoIgv, form two
		 /// independent pairs of decimals. Setting one pair leaves the other at whatever it held,
		 /// which is 0 on a fresh instance.
		 /// </summary>
		 private System.Decimal _BaseImponibleDeta;
		public System.Decimal BaseImponibleDeta
		{ 
			  get { return _BaseImponibleDeta; }
			  set { _BaseImponibleDeta = value; } 
		}
		 private System.Decimal _MontoIgvDeta;
		public System.Decimal MontoIgvDeta
		{ 
			  get { return _MontoIgvDeta; }
			  set { _MontoIgvDeta = value; } 
		}
		 private System.String _NombreCuenta;
		public System.String NombreCuenta
		{ 
			  get { return _NombreCuenta; }
			  set { _NombreCuenta = value; } 
		}
		 private System.String _EstadoID;
		public System.String EstadoID
		{ 
			  get { return _EstadoID; }
			  set { _EstadoID = value; } 
		}
		 private System.DateTime _FechaAlta;
		public System.DateTime FechaAlta
		{ 
			  get { return _FechaAlta; }
			  set { _FechaAlta = value; } 
		}
		 private System.Decimal _BaseImponible;
		public System.Decimal BaseImponible
		{ 
			  get { return _BaseImponible; }
			  set { _BaseImponible = value; } 
		}
		 private System.Decimal _MontoIgv;
		public System.Decimal MontoIgv
		{ 
			  get { return _MontoIgv; }
			  set { _MontoIgv = value; } 
		}
		 private System.String _CodMsgSunat;
		public System.String CodMsgSunat
		{ 
			  get { return _CodMsgSunat; }
			  set { _CodMsgSunat = value; } 
		}
		 /// <summary>
		 /// HashCPE and HashCDR are plain strings with no enforced format or length. string.Equals
		 /// compares them ordinally and case-sensitively by default.
		 /// </summary>
		 private System.String _HashCPE;
		public System.String HashCPE
		{ 
			  get { return _HashCPE; }
			  set { _HashCPE = value; } 
		}
		 private System.String _HashCDR;
		public System.String HashCDR
		{ 
			  get { return _HashCDR; }
			  set { _HashCDR = value; } 
		}
		 private System.String _NroDocRef;
		public System.String NroDocRef
		{ 
			  get { return _NroDocRef; }
			  set { _NroDocRef = value; } 
		}
		 private System.String _NombreFondo;
		public System.String NombreFondo
		{ 
			  get { return _NombreFondo; }
			  set { _NombreFondo = value; } 
		}
		 private System.String _CtaCte;
		public System.String CtaCte
		{ 
			  get { return _CtaCte; }
			  set { _CtaCte = value; } 
		}
		 /// <summary>
		 /// PlanPagoID is a non-nullable Int32, so a row without a plan cannot be told apart from
		 /// one whose plan is 0.
		 /// </summary>
		 private System.Int32 _PlanPagoID;
		public System.Int32 PlanPagoID
		{ 
			  get { return _PlanPagoID; }
			  set { _PlanPagoID = value; } 
		}
		 private System.Int16 _SucursalID;
		public System.Int16 SucursalID
		{ 
			  get { return _SucursalID; }
			  set { _SucursalID = value; } 
		}
		 private System.String _NombreSucursal;
		public System.String NombreSucursal
		{ 
			  get { return _NombreSucursal; }
			  set { _NombreSucursal = value; } 
		}
		#endregion
	}
} //PeldeZa
