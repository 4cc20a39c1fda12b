/*
 * Carries one row that pairs a student and their contact data with a subject's enrollment state,
 * final term grade and attendance. All members are plain properties with no validation.
 */
using System.ComponentModel.DataAnnotations;

namespace PeldeZa
{
    public class ENTGetAlumnosMateriasPendientes_Result
    {
	    public short PeriodoID { get; set; }
	    public string NombrePeriodo { get; set; }
	    public short CarreraID { get; set; }
	    public string NombreCarrera { get; set; }
	    public byte SemestreID { get; set; }
	    public int AlumnoID { get; set; }
	    public string NombresAlumno { get; set; }
	    public string TelefonoFijo { get; set; }
	    public string TelefonoMovil { get; set; }
	    public string Email { get; set; }
	    public short MateriaID { get; set; }
	    public string EstadoMatriculaID { get; set; }
	    public string NombreMateria { get; set; }
	    public decimal NotaFinalSemestre { get; set; }
	    public decimal PorAsistencia { get; set; }
	    /// <summary>
	    /// NotaAprobada is an int, unlike the decimal grade fields, and nothing here derives it
	    /// from NotaFinalSemestre.
	    /// </summary>
	    public int NotaAprobada { get; set; }


    }
}
