namespace PeldeZa
{
    /// <summary>
    /// Every column comes from uspGetInformacionPadreAlumno; DescriUbigeoDireccionPadre is the full place name of
    /// UbigeoID, filled in by the report.
    /// </summary>
    public class ENTGetInformacionPadreAlumno_Result : uspGetInformacionPadreAlumno
    {
        public string DescriUbigeoDireccionPadre { get; set; }
    }
}
