/*
 * Carries one record's values as a plain mutable object. The parameterless constructor leaves
 * fields at their type defaults. Each property passes values straight to its private field with no
 * validation, trimming or parsing. Text such as Tags and UrlMaterial is kept as entered, so any
 * format rules must be applied by the caller.
 */
using System;

namespace PeldeZa {
    public class ENTMaterial {
        private int _MaterialID;
        private string _CodigoMaterial;
        private string _TituloMaterial;
        private string _TipoMaterialID;
        private short _EditorialID;
        private string _GeneroID;
        private string _PaisOrigenID;
        private short _UbicacionID;
        private short _CantidadPaginas;
        /// <summary>
        /// short holds up to 32767, enough for four-digit values; nothing here checks that the
        /// number is nonzero or in any expected range.
        /// </summary>
        private short _AnioEdicion;
        private short _CarreraID;
        /// <summary>
        /// Kept as a single string; nothing here splits it into separate entries.
        /// </summary>
        private string _Tags;
        private string _Observaciones;
        /// <summary>
        /// byte caps this count at 255, and an unchecked cast wraps, so (byte)256 stores 0.
        /// </summary>
        private byte _CantidadActual;
        private DateTime _FechaAlta;
        private DateTime _FechaUltMod;
        /// <summary>
        /// The user keys are strings here, as in ENTMateria, rather than the ints used in
        /// ENTLeccion.
        /// </summary>
        private string _UsuarioAltaID;
        private string _UsuarioModID;
        private string _UrlMaterial;
        private short _SucursalID;
        private string _EmpresaID;

        public ENTMaterial() {
        }

        public int MaterialID {
            get { return _MaterialID; }
            set { _MaterialID = value; }
        }

        public string CodigoMaterial {
            get { return _CodigoMaterial; }
            set { _CodigoMaterial = value; }
        }

        public string TituloMaterial {
            get { return _TituloMaterial; }
            set { _TituloMaterial = value; }
        }

        public string TipoMaterialID {
            get { return _TipoMaterialID; }
            set { _TipoMaterialID = value; }
        }

        public short EditorialID {
            get { return _EditorialID; }
            set { _EditorialID = value; }
        }

        public string GeneroID {
            get { return _GeneroID; }
            set { _GeneroID = value; }
        }

        public string PaisOrigenID {
            get { return _PaisOrigenID; }
            set { _PaisOrigenID = value; }
        }

        public short UbicacionID {
            get { return _UbicacionID; }
            set { _UbicacionID = value; }
        }

        public short CantidadPaginas {
            get { return _CantidadPaginas; }
            set { _CantidadPaginas = value; }
        }

        public short AnioEdicion {
            get { return _AnioEdicion; }
            set { _AnioEdicion = value; }
        }

        public short CarreraID {
            get { return _CarreraID; }
            set { _CarreraID = value; }
        }

        public string Tags {
            get { return _Tags; }
            set { _Tags = value; }
        }

        public string Observaciones {
            get { return _Observaciones; }
            set { _Observaciones = value; }
        }

        public byte CantidadActual {
            get { return _CantidadActual; }
            set { _CantidadActual = value; }
        }

        public DateTime FechaAlta {
            get { return _FechaAlta; }
            set { _FechaAlta = value; }
        }

        public DateTime FechaUltMod {
            get { return _FechaUltMod; }
            set { _FechaUltMod = value; }
        }

        public string UsuarioAltaID {
            get { return _UsuarioAltaID; }
            set { _UsuarioAltaID = value; }
        }

        public string UsuarioModID {
            get { return _UsuarioModID; }
            set { _UsuarioModID = value; }
        }

        /// <summary>
        /// Stored as a plain string rather than System.Uri, so nothing checks that the value is
        /// well formed.
        /// </summary>
        public string UrlMaterial {
            get { return _UrlMaterial; }
            set { _UrlMaterial = value; }
        }

        public short SucursalID {
            get { return _SucursalID; }
            set { _SucursalID = value; }
        }

        public string EmpresaID {
            get { return _EmpresaID; }
            set { _EmpresaID = value; }
        }
    }
}
