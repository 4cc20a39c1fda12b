/*
 * Holds one record of nineteen values in public get/set properties, each backed by its own private
 * field: one short, one bool and seventeen strings. No member reads another, so the properties
 * share no state and can be set in any order. A caller creates the object with the empty
 * constructor and fills whichever properties it needs. Setters store the value exactly as given,
 * with no trimming, length check or null check, and getters return it unchanged.
 */
using System.Data.SqlClient;
using System.ComponentModel.DataAnnotations;
using System.Collections.Concurrent;

namespace PeldeZa
{
    /// <summary>
    /// Unset properties keep the field defaults: SucursalID is 0, Habilitada is false and every
    /// string is null, so a reader cannot tell a text value that was never set from one explicitly
    /// set to null.
    /// </summary>
    public class uspGetSucursalAll
    {
        /// <summary>
        /// Assigns nothing, so all fields start at their defaults; being public and parameterless,
        /// it also satisfies a generic new() constraint.
        /// </summary>
        public uspGetSucursalAll()
        {
        }

        /// <summary>
        /// short holds -32768 to 32767; a value coming from an int must be cast, and an unchecked
        /// cast of 40000 wraps to -25536.
        /// </summary>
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

        private bool _Habilitada;
        /// <summary>
        /// A plain bool has only two states, with no third value for unknown, so an instance that
        /// was never set reads as false.
        /// </summary>
        public bool Habilitada
        {
            get
            {
                return _Habilitada;
            }
            set
            {
                _Habilitada = value;
            }
        }

        private string _Direccion;
        public string Direccion
        {
            get
            {
                return _Direccion;
            }
            set
            {
                _Direccion = value;
            }
        }

        private string _Telefono;
        public string Telefono
        {
            get
            {
                return _Telefono;
            }
            set
            {
                _Telefono = value;
            }
        }

        private string _EstadoID;
        /// <summary>
        /// Kept as text rather than a number or enum, so any string, including an empty one, is
        /// accepted, and callers that compare it do string comparisons where case or padding
        /// differences make values unequal.
        /// </summary>
        public string EstadoID
        {
            get
            {
                return _EstadoID;
            }
            set
            {
                _EstadoID = value;
            }
        }

        private string _Descripcion;
        public string Descripcion
        {
            get
            {
                return _Descripcion;
            }
            set
            {
                _Descripcion = value;
            }
        }

        private string _SunatFactuElectSN;
        public string SunatFactuElectSN
        {
            get
            {
                return _SunatFactuElectSN;
            }
            set
            {
                _SunatFactuElectSN = value;
            }
        }

        private string _SunatRUC;
        /// <summary>
        /// Stored as a string, not a number, so any leading zeros survive; converting it to a
        /// numeric type would drop them.
        /// </summary>
        public string SunatRUC
        {
            get
            {
                return _SunatRUC;
            }
            set
            {
                _SunatRUC = value;
            }
        }

        private string _SunatNombreComercial;
        /// <summary>
        /// SunatNombreComercial, SunatRazonSocial and NombreSucursal are three separate strings,
        /// and none is filled from another.
        /// </summary>
        public string SunatNombreComercial
        {
            get
            {
                return _SunatNombreComercial;
            }
            set
            {
                _SunatNombreComercial = value;
            }
        }

        private string _SunatRazonSocial;
        public string SunatRazonSocial
        {
            get
            {
                return _SunatRazonSocial;
            }
            set
            {
                _SunatRazonSocial = value;
            }
        }

        private string _SunatUbigeo;
        public string SunatUbigeo
        {
            get
            {
                return _SunatUbigeo;
            }
            set
            {
                _SunatUbigeo = value;
            }
        }

        private string _SunatDireccionEmpresa;
        /// <summary>
        /// SunatDireccionEmpresa is independent of Direccion; setting one never updates the other,
        /// so a caller that needs both must fill both.
        /// </summary>
        public string SunatDireccionEmpresa
        {
            get
            {
                return _SunatDireccionEmpresa;
            }
            set
            {
                _SunatDireccionEmpresa = value;
            }
        }

        private string _SunatDepartamento;
        /// <summary>
        /// SunatDepartamento, SunatProvincia and SunatDistrito are stored apart from SunatUbigeo,
        /// and nothing in the class keeps them consistent with it.
        /// </summary>
        public string SunatDepartamento
        {
            get
            {
                return _SunatDepartamento;
            }
            set
            {
                _SunatDepartamento = value;
            }
        }

        private string _SunatProvincia;
        public string SunatProvincia
        {
            get
            {
                return _SunatProvincia;
            }
            set
            {
                _SunatProvincia = value;
            }
        }

        private string _SunatDistrito;
        public string SunatDistrito
        {
            get
            {
                return _SunatDistrito;
            }
            set
            {
                _SunatDistrito = value;
            }
        }

        private string _SunatSolUsuario;
        public string SunatSolUsuario
        {
            get
            {
                return _SunatSolUsuario;
            }
            set
            {
                _SunatSolUsuario = value;
            }
        }

        private string _SunatSolPassword;
        public string SunatSolPassword
        {
            get
            {
                return _SunatSolPassword;
            }
            set
            {
                _SunatSolPassword = value;
            }
        }

        private string _SunatSolPasswordCertDig;
        public string SunatSolPasswordCertDig
        {
            get
            {
                return _SunatSolPasswordCertDig;
            }
            set
            {
                _SunatSolPasswordCertDig = value;
            }
        }
    }
}
