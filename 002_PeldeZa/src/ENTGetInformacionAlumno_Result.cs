namespace PeldeZa
{
    /// <summary>
    /// Every column comes from uspGetInformacionAlumno; NombrePaisNacionalidad is the country name
    /// of PaisIDNacionalidad, filled in by the report.
    /// </summary>
    public class ENTGetInformacionAlumno_Result : uspGetInformacionAlumno
    {
        public string NombrePaisNacionalidad { get; set; }
    }
}
