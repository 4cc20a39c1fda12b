/*
 * Stores one before-and-after pair of nullable decimal values tied to a detail row and a student,
 * with the modifying user, a creation date, and branch and company fields, all as plain get/set
 * properties. Nothing here computes or compares the two values; a caller fills both. A new
 * instance has RegistroNotasDetalleModID 0 and every other property null.
 */
using System;

namespace TalreNia
{
    public class RegistroNotaDetalleGenMod
    {
        #region Propiedades

        private int _registroNotasDetalleModID = default(int);
        public int RegistroNotasDetalleModID
        {
            get
            {
                return _registroNotasDetalleModID;
            }
            set
            {
                _registroNotasDetalleModID = value;
            }
        }
        /// <summary>
        /// Nullable here, while RegistroNotasDetalleID in RegistroNotaDetalleGen is a plain int. An
        /// int assigns here implicitly, but going back needs a cast that throws
        /// InvalidOperationException when this is null.
        /// </summary>
        private Nullable<int> _registroNotasDetalleID = default(Nullable<int>);
        public Nullable<int> RegistroNotasDetalleID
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
        /// NotaAnterior and NotaNueva are independent: either may be null, and they may be equal,
        /// for example both 15, with nothing here rejecting the pair.
        /// </summary>
        private Nullable<decimal> _notaAnterior = default(Nullable<decimal>);
        public Nullable<decimal> NotaAnterior
        {
            get
            {
                return _notaAnterior;
            }
            set
            {
                _notaAnterior = value;
            }
        }
        private Nullable<decimal> _notaNueva = default(Nullable<decimal>);
        public Nullable<decimal> NotaNueva
        {
            get
            {
                return _notaNueva;
            }
            set
            {
                _notaNueva = value;
            }
        }
        /// <summary>
        /// Only a creation date is held; the class has no FechaUltMod or UsuarioAltaID.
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
