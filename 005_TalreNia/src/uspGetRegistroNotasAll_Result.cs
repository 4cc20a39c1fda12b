/*
 * Carries one grade row holding both a header identifier and a detail identifier, along with unit,
 * criterion and weight fields, as public get/set properties with no logic.
 */
using System;

namespace TalreNia
{
    public class uspGetRegistroNotasAll_Result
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
    	/// <summary>
    	/// The weight members are nullable bytes, so each weight lies in 0 to 255 or is null.
    	/// </summary>
    	public Nullable<byte> PesoUnidad { get; set; }		
    	public string DescripcionUnidad { get; set; }		
    	public Nullable<int> AlumnoID { get; set; }		
    	/// <summary>
    	/// Unlike most members here, Nota is a non-nullable decimal, so an unset grade reads as 0.
    	/// </summary>
    	public decimal Nota { get; set; }		
    	public int RegistroNotasDetalleID { get; set; }		
    	public Nullable<int> CriterioID { get; set; }		
    	public string TipoCriterioID { get; set; }		
    	public Nullable<byte> OrdenID { get; set; }		
    	public string DescripcionCriterio { get; set; }		
    	public Nullable<byte> PesoCriterio { get; set; }		
    	public Nullable<byte> PesoTipoCriterio { get; set; }		
    	/// <summary>
    	/// CantidadUnidades and CantidadCriterios are plain stored values; the class does not
    	/// compute them from other members.
    	/// </summary>
    	public Nullable<int> CantidadUnidades { get; set; }		
    	public Nullable<int> CantidadCriterios { get; set; }		
    	public string EstadoMateriaID { get; set; }
    }
}
