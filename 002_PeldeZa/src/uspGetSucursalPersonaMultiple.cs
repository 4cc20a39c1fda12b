/*
 * Holds three values in get/set properties (a short, a string and an int), each stored and
 * returned unchanged with no checks.
 */
using System.Data.SqlClient;
using System.ComponentModel.DataAnnotations;
using System.Collections.Concurrent;

namespace PeldeZa
{
    /// <summary>
    /// The two identifiers have different widths: SucursalID is a short, capped at 32767, while
    /// PersonalID is an int, so copying PersonalID into a short needs a cast that wraps in an
    /// unchecked context.
    /// </summary>
    public class uspGetSucursalPersonaMultiple
    {
        public uspGetSucursalPersonaMultiple()
        {
        }

        private short _SucursalID;
        public short SucursalID
        {
            get
            {
                return _SucursalID;
            }
            set
            {
                _SucursalID = value;
            }
        }

        private string _NombreSucursal;
        public string NombreSucursal
        {
            get
            {
                return _NombreSucursal;
            }
            set
            {
                _NombreSucursal = value;
            }
        }

        private int _PersonalID;
        public int PersonalID
        {
            get
            {
                return _PersonalID;
            }
            set
            {
                _PersonalID = value;
            }
        }
    }
}
