/*
 * Holds one row linking a caja to a document type: the series, the current number and the Sunat
 * company and login fields. All of them are plain properties that the caller reads or sets.
 */
namespace PeldeZa
{
	using System.ComponentModel.DataAnnotations;
	
	
	public class uspGetCajaTipoDocumento
	{
		public short CajaTipoDocumentoID { get; set; }
		public short CajaID { get; set; }
		public short TipoDocumentoID { get; set; }
		public string SerieDoc { get; set; }
		/// <summary>
		/// NumeroDoc is int while the IDs around it are short, so it can exceed 32767, for example
		/// 100000.
		/// </summary>
		public int NumeroDoc { get; set; }
		public string EstadoID { get; set; }
		/// <summary>
		/// This flag is kept as text rather than bool, and nothing here checks or limits its value.
		/// </summary>
		public string SunatFactuElectSN { get; set; }
		public string SunatRUC { get; set; }
		public string SunatNombreComercial { get; set; }
		public string SunatRazonSocial { get; set; }
		public string SunatUbigeo { get; set; }
		public string SunatDireccionEmpresa { get; set; }
		public string SunatDepartamento { get; set; }
		public string SunatProvincia { get; set; }
		public string SunatDistrito { get; set; }
		public string SunatSolUsuario { get; set; }
		public string SunatSolPassword { get; set; }
		public string SunatSolPasswordCertDig { get; set; }
		public string SunatTelefono { get; set; }
		public string EmpresaID { get; set; }
		public string Descripcion { get; set; }
		public string NombreCaja { get; set; }
	}
}
