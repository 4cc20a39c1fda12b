/*
 * Holds one record of thirty-six fields as get/set properties that store and return values
 * unchanged, with no validation or derived values. Nullable value types (int?, short?, DateTime?)
 * let a caller tell an absent value from zero or a default date, and strings are null until set.
 * The object is filled field by field after the empty constructor runs, so every property is
 * independent and no call order is required.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace PeldeZa
{
    public class ENTPariente
    {
        /// <summary>
        /// _ParienteID is a plain int, so an unset instance reports 0 rather than null, unlike the
        /// nullable _ID and _AlumnoID; an unset value can only be recognised as 0.
        /// </summary>
        private int _ParienteID;
        private string _TipoPersonaID;
        /// <summary>
        /// Nullable, so a record can exist without this value; HasValue stays false until something
        /// is assigned.
        /// </summary>
        private int? _AlumnoID;
        private string _ApellidoPaterno;
        private string _ApellidoMaterno;
        private string _Nombres;
        private string _EstadoCivil;
        private string _Sexo;
        private string _UbigeoID;
        private string _Direccion;
        private string _ReferenciaDireccion;
        private string _TipoDocumentoID;
        private string _NroDocumento;
        /// <summary>
        /// A null _FechaNacimiento means no date was given; reading .Value while it is null throws
        /// InvalidOperationException, so check HasValue first.
        /// </summary>
        private DateTime? _FechaNacimiento;
        private string _LugarNacimiento;
        private string _TelefonoFijo;
        private string _TelefonoMovil;
        private string _Email;
        private string _ObservacionesSalud;
        /// <summary>
        /// short? limits the value to -32768..32767, so a larger int must be range-checked before
        /// it is cast and assigned.
        /// </summary>
        private short? _ProfesionID;
        private string _LugarTrabajo;
        private DateTime? _FechaRegistro;
        private string _GradoInstruccionID;
        private string _ParentescoTutor;
        private DateTime? _FechaEncuesta;
        /// <summary>
        /// Every date in this class is DateTime?, so an unset date is null here, whereas FechaAlta
        /// and FechaUltMod in ENTPensun and ENTPedidoRecetaArticulo are non-nullable and default to
        /// DateTime.MinValue.
        /// </summary>
        private DateTime? _FechaAlta;
        private DateTime? _FechaUltMod;
        /// <summary>
        /// UsuarioAltaID and UsuarioModID are strings here but int in ENTPedidoRecetaArticulo, so
        /// moving values between the two needs a conversion, and that conversion can fail on
        /// non-numeric text.
        /// </summary>
        private string _UsuarioAltaID;
        private string _UsuarioModID;
        /// <summary>
        /// _ID is stored apart from _ParienteID and is nullable; nothing in this class keeps the
        /// two in step.
        /// </summary>
        private int? _ID;
        private string _TipoParienteID;
        /// <summary>
        /// SucursalID is short? here but a non-nullable short in ENTPedidoRecetaArticulo and
        /// ENTPensun, so copying from this class into those needs a null check or a default.
        /// </summary>
        private short? _SucursalID;
        private string _EmpresaID;
        /// <summary>
        /// Nothing in this class computes the two Descri fields from UbigeoID or TipoParienteID;
        /// they stay null unless a caller fills them.
        /// </summary>
        private string _DescriUbigeoDireccion;
        private string _DescriTipoPariente;
        /// <summary>
        /// A bool defaults to false, so a fresh instance reads false rather than an unknown state.
        /// </summary>
        private bool _EmitirComprobanteVenta;

        public ENTPariente()
        {
        }

        public int ParienteID
        {
            get
            {
                return _ParienteID;
            }
            set
            {
                _ParienteID = value;
            }
        }

        public string TipoPersonaID
        {
            get
            {
                return _TipoPersonaID;
            }
            set
            {
                _TipoPersonaID = value;
            }
        }

        public int? AlumnoID
        {
            get
            {
                return _AlumnoID;
            }
            set
            {
                _AlumnoID = value;
            }
        }

        public string ApellidoPaterno
        {
            get
            {
                return _ApellidoPaterno;
            }
            set
            {
                _ApellidoPaterno = value;
            }
        }

        public string ApellidoMaterno
        {
            get
            {
                return _ApellidoMaterno;
            }
            set
            {
                _ApellidoMaterno = value;
            }
        }

        public string Nombres
        {
            get
            {
                return _Nombres;
            }
            set
            {
                _Nombres = value;
            }
        }

        public string EstadoCivil
        {
            get
            {
                return _EstadoCivil;
            }
            set
            {
                _EstadoCivil = value;
            }
        }

        public string Sexo
        {
            get
            {
                return _Sexo;
            }
            set
            {
                _Sexo = value;
            }
        }

        public string UbigeoID
        {
            get
            {
                return _UbigeoID;
            }
            set
            {
                _UbigeoID = value;
            }
        }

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

        public string ReferenciaDireccion
        {
            get
            {
                return _ReferenciaDireccion;
            }
            set
            {
                _ReferenciaDireccion = value;
            }
        }

        public string TipoDocumentoID
        {
            get
            {
                return _TipoDocumentoID;
            }
            set
            {
                _TipoDocumentoID = value;
            }
        }

        public string NroDocumento
        {
            get
            {
                return _NroDocumento;
            }
            set
            {
                _NroDocumento = value;
            }
        }

        /// <summary>
        /// Returns the stored value as is; there is no range check, so a future date or
        /// DateTime.MinValue is accepted.
        /// </summary>
        public DateTime? FechaNacimiento
        {
            get
            {
                return _FechaNacimiento;
            }
            set
            {
                _FechaNacimiento = value;
            }
        }

        public string LugarNacimiento
        {
            get
            {
                return _LugarNacimiento;
            }
            set
            {
                _LugarNacimiento = value;
            }
        }

        public string TelefonoFijo
        {
            get
            {
                return _TelefonoFijo;
            }
            set
            {
                _TelefonoFijo = value;
            }
        }

        public string TelefonoMovil
        {
            get
            {
                return _TelefonoMovil;
            }
            set
            {
                _TelefonoMovil = value;
            }
        }

        /// <summary>
        /// Stored without format checking, so any string, including null or empty, is accepted and
        /// returned.
        /// </summary>
        public string Email
        {
            get
            {
                return _Email;
            }
            set
            {
                _Email = value;
            }
        }

        public string ObservacionesSalud
        {
            get
            {
                return _ObservacionesSalud;
            }
            set
            {
                _ObservacionesSalud = value;
            }
        }

        public short? ProfesionID
        {
            get
            {
                return _ProfesionID;
            }
            set
            {
                _ProfesionID = value;
            }
        }

        public string LugarTrabajo
        {
            get
            {
                return _LugarTrabajo;
            }
            set
            {
                _LugarTrabajo = value;
            }
        }

        public DateTime? FechaRegistro
        {
            get
            {
                return _FechaRegistro;
            }
            set
            {
                _FechaRegistro = value;
            }
        }

        public string GradoInstruccionID
        {
            get
            {
                return _GradoInstruccionID;
            }
            set
            {
                _GradoInstruccionID = value;
            }
        }

        public string ParentescoTutor
        {
            get
            {
                return _ParentescoTutor;
            }
            set
            {
                _ParentescoTutor = value;
            }
        }

        public DateTime? FechaEncuesta
        {
            get
            {
                return _FechaEncuesta;
            }
            set
            {
                _FechaEncuesta = value;
            }
        }

        public DateTime? FechaAlta
        {
            get
            {
                return _FechaAlta;
            }
            set
            {
                _FechaAlta = value;
            }
        }

        public DateTime? FechaUltMod
        {
            get
            {
                return _FechaUltMod;
            }
            set
            {
                _FechaUltMod = value;
            }
        }

        public string UsuarioAltaID
        {
            get
            {
                return _UsuarioAltaID;
            }
            set
            {
                _UsuarioAltaID = value;
            }
        }

        public string UsuarioModID
        {
            get
            {
                return _UsuarioModID;
            }
            set
            {
                _UsuarioModID = value;
            }
        }

        public int? ID
        {
            get
            {
                return _ID;
            }
            set
            {
                _ID = value;
            }
        }

        /// <summary>
        /// TipoParienteID and DescriTipoPariente are set independently; changing one does not
        /// update the other.
        /// </summary>
        public string TipoParienteID
        {
            get
            {
                return _TipoParienteID;
            }
            set
            {
                _TipoParienteID = value;
            }
        }

        public short? SucursalID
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

        public string EmpresaID
        {
            get
            {
                return _EmpresaID;
            }
            set
            {
                _EmpresaID = value;
            }
        }


        public string DescriUbigeoDireccion
        {
            get
            {
                return _DescriUbigeoDireccion;
            }
            set
            {
                _DescriUbigeoDireccion = value;
            }
        }

        public string DescriTipoPariente
        {
            get
            {
                return _DescriTipoPariente;
            }
            set
            {
                _DescriTipoPariente = value;
            }
        }

        public bool EmitirComprobanteVenta
        {
            get
            {
                return _EmitirComprobanteVenta;
            }
            set
            {
                _EmitirComprobanteVenta = value;
            }
        }
    }
}
