namespace PeldeZa
{
    /// <summary>
    /// Every column comes from uspGetInformacionMadreAlumno; DescriUbigeoDireccionMadre is the full place name of
    /// UbigeoID, filled in by the report.
    /// </summary>
    public class ENTGetInformacionMadreAlumno_Result : uspGetInformacionMadreAlumno
    {
        public string DescriUbigeoDireccionMadre { get; set; }
    }
}
