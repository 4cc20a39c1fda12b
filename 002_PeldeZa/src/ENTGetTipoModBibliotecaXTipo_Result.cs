namespace PeldeZa
{
    /// <summary>
    /// Adds nothing; every column comes from uspGetTipoModBibliotecaXTipo.
    /// </summary>
    public class ENTGetTipoModBibliotecaXTipo_Result : uspGetTipoModBibliotecaXTipo
    {
    }
}
