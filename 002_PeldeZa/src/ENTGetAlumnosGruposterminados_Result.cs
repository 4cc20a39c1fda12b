/*
 * Carries one row that ties a student to a curricular plan, period, career, semester, shift and
 * section, with display names for each. Every member is a plain auto-property with no logic.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace PeldeZa
{
    public class ENTGetAlumnosGruposterminados_Result
    {
	    public short PensunID { get; set; }
	    public short PlanCurricularID { get; set; }
	    public int AlumnoID { get; set; }
	    public short PeriodoID { get; set; }
	    public short CarreraID { get; set; }
	    public byte SemestreID { get; set; }
	    public byte TurnoID { get; set; }
	    public string SeccionID { get; set; }
	    public string EstadoID { get; set; }
	    public string NombreCarrera { get; set; }
	    public string NombrePlanCurricular { get; set; }
	    public string TipoPlanID { get; set; }
	    public string TipoCarreraID { get; set; }
	    /// <summary>
	    /// FechaInicio and FechaFin are nullable, so either may be absent, and callers must check
	    /// HasValue before they use the date.
	    /// </summary>
	    public Nullable<System.DateTime> FechaInicio { get; set; }
	    public Nullable<System.DateTime> FechaFin { get; set; }
	    public string AliasSeccion { get; set; }
	    public string NombresCompletosAlumno { get; set; }
	    public string NombrePeriodo { get; set; }
	    public string TituloCiclo { get; set; }

    }
}
