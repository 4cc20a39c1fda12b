/*
 * Carries one entry and exit record with a temperature reading as public get/set properties and no
 * logic.
 */
using System;

namespace TalreNia
{
    public class uspGetRegistroEntradaSalidaXFechaUsuario_Result
    {
        public int RegistroEntradaSalidaID { get; set; }		
    	public string UsuarioID { get; set; }		
    	public string TipoUsuario { get; set; }		
    	public Nullable<DateTime> Fecha { get; set; }		
    	public Nullable<DateTime> HoraEntrada { get; set; }		
    	public Nullable<DateTime> HoraSalida { get; set; }		
    	public string Comentario { get; set; }		
    	/// <summary>
    	/// Temperatura is a nullable decimal, so null means no reading rather than a reading of
    	/// zero.
    	/// </summary>
    	public Nullable<decimal> Temperatura { get; set; }		
    	public string EstadoID { get; set; }		
    	public int PersonalID { get; set; }		
    	public string NombresPersonal { get; set; }
    }
}
