/*
 * Carries one student record as plain settable properties that group identity, career and plan,
 * graduation status, personal data and contact data. Only Edad has logic: each read computes it
 * from FechaNacimiento through CNFuncionesEntidad.mpCalcularEdad.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace PeldeZa
{
    public class ENTGetAlumnosEgresadosTitulados_Result
    {
	    /// <summary>
	    /// Backing store for Edad, holding whatever the setter wrote or the last computed age.
	    /// </summary>
	    private int edad;

	    public int AlumnoID { get; set; }
	    public string ApellidoPaterno { get; set; }
	    public string ApellidoMaterno { get; set; }
	    public string Nombres { get; set; }
	    public string NroDocumento { get; set; }
	    public short CarreraID { get; set; }
	    public short PlanCurricularID { get; set; }
	    public short UltimoPeriodoID { get; set; }
	    public string EstadoTitulacion { get; set; }
	    public string TituladoSiNo { get; set; }
	    public string Concluido { get; set; }
	    public bool InMemoriamSN { get; set; }
	    public int InMemoriamSNInt { get; set; }
	    public string BachillerSiNo { get; set; }
	    public string CodigoBachiller { get; set; }
	    /// <summary>
	    /// Nothing in this class links these Int fields to the string flags such as TituladoSiNo or
	    /// Concluido; each one is assigned on its own.
	    /// </summary>
	    public int TituladoSiNoInt { get; set; }
	    public int BachillerSiNoInt { get; set; }
	    public int ConcluidoInt { get; set; }
	    public int BachillerInt { get; set; }
	    public string NombresCompletosAlumno { get; set; }
	    public string DescriTipoDocumento { get; set; }
	    /// <summary>
	    /// Non-nullable, so a row that never sets it keeps DateTime.MinValue, and Edad is then
	    /// computed from that default.
	    /// </summary>
	    public System.DateTime FechaNacimiento { get; set; }
	    public string EstadoCivil { get; set; }
	    public string Sexo { get; set; }
	    /// <summary>
	    /// Each read recomputes the age and overwrites edad, so a value passed to the setter is not
	    /// what a later read returns.
	    /// </summary>
	    public int Edad { get { edad = CNFuncionesEntidad.mpCalcularEdad(this.FechaNacimiento); 
 	return edad; } set { edad = value; } }
	    public string PaisIDNacionalidad { get; set; }
	    public string Perfil { get; set; }
	    public string DescriUbigeoDireccion { get; set; }
	    public string Direccion { get; set; }
	    public string Email { get; set; }
	    public string TelefonoCelular { get; set; }
	    public string TelefonoFijo { get; set; }
	    public string CodigoModular { get; set; }
	    public string NombreCarrera { get; set; }
	    public short AnioEgreso { get; set; }
	    public string NombrePeriodo { get; set; }
	    public bool AntiguoSN { get; set; }
	    public bool Apto { get; set; }

    }
}
