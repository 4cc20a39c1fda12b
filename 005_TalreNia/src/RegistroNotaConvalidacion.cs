/*
 * Stores one record of IDs, a nullable decimal, dates and free-text fields as plain mutable
 * properties. Each property sits on a private field with no validation, conversion or change
 * notification, so whatever a caller assigns is returned unchanged. The class has only the
 * implicit parameterless constructor. A new instance carries 0 in RegistroNotasConvalidacionID and
 * null in every other property. Equals is not overridden, so two instances with identical values
 * still compare unequal unless they are the same object.
 */
using System;

namespace TalreNia
{
    public class RegistroNotaConvalidacion
    {
        #region Propiedades

        /// <summary>
        /// The only non-nullable field. It starts at 0 and nothing in the class assigns it, so any
        /// other value has to come from a caller.
        /// </summary>
        private int _registroNotasConvalidacionID = default(int);
        public int RegistroNotasConvalidacionID
        {
            get
            {
                return _registroNotasConvalidacionID;
            }
            set
            {
                _registroNotasConvalidacionID = value;
            }
        }
        /// <summary>
        /// Nullable&lt;short&gt; accepts null or -32768 to 32767. An int must be cast to fit, and
        /// in the default unchecked context (short)40000 becomes -25536 instead of failing.
        /// </summary>
        private Nullable<short> _periodoID = default(Nullable<short>);
        public Nullable<short> PeriodoID
        {
            get
            {
                return _periodoID;
            }
            set
            {
                _periodoID = value;
            }
        }
        /// <summary>
        /// Nullable&lt;byte&gt; only spans 0 to 255, so an unchecked cast wraps: (byte)300 stores
        /// 44.
        /// </summary>
        private Nullable<byte> _semestreID = default(Nullable<byte>);
        public Nullable<byte> SemestreID
        {
            get
            {
                return _semestreID;
            }
            set
            {
                _semestreID = value;
            }
        }
        private Nullable<short> _carreraID = default(Nullable<short>);
        public Nullable<short> CarreraID
        {
            get
            {
                return _carreraID;
            }
            set
            {
                _carreraID = value;
            }
        }
        private Nullable<short> _materiaID = default(Nullable<short>);
        public Nullable<short> MateriaID
        {
            get
            {
                return _materiaID;
            }
            set
            {
                _materiaID = value;
            }
        }
        private Nullable<int> _alumnoID = default(Nullable<int>);
        public Nullable<int> AlumnoID
        {
            get
            {
                return _alumnoID;
            }
            set
            {
                _alumnoID = value;
            }
        }
        /// <summary>
        /// Null and 0 are distinct here. HasValue stays false until a value, including 0m, is
        /// assigned, so readers must test HasValue or use GetValueOrDefault before arithmetic.
        /// </summary>
        private Nullable<decimal> _nota = default(Nullable<decimal>);
        public Nullable<decimal> Nota
        {
            get
            {
                return _nota;
            }
            set
            {
                _nota = value;
            }
        }
        /// <summary>
        /// Stored exactly as given, including its DateTimeKind; nothing here converts between local
        /// and UTC time.
        /// </summary>
        private Nullable<System.DateTime> _fechaNota = default(Nullable<System.DateTime>);
        public Nullable<System.DateTime> FechaNota
        {
            get
            {
                return _fechaNota;
            }
            set
            {
                _fechaNota = value;
            }
        }
        private string _observaciones = default(string);
        public string Observaciones
        {
            get
            {
                return _observaciones;
            }
            set
            {
                _observaciones = value;
            }
        }
        /// <summary>
        /// Neither this date nor FechaUltMod is filled in automatically on creation or change, so a
        /// caller that wants them populated must assign them.
        /// </summary>
        private Nullable<System.DateTime> _fechaAlta = default(Nullable<System.DateTime>);
        public Nullable<System.DateTime> FechaAlta
        {
            get
            {
                return _fechaAlta;
            }
            set
            {
                _fechaAlta = value;
            }
        }
        private Nullable<System.DateTime> _fechaUltMod = default(Nullable<System.DateTime>);
        public Nullable<System.DateTime> FechaUltMod
        {
            get
            {
                return _fechaUltMod;
            }
            set
            {
                _fechaUltMod = value;
            }
        }
        /// <summary>
        /// The user fields are free strings with no format or length check, and null is allowed.
        /// </summary>
        private string _usuarioAltaID = default(string);
        public string UsuarioAltaID
        {
            get
            {
                return _usuarioAltaID;
            }
            set
            {
                _usuarioAltaID = value;
            }
        }
        private string _usuarioModID = default(string);
        public string UsuarioModID
        {
            get
            {
                return _usuarioModID;
            }
            set
            {
                _usuarioModID = value;
            }
        }
        private Nullable<byte> _turnoID = default(Nullable<byte>);
        public Nullable<byte> TurnoID
        {
            get
            {
                return _turnoID;
            }
            set
            {
                _turnoID = value;
            }
        }
        /// <summary>
        /// SeccionID is a string while the IDs around it are numeric, so it compares as text, where
        /// "2" and "02" differ.
        /// </summary>
        private string _seccionID = default(string);
        public string SeccionID
        {
            get
            {
                return _seccionID;
            }
            set
            {
                _seccionID = value;
            }
        }
        /// <summary>
        /// Independent of AlumnoID: setting one does not touch the other, so keeping them
        /// consistent is left to the caller.
        /// </summary>
        private Nullable<int> _matriculaDetalleID = default(Nullable<int>);
        public Nullable<int> MatriculaDetalleID
        {
            get
            {
                return _matriculaDetalleID;
            }
            set
            {
                _matriculaDetalleID = value;
            }
        }
        private Nullable<short> _sucursalID = default(Nullable<short>);
        public Nullable<short> SucursalID
        {
            get
            {
                return _sucursalID;
            }
            set
            {
                _sucursalID = value;
            }
        }
        private string _empresaID = default(string);
        public string EmpresaID
        {
            get
            {
                return _empresaID;
            }
            set
            {
                _empresaID = value;
            }
        }

        #endregion
    }
}
