/*
 * Carries one entry and exit record as public get/set properties with no logic; the int members
 * default to 0.
 */
using System;

namespace TalreNia
{
    public class uspGetRegistroEntradaSalidaXFechaAlumno_Result
    {
        public int RegistroEntradaSalidaID { get; set; }		
    	public string UsuarioID { get; set; }		
    	public string TipoUsuario { get; set; }		
    	/// <summary>
    	/// The three time members are nullable, so a record may lack a date or a time.
    	/// </summary>
    	public Nullable<DateTime> Fecha { get; set; }		
    	public Nullable<DateTime> HoraEntrada { get; set; }		
    	public Nullable<DateTime> HoraSalida { get; set; }		
    	public string Comentario { get; set; }		
    	public string EstadoID { get; set; }		
    	public int AlumnoID { get; set; }		
    	public string NombresPersonal { get; set; }
    }
}
