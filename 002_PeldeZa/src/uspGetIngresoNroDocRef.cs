/*
 * Holds a small flat record of identifiers, document strings, a date, a total and a description as
 * read-write properties, each a direct wrapper over a private field. Nothing is derived or
 * checked, so each value reads back exactly as it was set, and strings stay null until assigned.
 */
using System;
using System.Data.Objects;
using System.Data.EntityClient;
using System.Data.Objects.DataClasses;
using System.Data.SqlClient;

namespace PeldeZa
{
	public class uspGetIngresoNroDocRef 
	{
		#region Properties
		 /// <summary>
		 /// IngresoID and PersonaID are Int32, while TipoDocumentoID below is Int16. A value moved
		 /// into TipoDocumentoID from an int needs an explicit cast and must fit within 32767.
		 /// </summary>
		 private System.Int32 _IngresoID;
		public System.Int32 IngresoID
		{ 
			  get { return _IngresoID; }
			  set { _IngresoID = value; } 
		}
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
		 private System.String _BancoID;
		public System.String BancoID
		{ 
			  get { return _BancoID; }
			  set { _BancoID = value; } 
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
		 private System.String _NroDocRef;
		public System.String NroDocRef
		{ 
			  get { return _NroDocRef; }
			  set { _NroDocRef = value; } 
		}
		 /// <summary>
		 /// FechaProceso is non-nullable, so an unset value reads as DateTime.MinValue rather than
		 /// null. MontoTotal likewise reads 0 when unset, which cannot be told apart from a real
		 /// zero total.
		 /// </summary>
		 private System.DateTime _FechaProceso;
		public System.DateTime FechaProceso
		{ 
			  get { return _FechaProceso; }
			  set { _FechaProceso = value; } 
		}
		 private System.Decimal _MontoTotal;
		public System.Decimal MontoTotal
		{ 
			  get { return _MontoTotal; }
			  set { _MontoTotal = value; } 
		}
		 private System.String _DescriTipoDoc;
		public System.String DescriTipoDoc
		{ 
			  get { return _DescriTipoDoc; }
			  set { _DescriTipoDoc = value; } 
		}
		 private System.Int32 _PersonaID;
		public System.Int32 PersonaID
		{ 
			  get { return _PersonaID; }
			  set { _PersonaID = value; } 
		}
		#endregion
	}
} //PeldeZa
