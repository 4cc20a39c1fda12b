using System;

namespace AppNeg
{
    /// <summary>
    /// The table behind the hidden procedure names and texts that some classes read through
    /// Localizer.ayp(id) and Localizer.GetString(id) is not part of this source: nothing here
    /// decodes them, and reading one of them fails plainly.
    /// </summary>
    internal static class Localizer
    {
        internal static string ayp(int id)
        {
            throw new NotSupportedException("Hidden text " + id + " is not held in this source.");
        }

        internal static string GetString(int id)
        {
            throw new NotSupportedException("Hidden text " + id + " is not held in this source.");
        }
    }
}
