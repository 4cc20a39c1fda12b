/*
 * Carries one student row with identity, document number, state and a count of COVID vaccine
 * doses, as plain properties only.
 */
using System.ComponentModel.DataAnnotations;

namespace PeldeZa
{
    public class ENTGetAlumnosMatriculadosXPeriodosAbiertos_Result
    {
	    public int AlumnoID { get; set; }
	    public string CodigoAlumno { get; set; }
	    public string NroDocumento { get; set; }
	    public string ApellidoPaterno { get; set; }
	    public string ApellidoMaterno { get; set; }
	    public string Nombres { get; set; }
	    public string EstadoID { get; set; }
	    public byte CantVacunasCovid { get; set; }

    }
}
