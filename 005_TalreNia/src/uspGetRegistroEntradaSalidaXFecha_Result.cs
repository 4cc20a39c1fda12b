/*
 * Carries one entry and exit record for a person, with branch and condition codes, as public
 * get/set properties and no logic.
 */
using System;

namespace TalreNia
{
    public class uspGetRegistroEntradaSalidaXFecha_Result
    {
        public int RegistroEntradaSalidaID { get; set; }		
    	public string TipoPersona { get; set; }		
    	public string UsuarioID { get; set; }		
    	public Nullable<DateTime> Fecha { get; set; }		
    	public Nullable<DateTime> HoraEntrada { get; set; }		
    	public Nullable<DateTime> HoraSalida { get; set; }		
    	/// <summary>
    	/// SucursalID is a nullable short, so it holds a value from -32768 to 32767, or null.
    	/// </summary>
    	public Nullable<short> SucursalID { get; set; }		
    	public string NombresPersona { get; set; }		
    	public string TipoCondicionID { get; set; }		
    	public string EstadoID { get; set; }		
    	public string Comentario { get; set; }
    }
}
