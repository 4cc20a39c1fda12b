using System;

namespace PeldeZa
{
    /// <summary>
    /// The table behind the hidden texts that a few entities read through b.aj(id) is not part of
    /// this source: nothing here decodes them, and reading one of those texts fails plainly.
    /// </summary>
    internal static class b
    {
        internal static string aj(int id)
        {
            throw new NotSupportedException("Hidden text " + id + " is not held in this source.");
        }
    }
}
