/*
 * Carries one grade validation record linking a period, subject, student and enrollment detail, as
 * public get/set properties with no logic.
 */
using System;

namespace TalreNia
{
    public class uspGetRegistroNotaConvalidacion_Result
    {
        public int RegistroNotasConvalidacionID { get; set; }		
    	public Nullable<short> PeriodoID { get; set; }		
    	public string NombrePeriodo { get; set; }		
    	/// <summary>
    	/// SemestreID and TurnoID are nullable bytes, so each is limited to 0 through 255 or null.
    	/// </summary>
    	public Nullable<byte> SemestreID { get; set; }		
    	public Nullable<short> CarreraID { get; set; }		
    	public Nullable<short> MateriaID { get; set; }		
    	public string NombreMateria { get; set; }		
    	public Nullable<int> AlumnoID { get; set; }		
    	public string NombresAlumno { get; set; }		
    	/// <summary>
    	/// Nota is a nullable decimal, so a record with no grade can carry null instead of 0.
    	/// </summary>
    	public Nullable<decimal> Nota { get; set; }		
    	public Nullable<DateTime> FechaNota { get; set; }		
    	public string Observaciones { get; set; }		
    	public Nullable<byte> TurnoID { get; set; }		
    	public string SeccionID { get; set; }		
    	public Nullable<int> MatriculaDetalleID { get; set; }
    }
}
