/*
 * Holds one flat record of movement, document, client, payment, status and per-line values as
 * read-write properties, each wrapping its own private field with no logic in the accessors.
 * Nothing is computed, validated or linked between properties, so a caller fills an instance field
 * by field and reads back exactly what it stored. Fields named for the document header and fields
 * suffixed Detalle sit side by side in the same object with no nesting. Any consistency among
 * these values depends on the code that sets them.
 */
using System;
using System.Data.Objects;
using System.Data.EntityClient;
using System.Data.Objects.DataClasses;
using System.Data.SqlClient;

namespace PeldeZa
{
	/// <summary>
	/// No constructor is declared, so the parameterless one the compiler supplies leaves every
	/// string property null, every numeric property 0 and every DateTime at DateTime.MinValue until
	/// it is assigned. Equals is not overridden, so two instances holding identical values still
	/// compare unequal by reference.
	/// </summary>
	public class uspGetIngresoEgresoElectronicoFechaDoc 
	{
		#region Properties
		 /// <summary>
		 /// Like every property in this class, TipoMovimiento is a plain pass-through. The setter
		 /// stores any string, including null or empty, and the getter returns that same reference
		 /// unchanged.
		 /// </summary>
		 private System.String _TipoMovimiento;
		public System.String TipoMovimiento
		{ 
			  get { return _TipoMovimiento; }
			  set { _TipoMovimiento = value; } 
		}
		 private System.Int32 _MovimientoID;
		public System.Int32 MovimientoID
		{ 
			  get { return _MovimientoID; }
			  set { _MovimientoID = value; } 
		}
		 /// <summary>
		 /// FechaProceso and FechaDocumento are separate non-nullable DateTime fields, so a missing
		 /// date cannot be stored as null. An unset date reads as DateTime.MinValue, and a reader
		 /// that must detect it has to compare against that value. Nothing orders the two dates
		 /// relative to each other.
		 /// </summary>
		 private System.DateTime _FechaProceso;
		public System.DateTime FechaProceso
		{ 
			  get { return _FechaProceso; }
			  set { _FechaProceso = value; } 
		}
		 private System.DateTime _FechaDocumento;
		public System.DateTime FechaDocumento
		{ 
			  get { return _FechaDocumento; }
			  set { _FechaDocumento = value; } 
		}
		 /// <summary>
		 /// BaseImponible, MontoIgv and MontoTotal are stored independently as decimal. Setting one
		 /// does not update the others, so any arithmetic relation among them holds only if the
		 /// caller keeps it. Decimal keeps base-10 fractions exact, for example 0.1 + 0.2 stays
		 /// 0.3.
		 /// </summary>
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
		 private System.Decimal _MontoTotal;
		public System.Decimal MontoTotal
		{ 
			  get { return _MontoTotal; }
			  set { _MontoTotal = value; } 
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
		 /// <summary>
		 /// Int16 caps values at 32767. Assigning a wider int needs an explicit cast, which wraps
		 /// silently in an unchecked context (40000 becomes -25536) or throws OverflowException
		 /// when checked.
		 /// </summary>
		 private System.Int16 _TipoDocumentoID;
		public System.Int16 TipoDocumentoID
		{ 
			  get { return _TipoDocumentoID; }
			  set { _TipoDocumentoID = value; } 
		}
		 private System.String _TipoIngresoID;
		public System.String TipoIngresoID
		{ 
			  get { return _TipoIngresoID; }
			  set { _TipoIngresoID = value; } 
		}
		 private System.String _DescripcionDocumento;
		public System.String DescripcionDocumento
		{ 
			  get { return _DescripcionDocumento; }
			  set { _DescripcionDocumento = value; } 
		}
		 private System.String _TipoPersonaID;
		public System.String TipoPersonaID
		{ 
			  get { return _TipoPersonaID; }
			  set { _TipoPersonaID = value; } 
		}
		 private System.Int32 _PersonaID;
		public System.Int32 PersonaID
		{ 
			  get { return _PersonaID; }
			  set { _PersonaID = value; } 
		}
		 private System.Int16 _TipoDocumentoCliente;
		public System.Int16 TipoDocumentoCliente
		{ 
			  get { return _TipoDocumentoCliente; }
			  set { _TipoDocumentoCliente = value; } 
		}
		 private System.String _NroDocumentoCliente;
		public System.String NroDocumentoCliente
		{ 
			  get { return _NroDocumentoCliente; }
			  set { _NroDocumentoCliente = value; } 
		}
		 private System.String _NombreCliente;
		public System.String NombreCliente
		{ 
			  get { return _NombreCliente; }
			  set { _NombreCliente = value; } 
		}
		 private System.String _DireccionCliente;
		public System.String DireccionCliente
		{ 
			  get { return _DireccionCliente; }
			  set { _DireccionCliente = value; } 
		}
		 private System.String _TipoFondoID;
		public System.String TipoFondoID
		{ 
			  get { return _TipoFondoID; }
			  set { _TipoFondoID = value; } 
		}
		 private System.Int16 _CajaID;
		public System.Int16 CajaID
		{ 
			  get { return _CajaID; }
			  set { _CajaID = value; } 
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
		 private System.Int16 _MedioPagoID;
		public System.Int16 MedioPagoID
		{ 
			  get { return _MedioPagoID; }
			  set { _MedioPagoID = value; } 
		}
		 private System.String _MonedaID;
		public System.String MonedaID
		{ 
			  get { return _MonedaID; }
			  set { _MonedaID = value; } 
		}
		 /// <summary>
		 /// TipoCambio defaults to 0 on a fresh instance. Multiplying by it then yields 0, and
		 /// dividing a decimal by it throws DivideByZeroException.
		 /// </summary>
		 private System.Decimal _TipoCambio;
		public System.Decimal TipoCambio
		{ 
			  get { return _TipoCambio; }
			  set { _TipoCambio = value; } 
		}
		 private System.String _NroCheque;
		public System.String NroCheque
		{ 
			  get { return _NroCheque; }
			  set { _NroCheque = value; } 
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
		 private System.String _UsuarioAltaID;
		public System.String UsuarioAltaID
		{ 
			  get { return _UsuarioAltaID; }
			  set { _UsuarioAltaID = value; } 
		}
		 private System.Int16 _SucursalID;
		public System.Int16 SucursalID
		{ 
			  get { return _SucursalID; }
			  set { _SucursalID = value; } 
		}
		 private System.String _NroDocRef;
		public System.String NroDocRef
		{ 
			  get { return _NroDocRef; }
			  set { _NroDocRef = value; } 
		}
		 private System.String _TipoOpeElectronica;
		public System.String TipoOpeElectronica
		{ 
			  get { return _TipoOpeElectronica; }
			  set { _TipoOpeElectronica = value; } 
		}
		 /// <summary>
		 /// PorIgv is a Byte, so only whole values from 0 to 255 fit and a fractional percentage
		 /// cannot be stored. The class never compares it with MontoIgv or MontoIgvDetalle.
		 /// </summary>
		 private System.Byte _PorIgv;
		public System.Byte PorIgv
		{ 
			  get { return _PorIgv; }
			  set { _PorIgv = value; } 
		}
		 private System.Int32 _MovimientoDetalleID;
		public System.Int32 MovimientoDetalleID
		{ 
			  get { return _MovimientoDetalleID; }
			  set { _MovimientoDetalleID = value; } 
		}
		 /// <summary>
		 /// CodigoArticulo and Cantidad are Int16, so each holds whole numbers from -32768 to
		 /// 32767. The setters do no range check, so a negative quantity is stored as given.
		 /// </summary>
		 private System.Int16 _CodigoArticulo;
		public System.Int16 CodigoArticulo
		{ 
			  get { return _CodigoArticulo; }
			  set { _CodigoArticulo = value; } 
		}
		 private System.String _Descripcion;
		public System.String Descripcion
		{ 
			  get { return _Descripcion; }
			  set { _Descripcion = value; } 
		}
		 private System.Int16 _Cantidad;
		public System.Int16 Cantidad
		{ 
			  get { return _Cantidad; }
			  set { _Cantidad = value; } 
		}
		 private System.Decimal _MonACobrarPrecio;
		public System.Decimal MonACobrarPrecio
		{ 
			  get { return _MonACobrarPrecio; }
			  set { _MonACobrarPrecio = value; } 
		}
		 private System.Decimal _PrecioSinIgv;
		public System.Decimal PrecioSinIgv
		{ 
			  get { return _PrecioSinIgv; }
			  set { _PrecioSinIgv = value; } 
		}
		 /// <summary>
		 /// BaseImponibleDetalle, MontoIgvDetalle and MontoCobrado are kept apart from the header
		 /// amounts above. The class never adds line amounts into totals or checks one against the
		 /// other.
		 /// </summary>
		 private System.Decimal _BaseImponibleDetalle;
		public System.Decimal BaseImponibleDetalle
		{ 
			  get { return _BaseImponibleDetalle; }
			  set { _BaseImponibleDetalle = value; } 
		}
		 private System.Decimal _MontoIgvDetalle;
		public System.Decimal MontoIgvDetalle
		{ 
			  get { return _MontoIgvDetalle; }
			  set { _MontoIgvDetalle = value; } 
		}
		 private System.Decimal _MontoCobrado;
		public System.Decimal MontoCobrado
		{ 
			  get { return _MontoCobrado; }
			  set { _MontoCobrado = value; } 
		}
		 private System.String _NombreSucursal;
		public System.String NombreSucursal
		{ 
			  get { return _NombreSucursal; }
			  set { _NombreSucursal = value; } 
		}
		 /// <summary>
		 /// The code, message, ticket and path strings from CodMsgSunat to RutaArchivosSunat are
		 /// stored as given. Null and an empty string stay distinct, so a check for a missing value
		 /// has to test both.
		 /// </summary>
		 private System.String _CodMsgSunat;
		public System.String CodMsgSunat
		{ 
			  get { return _CodMsgSunat; }
			  set { _CodMsgSunat = value; } 
		}
		 private System.String _MensajeTransmision;
		public System.String MensajeTransmision
		{ 
			  get { return _MensajeTransmision; }
			  set { _MensajeTransmision = value; } 
		}
		 private System.String _CodMsgSunatAnula;
		public System.String CodMsgSunatAnula
		{ 
			  get { return _CodMsgSunatAnula; }
			  set { _CodMsgSunatAnula = value; } 
		}
		 private System.String _MensajeAnulacion;
		public System.String MensajeAnulacion
		{ 
			  get { return _MensajeAnulacion; }
			  set { _MensajeAnulacion = value; } 
		}
		 private System.String _NroTicketAnula;
		public System.String NroTicketAnula
		{ 
			  get { return _NroTicketAnula; }
			  set { _NroTicketAnula = value; } 
		}
		 private System.String _RutaArchivosSunat;
		public System.String RutaArchivosSunat
		{ 
			  get { return _RutaArchivosSunat; }
			  set { _RutaArchivosSunat = value; } 
		}
		 /// <summary>
		 /// TipoTasaID is Int32 here, while the property of the same name in
		 /// uspGetIngresosDetallados is Byte. Copying from this class into that one needs an
		 /// explicit cast, which wraps values above 255 when unchecked or throws when checked.
		 /// </summary>
		 private System.Int32 _TipoTasaID;
		public System.Int32 TipoTasaID
		{ 
			  get { return _TipoTasaID; }
			  set { _TipoTasaID = value; } 
		}
		 private System.Int16 _CuentaID;
		public System.Int16 CuentaID
		{ 
			  get { return _CuentaID; }
			  set { _CuentaID = value; } 
		}
		#endregion
	}
} //PeldeZa
