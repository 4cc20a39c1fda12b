/*
 * Carries one record pairing two short MateriaID values under an int key. It is a plain mutable
 * object with pass-through properties and no validation.
 */
using System;

namespace PeldeZa {
    public class ENTMateriaPrerrequisito {
        private int _PrerrequisitoID;
        private int _PensunDetalleID;
        /// <summary>
        /// Both IDs are short, matching ENTMateria.MateriaID. Nothing here stops the two from being
        /// equal, or the same pair from appearing in two instances.
        /// </summary>
        private short _MateriaIDPadre;
        private short _MateriaIDPrerrequisito;
        private DateTime _FechaAlta;
        private DateTime _FechaUltMod;
        /// <summary>
        /// The user keys are int here, unlike the string ones in ENTMateria and ENTMateriaTema, so
        /// copying between these types needs a conversion.
        /// </summary>
        private int _UsuarioAltaID;
        private int _UsuarioModID;
        private short _SucursalID;
        private string _EmpresaID;

        public ENTMateriaPrerrequisito() {
        }

        public int PrerrequisitoID {
            get { return _PrerrequisitoID; }
            set { _PrerrequisitoID = value; }
        }

        public int PensunDetalleID {
            get { return _PensunDetalleID; }
            set { _PensunDetalleID = value; }
        }

        public short MateriaIDPadre {
            get { return _MateriaIDPadre; }
            set { _MateriaIDPadre = value; }
        }

        public short MateriaIDPrerrequisito {
            get { return _MateriaIDPrerrequisito; }
            set { _MateriaIDPrerrequisito = value; }
        }

        public DateTime FechaAlta {
            get { return _FechaAlta; }
            set { _FechaAlta = value; }
        }

        public DateTime FechaUltMod {
            get { return _FechaUltMod; }
            set { _FechaUltMod = value; }
        }

        public int UsuarioAltaID {
            get { return _UsuarioAltaID; }
            set { _UsuarioAltaID = value; }
        }

        public int UsuarioModID {
            get { return _UsuarioModID; }
            set { _UsuarioModID = value; }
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
