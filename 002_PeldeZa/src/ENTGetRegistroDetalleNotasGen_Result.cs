namespace PeldeZa
{
    /// <summary>
    /// Adds nothing; every column comes from uspGetRegistroDetalleNotasGen.
    /// </summary>
    public class ENTGetRegistroDetalleNotasGen_Result : uspGetRegistroDetalleNotasGen
    {
    }
}
