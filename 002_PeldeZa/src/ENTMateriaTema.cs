/*
 * Carries one record's values as a mutable object with Required attributes on two properties and
 * one derived property. DescriTipoTema computes its text from TipoTemaID on every read. TipoTemaID
 * therefore decides what DescriTipoTema returns, and setting DescriTipoTema directly has no
 * lasting effect.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace PeldeZa {
    public class ENTMateriaTema {
        private int _TemaID;
        private short _MateriaID;
        private string _TipoTemaID;
        private short _PlanCurricularID;
        private string _NombreTema;
        private DateTime _FechaAlta;
        private DateTime _FechaUltMod;
        private string _UsuarioAltaID;
        private string _UsuarioModID;
        private short _SucursalID;
        private string _EmpresaID;
        /// <summary>
        /// Starts as string.Empty, but the getter overwrites it before returning, so a read never
        /// returns this initial value.
        /// </summary>
        private string _DescriTipoTema = string.Empty;

        public ENTMateriaTema() {
        }

        public int TemaID {
            get { return _TemaID; }
            set { _TemaID = value; }
        }
        public short MateriaID {
            get { return _MateriaID; }
            set { _MateriaID = value; }
        }

        [Required(ErrorMessage = "Debe seleccionar el tipo del tema")]
        public string TipoTemaID {
            get { return _TipoTemaID; }
            set { _TipoTemaID = value; }
        }
        public short PlanCurricularID {
            get { return _PlanCurricularID; }
            set { _PlanCurricularID = value; }
        }

        [Required(ErrorMessage = "Debe digitar el nombre del tema")]
        public string NombreTema {
            get { return _NombreTema; }
            set { _NombreTema = value; }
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
        public short SucursalID {
            get { return _SucursalID; }
            set { _SucursalID = value; }
        }
        public string EmpresaID {
            get { return _EmpresaID; }
            set { _EmpresaID = value; }
        }
        /// <summary>
        /// Maps with case-sensitive ordinal ==: "TPTE" gives "TEMA" and "TPCA" gives "CAPÍTULO".
        /// Anything else, including "tpte", an empty string or null, falls through to "UNIDAD".
        /// </summary>
        public string DescriTipoTema {
            get {
                if (TipoTemaID == "TPTE") {
                    _DescriTipoTema = "TEMA";
                } else if (TipoTemaID == "TPCA") {
                    _DescriTipoTema = "CAPÍTULO";
                } else {
                    _DescriTipoTema = "UNIDAD";
                }

            return _DescriTipoTema;
            }
            // A value stored here is replaced by the mapping above on the next read.
            set { _DescriTipoTema = value; }
        }
    }
}
