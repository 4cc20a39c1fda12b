/*
 * Holds one GenImagen record: an image as raw bytes plus identifying keys. Every property stores
 * and returns its value unchanged, with no validation.
 */
using System;

namespace PeldeZa
{
    public class GenImagen
    {
        private Int32 _imagenID;
        private String _nroDoc;
        private Int32 _personaID;
        private String _tipoID;
        private Byte[] _imagenFoto;
        private Int16 _sucursalID;
        private String _empresaID;

        public Int32 ImagenID
        {
            get { return _imagenID; }
            set { _imagenID = value; }
        }

        public String NroDoc
        {
            get { return _nroDoc; }
            set { _nroDoc = value; }
        }

        public Int32 PersonaID
        {
            get { return _personaID; }
            set { _personaID = value; }
        }

        public String TipoID
        {
            get { return _tipoID; }
            set { _tipoID = value; }
        }

        /// <summary>
        /// Returns the same array reference that was assigned, so changes a caller later makes to
        /// that array are visible through this property; it is null until set.
        /// </summary>
        public Byte[] ImagenFoto
        {
            get { return _imagenFoto; }
            set { _imagenFoto = value; }
        }

        public Int16 SucursalID
        {
            get { return _sucursalID; }
            set { _sucursalID = value; }
        }

        public String EmpresaID
        {
            get { return _empresaID; }
            set { _empresaID = value; }
        }
    }
}
