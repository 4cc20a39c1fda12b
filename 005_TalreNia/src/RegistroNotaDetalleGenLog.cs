/*
 * Stores one entry holding the detail, record, criterion and student keys with a value, audit
 * fields and an Accion text, as plain get/set properties with no object references. Its members
 * largely match RegistroNotaDetalleGen, but here Nota is nullable and UsuarioAltaID is
 * Nullable<int> rather than a string, so copying between the two needs explicit conversion. A new
 * instance holds 0 in RegistroNotasDetalleID and null elsewhere.
 */
using System;

namespace TalreNia
{
    public class RegistroNotaDetalleGenLog
    {
        #region Propiedades

        /// <summary>
        /// Non-nullable, unlike the nullable RegistroNotasDetalleID in RegistroNotaDetalleGenMod;
        /// it starts at 0.
        /// </summary>
        private int _registroNotasDetalleID = default(int);
        public int RegistroNotasDetalleID
        {
            get
            {
                return _registroNotasDetalleID;
            }
            set
            {
                _registroNotasDetalleID = value;
            }
        }
        private Nullable<int> _registroNotasID = default(Nullable<int>);
        public Nullable<int> RegistroNotasID
        {
            get
            {
                return _registroNotasID;
            }
            set
            {
                _registroNotasID = value;
            }
        }
        private Nullable<int> _criterioID = default(Nullable<int>);
        public Nullable<int> CriterioID
        {
            get
            {
                return _criterioID;
            }
            set
            {
                _criterioID = value;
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
        /// Null here is a valid state distinct from 0m. Code moving this into
        /// RegistroNotaDetalleGen.Nota must decide what a null becomes, since casting a null value
        /// to decimal throws InvalidOperationException.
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
        /// An int? rather than the string used by UsuarioModID and by the other classes, so a
        /// string user value must be parsed before it fits; int.Parse throws FormatException on
        /// non-numeric text.
        /// </summary>
        private Nullable<int> _usuarioAltaID = default(Nullable<int>);
        public Nullable<int> UsuarioAltaID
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
        /// <summary>
        /// Free text, with no fixed set of values checked here; null and empty are accepted.
        /// </summary>
        private string _accion = default(string);
        public string Accion
        {
            get
            {
                return _accion;
            }
            set
            {
                _accion = value;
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
