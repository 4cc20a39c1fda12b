/*
 * Holds a string identifier and its description as a plain mutable pair. Both properties pass
 * straight through to their fields, and both are null until someone sets them.
 */
using System;

namespace PeldeZa
{
    public class ENTTipoTema
    {
        #region "Definicion de Campo"
        private System.String _TipoTemaID;
        private System.String _DescripcionTipoTema;
        #endregion
        #region "Definicion de Propiedad"
        public System.String TipoTemaID
        {
            get { return _TipoTemaID; }
            set { _TipoTemaID = value; }
        }
        public System.String DescripcionTipoTema
        {
            get { return _DescripcionTipoTema; }
            set { _DescripcionTipoTema = value; }
        }
        #endregion

        public ENTTipoTema()
        {
        }
    }
}
