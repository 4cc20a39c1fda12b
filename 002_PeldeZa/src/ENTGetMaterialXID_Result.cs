/*
 * Holds one set of values in twenty-six private fields. Each field sits behind a public property
 * whose getter returns it and whose setter stores the assigned value unchanged. No property
 * validates, converts or touches any other field, so values can be set in any order and are read
 * back exactly as written. The parameterless constructor assigns nothing, so fields keep their
 * type defaults until a caller fills them.
 */
namespace PeldeZa
{
    public class ENTGetMaterialXID_Result
    {
        /// <summary>
        /// The body is empty, so every field starts at its default: 0 for the int, short and byte
        /// fields and null for the string fields.
        /// </summary>
        public ENTGetMaterialXID_Result()
        {

        }
        /// <summary>
        /// MaterialID holds any int from -2147483648 to 2147483647. Because 0 is also what an
        /// unassigned instance reports, a 0 here cannot by itself tell a set value from an unset
        /// one.
        /// </summary>
        private int _MaterialID;
        private string _CodigoMaterial;
        private string _TituloMaterial;
        /// <summary>
        /// AutorID and NombreAutor are separate fields with no link between them. Assigning only
        /// one leaves the other at its previous or default value.
        /// </summary>
        private int _AutorID;
        private string _NombreAutor;
        /// <summary>
        /// TipoMaterialID, GeneroID and PaisOrigenID are strings rather than numbers. An unset one
        /// reads back as null, not 0, and comparing them with == is an ordinal, case-sensitive text
        /// comparison.
        /// </summary>
        private string _TipoMaterialID;
        private string _DescriTipoMaterial;
        /// <summary>
        /// EditorialID, CarreraID, UbicacionID, CantidadPaginas and AnioEdicion are short, so they
        /// hold -32768 to 32767. An int such as 40000 must be cast to fit, and in an unchecked
        /// context it wraps to -25536.
        /// </summary>
        private short _EditorialID;
        private string _NombreEditorial;
        private string _GeneroID;
        private string _DescriGenero;
        private short _CarreraID;
        private string _NombreCarrera;
        private string _PaisOrigenID;
        private string _NombrePais;
        private short _UbicacionID;
        private string _NombreUbicacion;
        private short _CantidadPaginas;
        private short _AnioEdicion;
        /// <summary>
        /// Tags, Observaciones and UrlMaterial are stored exactly as given. Nothing here trims,
        /// splits or checks the format of the text.
        /// </summary>
        private string _Tags;
        private string _Observaciones;
        private string _UrlMaterial;
        /// <summary>
        /// MaterialAutorID is independent of AutorID; setting one never changes the other.
        /// </summary>
        private int _MaterialAutorID;
        /// <summary>
        /// CantidadActual and CantidadActualVirtual are bytes, so they hold only 0 to 255. Casting
        /// the int 256 to byte in an unchecked context yields 0, and a negative count cannot be
        /// stored at all.
        /// </summary>
        private byte _CantidadActual;
        private byte _CantidadActualVirtual;
        private int _MovimientoMaterialID;
        /// <summary>
        /// Every property from here on follows one pattern: the getter returns the matching
        /// underscore field and the setter overwrites it, with no side effects on other fields.
        /// </summary>
        public int MaterialID
        {
            get
            {
                return _MaterialID;
            }

            set
            {
                _MaterialID = value;
            }
        }

        public string CodigoMaterial
        {
            get
            {
                return _CodigoMaterial;
            }

            set
            {
                _CodigoMaterial = value;
            }
        }

        public string TituloMaterial
        {
            get
            {
                return _TituloMaterial;
            }

            set
            {
                _TituloMaterial = value;
            }
        }

        public int AutorID
        {
            get
            {
                return _AutorID;
            }

            set
            {
                _AutorID = value;
            }
        }

        public string NombreAutor
        {
            get
            {
                return _NombreAutor;
            }

            set
            {
                _NombreAutor = value;
            }
        }

        public string TipoMaterialID
        {
            get
            {
                return _TipoMaterialID;
            }

            set
            {
                _TipoMaterialID = value;
            }
        }

        public string DescriTipoMaterial
        {
            get
            {
                return _DescriTipoMaterial;
            }

            set
            {
                _DescriTipoMaterial = value;
            }
        }

        /// <summary>
        /// The setter accepts any short. Nothing ties EditorialID to NombreEditorial, so the two
        /// can disagree if only one of them is assigned.
        /// </summary>
        public short EditorialID
        {
            get
            {
                return _EditorialID;
            }

            set
            {
                _EditorialID = value;
            }
        }

        public string NombreEditorial
        {
            get
            {
                return _NombreEditorial;
            }

            set
            {
                _NombreEditorial = value;
            }
        }

        public string GeneroID
        {
            get
            {
                return _GeneroID;
            }

            set
            {
                _GeneroID = value;
            }
        }

        public string DescriGenero
        {
            get
            {
                return _DescriGenero;
            }

            set
            {
                _DescriGenero = value;
            }
        }

        public short CarreraID
        {
            get
            {
                return _CarreraID;
            }

            set
            {
                _CarreraID = value;
            }
        }

        public string NombreCarrera
        {
            get
            {
                return _NombreCarrera;
            }

            set
            {
                _NombreCarrera = value;
            }
        }

        public string PaisOrigenID
        {
            get
            {
                return _PaisOrigenID;
            }

            set
            {
                _PaisOrigenID = value;
            }
        }

        public string NombrePais
        {
            get
            {
                return _NombrePais;
            }

            set
            {
                _NombrePais = value;
            }
        }

        public short UbicacionID
        {
            get
            {
                return _UbicacionID;
            }

            set
            {
                _UbicacionID = value;
            }
        }

        public string NombreUbicacion
        {
            get
            {
                return _NombreUbicacion;
            }

            set
            {
                _NombreUbicacion = value;
            }
        }

        public short CantidadPaginas
        {
            get
            {
                return _CantidadPaginas;
            }

            set
            {
                _CantidadPaginas = value;
            }
        }

        public short AnioEdicion
        {
            get
            {
                return _AnioEdicion;
            }

            set
            {
                _AnioEdicion = value;
            }
        }

        public string Tags
        {
            get
            {
                return _Tags;
            }

            set
            {
                _Tags = value;
            }
        }

        public string Observaciones
        {
            get
            {
                return _Observaciones;
            }

            set
            {
                _Observaciones = value;
            }
        }

        public string UrlMaterial
        {
            get
            {
                return _UrlMaterial;
            }

            set
            {
                _UrlMaterial = value;
            }
        }

        public int MaterialAutorID
        {
            get
            {
                return _MaterialAutorID;
            }

            set
            {
                _MaterialAutorID = value;
            }
        }

        public byte CantidadActual
        {
            get
            {
                return _CantidadActual;
            }

            set
            {
                _CantidadActual = value;
            }
        }

        /// <summary>
        /// This property is independent of CantidadActual; assigning one leaves the other
        /// unchanged.
        /// </summary>
        public byte CantidadActualVirtual
        {
            get
            {
                return _CantidadActualVirtual;
            }

            set
            {
                _CantidadActualVirtual = value;
            }
        }

        public int MovimientoMaterialID
        {
            get
            {
                return _MovimientoMaterialID;
            }

            set
            {
                _MovimientoMaterialID = value;
            }
        }
    }
}
