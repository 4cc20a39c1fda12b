/*
 * Carries one enrolled-student row that joins personal, document and contact data with the
 * semester, period, career, shift and section, plus the institution the student came from. Every
 * member is a plain auto-property with no computed values or checks.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace PeldeZa
{
    public class ENTGetAlumnosMatriculados_Result
    {
	    public int AlumnoID { get; set; }
	    public string CodigoAlumno { get; set; }
	    public string ApellidoPaterno { get; set; }
	    public string ApellidoMaterno { get; set; }
	    public string Nombres { get; set; }
	    public string Sexo { get; set; }
	    public string Direccion { get; set; }
	    public string ReferenciaDireccion { get; set; }
	    public short TipoDocumentoID { get; set; }
	    public string NroDocumento { get; set; }
	    /// <summary>
	    /// This is nullable, unlike the non-nullable FechaNacimiento on the graduates record, so
	    /// rows may come without a birth date.
	    /// </summary>
	    public Nullable<System.DateTime> FechaNacimiento { get; set; }
	    public string TelefonoFijo { get; set; }
	    public string TelefonoMovil { get; set; }
	    public string Email { get; set; }
	    public string ObservacionesSalud { get; set; }
	    public string NombresCompletos { get; set; }
	    public string DescripcionTipoDocumento { get; set; }
	    public byte SemestreID { get; set; }
	    public short PeriodoID { get; set; }
	    public short CarreraID { get; set; }
	    public string NombreCarrera { get; set; }
	    public string TipoCarreraID { get; set; }
	    public byte TurnoID { get; set; }
	    public string NombreTurno { get; set; }
	    public string SeccionID { get; set; }
	    /// <summary>
	    /// A non-nullable int, so an unset origin institution reads as 0 instead of null, while the
	    /// descriptive strings below it may stay null.
	    /// </summary>
	    public int InstitucionProcedenciaID { get; set; }
	    public string NombreInstitucion { get; set; }
	    public string UbigeoID { get; set; }
	    public string TipoInstitucionID { get; set; }
	    public string TipoGestionID { get; set; }
	    public string DescripcionTipoInstitucion { get; set; }
	    public string DescripcionTipoGestion { get; set; }
	    public string DescriUbigeoInstitucion { get; set; }


    }
}
