namespace PeldeZa
{
    /// <summary>
    /// Adds nothing; every column comes from uspGetOpcionesXPreguntaAll.
    /// </summary>
    public class ENTGetOpcionesXPreguntaAll_Result : uspGetOpcionesXPreguntaAll
    {
    }
}
