using System;

namespace PeldeZa
{
    /// <summary>
    /// Adds nothing; every column comes from ENTTramiteTipo.
    /// </summary>
    public class ENTGetTramiteTipoAll_Result : ENTTramiteTipo
    {
    }
}
