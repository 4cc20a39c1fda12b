/*
 * Carries one grade record header with period, teacher, subject, unit and a date range, as public
 * get/set properties with no logic.
 */
using System;

namespace TalreNia
{
    public class uspGetRegistroNotasCabecera_Result
    {
        public int RegistroNotasID { get; set; }		
    	public Nullable<short> PeriodoID { get; set; }		
    	public Nullable<int> DocenteID { get; set; }		
    	public Nullable<byte> SemestreID { get; set; }		
    	public Nullable<short> CarreraID { get; set; }		
    	public Nullable<short> MateriaID { get; set; }		
    	public Nullable<byte> TurnoID { get; set; }		
    	public string SeccionID { get; set; }		
    	public Nullable<byte> UnidadID { get; set; }		
    	public string DescripcionUnidad { get; set; }		
    	/// <summary>
    	/// FechaInicio and FechaFin are independent nullable values, so either end of the range may
    	/// be null.
    	/// </summary>
    	public Nullable<DateTime> FechaInicio { get; set; }		
    	public Nullable<DateTime> FechaFin { get; set; }
    }
}
