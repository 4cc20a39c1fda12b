/*
 * Plain mutable holder of thirteen values, each a private field behind a get/set property with no
 * checks or conversion, so a reader gets back exactly what a caller last assigned.
 */
using System;
namespace PeldeZa
{
	public class uspCombinacionCopiarPegar
	{
		/// <summary>
		/// Numeric fields start at 0, so an ID never assigned reads the same as an assigned zero.
		/// </summary>
		private Int32 vniCombinacionID;
		public Int32 CombinacionID
		{
			get { return vniCombinacionID; }
			set { vniCombinacionID = value; }
		}
		private String vnsTipoComprasVentasID;
		public String TipoComprasVentasID
		{
			get { return vnsTipoComprasVentasID; }
			set { vnsTipoComprasVentasID = value; }
		}
		/// <summary>
		/// Int16 spans -32768 to 32767; an unchecked (Int16)40000 wraps to -25536 without error.
		/// </summary>
		private Int16 vniCuentaID;
		public Int16 CuentaID
		{
			get { return vniCuentaID; }
			set { vniCuentaID = value; }
		}
		private Int16 vniTasaEducativaTipoID;
		public Int16 TasaEducativaTipoID
		{
			get { return vniTasaEducativaTipoID; }
			set { vniTasaEducativaTipoID = value; }
		}
		private Int16 vniMedioPagoID;
		public Int16 MedioPagoID
		{
			get { return vniMedioPagoID; }
			set { vniMedioPagoID = value; }
		}
		private Int16 vniCuentaBancoID;
		public Int16 CuentaBancoID
		{
			get { return vniCuentaBancoID; }
			set { vniCuentaBancoID = value; }
		}
		private Int16 vniTipoDocumentoID;
		public Int16 TipoDocumentoID
		{
			get { return vniTipoDocumentoID; }
			set { vniTipoDocumentoID = value; }
		}
		private String vnsEstadoID;
		public String EstadoID
		{
			get { return vnsEstadoID; }
			set { vnsEstadoID = value; }
		}
		/// <summary>
		/// Unset, this stays DateTime.MinValue rather than null.
		/// </summary>
		private DateTime vndFechaAlta;
		public DateTime FechaAlta
		{
			get { return vndFechaAlta; }
			set { vndFechaAlta = value; }
		}
		private DateTime vndFechaUltMod;
		public DateTime FechaUltMod
		{
			get { return vndFechaUltMod; }
			set { vndFechaUltMod = value; }
		}
		/// <summary>
		/// User IDs are Int32 here but String in uspEgresoUpdateSunatAnulacion, so moving them
		/// between the two needs conversion.
		/// </summary>
		private Int32 vniUsuarioAltaID;
		public Int32 UsuarioAltaID
		{
			get { return vniUsuarioAltaID; }
			set { vniUsuarioAltaID = value; }
		}
		private Int32 vniUsuarioModID;
		public Int32 UsuarioModID
		{
			get { return vniUsuarioModID; }
			set { vniUsuarioModID = value; }
		}
		private String vnsEmpresaID;
		public String EmpresaID
		{
			get { return vnsEmpresaID; }
			set { vnsEmpresaID = value; }
		}
	}
}
