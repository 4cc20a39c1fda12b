/*
 * Pairs an optional PersonaID and an optional CarreraID under a short key.
 */
using System;

namespace PeldeZa
{
    public class ENTPermisoCarrera
    {
        private short _PermisoCarreraID;
        /// <summary>
        /// Both Nullable fields start as null rather than 0, so an unset value can be told apart
        /// from zero, and callers must check HasValue before reading Value.
        /// </summary>
        private Nullable<int> _PersonaID;
        private Nullable<short> _CarreraID;

        public ENTPermisoCarrera()
        {

        }

        public short PermisoCarreraID
        {
            get { return _PermisoCarreraID; }
            set { _PermisoCarreraID = value; }
        }
        
        public Nullable<int> PersonaID
        {
            get { return _PersonaID; }
            set { _PersonaID = value; }
        }
        
        public Nullable<short> CarreraID
        {
            get { return _CarreraID; }
            set { _CarreraID = value; }
        }

        
    }
}
