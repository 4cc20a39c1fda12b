/*
 * Holds one row of caja and persona data in plain settable properties with no logic. A new
 * instance starts with zeros, false and null strings until the caller fills it.
 */
namespace PeldeZa
{
	using System.ComponentModel.DataAnnotations;
	
	
	public class uspGetCajaPersonaXCajaID
	{
		public int PersonaCajaID { get; set; }
		public int PersonaID { get; set; }
		/// <summary>
		/// CajaID and SucursalID are short, so they hold only -32768 to 32767, and an int source
		/// needs an explicit cast.
		/// </summary>
		public short CajaID { get; set; }
		public short SucursalID { get; set; }
		public string EstadoIDCajaPersona { get; set; }
		public string NombreCaja { get; set; }
		public string TipoCajaID { get; set; }
		public string EstadoCaja { get; set; }
		public string NroAutImpresora { get; set; }
		public string ModeloImpresora { get; set; }
		public string MensajeImpresora { get; set; }
		public bool Acumulativa { get; set; }
		public bool Principal { get; set; }
		public string RutaArchivosSunat { get; set; }
		public string ApellidoPaterno { get; set; }
		public string ApellidoMaterno { get; set; }
		public string NombresPersonal { get; set; }
	}
}
