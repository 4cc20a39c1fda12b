/*
 * Carries one record's values as a mutable object whose properties pass values through to private
 * fields. DataAnnotations Required attributes mark some properties for validation. The attributes
 * do nothing on their own: they apply only when a caller such as Validator or model binding checks
 * the object, and the ErrorMessage text is what that check reports. Unset fields stay at their
 * type defaults, so strings are null, numbers are 0 and dates are DateTime.MinValue.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace PeldeZa {
    public class ENTMateria {
        private short _MateriaID;
        private string _CodigoMateria;
        private string _NombreMateria;
        private decimal _Creditos;
        private short _HorasTeoricas;
        private short _HorasPracticas;
        private string _NombreAbreviado;
        private string _TipoMateriaID;
        private short _CarreraID;
        private string _NombreCapacidadTerminal;
        private string _ResumenObjetivo;
        private string _ObjetivoCapacidad;
        private string _ColorMateria;
        private bool _TipoCursoSN;
        private DateTime _FechaAlta;
        private DateTime _FechaUltMod;
        private string _UsuarioAltaID;
        private string _UsuarioModID;
        private short _SucursalID;
        private string _EmpresaID;
        private int _CantidadTemas;
        private string _NombreTipoMateria;
        private bool _MateriaModoSubsanacion;

        public ENTMateria() {
        }

        public short MateriaID {
            get { return _MateriaID; }
            set { _MateriaID = value; }
        }
        public string CodigoMateria {
            get { return _CodigoMateria; }
            set { _CodigoMateria = value; }
        }

        /// <summary>
        /// Required rejects null and an empty string. Because AllowEmptyStrings is false by
        /// default, it also rejects whitespace-only text such as "   ".
        /// </summary>
        [Required(ErrorMessage = "El nombre de la unidad didáctica no puede quedar vacío")]
        public string NombreMateria {
            get { return _NombreMateria; }
            set { _NombreMateria = value; }
        }
        /// <summary>
        /// decimal stores the value exactly, so a fractional amount such as 4.5 keeps its digits
        /// without binary rounding.
        /// </summary>
        [Required(ErrorMessage = "Digite la cantidad de créditos que vale la unidad didáctica")]
        public decimal Creditos {
            get { return _Creditos; }
            set { _Creditos = value; }
        }
        /// <summary>
        /// short caps the value at 32767. A larger int needs a cast, and an unchecked cast wraps,
        /// so (short)40000 gives -25536.
        /// </summary>
        [Required(ErrorMessage = "Digite la cantidad de horas teóricas unidad didáctica")]
        public short HorasTeoricas {
            get { return _HorasTeoricas; }
            set { _HorasTeoricas = value; }
        }
        [Required(ErrorMessage = "Digite la cantidad de horas prácticas unidad didáctica")]
        public short HorasPracticas {
            get { return _HorasPracticas; }
            set { _HorasPracticas = value; }
        }
        public string NombreAbreviado {
            get { return _NombreAbreviado; }
            set { _NombreAbreviado = value; }
        }

        /// <summary>
        /// TipoMateriaID must hold a non-empty string to pass validation, while NombreTipoMateria
        /// further down is a separate string that nothing here fills from it.
        /// </summary>
        [Required(ErrorMessage = "Debe seleccionar el tipo de la unidad didáctica")]
        public string TipoMateriaID {
            get { return _TipoMateriaID; }
            set { _TipoMateriaID = value; }
        }        
        public short CarreraID {
            get { return _CarreraID; }
            set { _CarreraID = value; }
        }
        public string NombreCapacidadTerminal {
            get { return _NombreCapacidadTerminal; }
            set { _NombreCapacidadTerminal = value; }
        }
        public string ResumenObjetivo {
            get { return _ResumenObjetivo; }
            set { _ResumenObjetivo = value; }
        }
        public string ObjetivoCapacidad {
            get { return _ObjetivoCapacidad; }
            set { _ObjetivoCapacidad = value; }
        }
        public string ColorMateria {
            get { return _ColorMateria; }
            set { _ColorMateria = value; }
        }
        public bool TipoCursoSN {
            get { return _TipoCursoSN; }
            set { _TipoCursoSN = value; }
        }
        public DateTime FechaAlta {
            get { return _FechaAlta; }
            set { _FechaAlta = value; }
        }
        public DateTime FechaUltMod {
            get { return _FechaUltMod; }
            set { _FechaUltMod = value; }
        }
        /// <summary>
        /// The user keys are strings here, unlike the int ones in ENTLeccion and
        /// ENTMateriaPrerrequisito, so values moving between them need conversion.
        /// </summary>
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
        /// A plain int set by the caller; nothing here computes it from any list, so it can
        /// disagree with the actual number of items.
        /// </summary>
        public int CantidadTemas {
            get { return _CantidadTemas; }
            set { _CantidadTemas = value; }
        }
        public string NombreTipoMateria {
            get { return _NombreTipoMateria; }
            set { _NombreTipoMateria = value; }
        }
        /// <summary>
        /// Defaults to false until a caller sets it.
        /// </summary>
        public bool MateriaModoSubsanacion {
            get { return _MateriaModoSubsanacion; }
            set { _MateriaModoSubsanacion = value; }
        }
    }
}
