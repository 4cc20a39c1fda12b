/*
 * Carries one grade entry record that ties a teacher, subject, unit and student to a document
 * given by type, series and number, as public get/set properties with no logic.
 */
using System;

namespace TalreNia
{
    public class uspGetRegistroNotasSubsaIngreso_Result
    {
        public int RegistroNotasSubsaIngresoID { get; set; }		
    	public string TipoID { get; set; }		
    	public Nullable<short> PeriodoID { get; set; }		
    	public Nullable<int> DocenteID { get; set; }		
    	public Nullable<byte> SemestreID { get; set; }		
    	public Nullable<short> CarreraID { get; set; }		
    	public Nullable<short> MateriaID { get; set; }		
    	public Nullable<byte> TurnoID { get; set; }		
    	public string SeccionID { get; set; }		
    	public Nullable<byte> UnidadID { get; set; }		
    	public Nullable<int> AlumnoID { get; set; }		
    	public Nullable<int> IngresoID { get; set; }		
    	public string NroActa { get; set; }		
    	/// <summary>
    	/// TipoDocumentoID is a nullable short and DescriTipoDocumento holds its text separately;
    	/// nothing here keeps the two in step.
    	/// </summary>
    	public Nullable<short> TipoDocumentoID { get; set; }		
    	public string SerieDoc { get; set; }		
    	public string NumeroDoc { get; set; }		
    	public string DescriTipoDocumento { get; set; }
    }
}
