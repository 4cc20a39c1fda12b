/*
 * Holds one flat row of values in public auto-properties, with no logic or validation, so callers
 * can set or read any field in any order. The only links between fields are in their names:
 * numbered decimal and string pairs in two groups, then further decimals and strings.
 */
namespace PeldeZa
{
    public class uspGetRegistroDetalleNotas
    {
    	public int RegistroNotasDetalleID { get; set; }
    	public int RegistroNotasID { get; set; }
    	/// <summary>
    	/// PeriodoID, CarreraID and MateriaID are short (-32768 to 32767), while SemestreID,
    	/// TurnoID and UnidadID are byte (0 to 255). A wider value such as 300 cannot be assigned
    	/// to a byte without an explicit cast.
    	/// </summary>
    	public short PeriodoID { get; set; }
    	public byte SemestreID { get; set; }
    	public short CarreraID { get; set; }
    	public short MateriaID { get; set; }
    	public byte TurnoID { get; set; }
    	/// <summary>
    	/// SeccionID is a string, unlike the numeric IDs around it, so it reads as null until it is
    	/// set.
    	/// </summary>
    	public string SeccionID { get; set; }
    	public byte UnidadID { get; set; }
    	/// <summary>
    	/// Each NP property from 1 to 13 is followed by a CP string with the same suffix. An unset
    	/// decimal reads as 0, the same as an assigned 0.
    	/// </summary>
    	public decimal NP1 { get; set; }
        public string CP1 { get; set; }
        public decimal NP2 { get; set; }
        public string CP2 { get; set; }
        public decimal NP3 { get; set; }
        public string CP3 { get; set; }
        public decimal NP4 { get; set; }
        public string CP4 { get; set; }
        public decimal NP5 { get; set; }
        public string CP5 { get; set; }
        public decimal NP6 { get; set; }
        public string CP6 { get; set; }
        public decimal NP7 { get; set; }
        public string CP7 { get; set; }
        public decimal NP8 { get; set; }
        public string CP8 { get; set; }
        public decimal NP9 { get; set; }
        public string CP9 { get; set; }
        public decimal NP10 { get; set; }
        public string CP10 { get; set; }
        public decimal NP11 { get; set; }
        public string CP11 { get; set; }
        public decimal NP12 { get; set; }
        public string CP12 { get; set; }
        public decimal NP13 { get; set; }
        public string CP13 { get; set; }
        /// <summary>
        /// NPP follows the thirteenth pair and has no string partner. NC and CC repeat the numbered
        /// pattern, and NPC closes that group.
        /// </summary>
        public decimal NPP { get; set; }
        public decimal NC1 { get; set; }
        public string CC1 { get; set; }
        public decimal NC2 { get; set; }
        public string CC2 { get; set; }
        public decimal NC3 { get; set; }
        public string CC3 { get; set; }
        public decimal NC4 { get; set; }
        public string CC4 { get; set; }
        public decimal NC5 { get; set; }
        public string CC5 { get; set; }
        public decimal NC6 { get; set; }
        public string CC6 { get; set; }
        public decimal NC7 { get; set; }
        public string CC7 { get; set; }
        public decimal NC8 { get; set; }
        public string CC8 { get; set; }
        public decimal NC9 { get; set; }
        public string CC9 { get; set; }
        public decimal NC10 { get; set; }
        public string CC10 { get; set; }
        public decimal NC11 { get; set; }
        public string CC11 { get; set; }
        public decimal NC12 { get; set; }
        public string CC12 { get; set; }
        public decimal NC13 { get; set; }
        public string CC13 { get; set; }
        public decimal NPC { get; set; }
        public decimal NPA { get; set; }
        public string CAA { get; set; }
        public decimal NTE { get; set; }
        public string CTE { get; set; }
        public decimal NPR { get; set; }
        public string CPR { get; set; }
        public decimal EXU { get; set; }
        public decimal NPU { get; set; }
        public int DocenteID { get; set; }
        public int AlumnoID { get; set; }
        public string NombresAlumno { get; set; }
    }
}
