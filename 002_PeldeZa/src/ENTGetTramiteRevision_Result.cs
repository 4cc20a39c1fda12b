using System;

namespace PeldeZa
{
    /// <summary>
    /// Adds nothing; every column comes from ENTTramiteRevision.
    /// </summary>
    public class ENTGetTramiteRevision_Result : ENTTramiteRevision
    {
    }
}
