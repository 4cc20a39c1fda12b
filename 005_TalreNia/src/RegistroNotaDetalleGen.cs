/*
 * Stores one decimal value for a pairing of record, criterion and student as plain get/set
 * properties, alongside audit fields and object references to a CriterioNota and a RegistroNota.
 * Nothing keeps RegistroNotasID in step with RegistroNota, or CriterioID with CriterioNota; each
 * ID and reference is stored independently. A new instance holds 0 in RegistroNotasDetalleID and
 * in Nota, and null in everything else.
 */
using System;

namespace TalreNia
{
    public class RegistroNotaDetalleGen
    {
        #region Propiedades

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
        /// <summary>
        /// Nullable, so a row may carry no criterion, and no check ties a non-null value to an
        /// existing one.
        /// </summary>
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
        /// Unlike the nullable Nota in RegistroNotaDetalleGenLog, this one cannot be null, so an
        /// unset value reads as 0 and cannot be told apart from an assigned 0. Assigning a
        /// Nullable&lt;decimal&gt; here needs an explicit conversion, and converting a null one
        /// throws InvalidOperationException.
        /// </summary>
        private decimal _nota = default(decimal);
        public decimal Nota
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
        /// Held as a string here, while RegistroNotaDetalleGenLog keeps UsuarioAltaID as
        /// Nullable&lt;int&gt;.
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
        /// <summary>
        /// SucursalID is limited to the short range, -32768 to 32767.
        /// </summary>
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

        /// <summary>
        /// Both references are virtual, so a derived type can override their accessors. The base
        /// versions only read and write their fields, start null and load nothing.
        /// </summary>
        private CriterioNota _criterioNota;
        public virtual CriterioNota CriterioNota
        {
            get
            {
                return _criterioNota;
            }
            set
            {
                _criterioNota = value;
            }
        }
        private RegistroNota _registroNota;
        public virtual RegistroNota RegistroNota
        {
            get
            {
                return _registroNota;
            }
            set
            {
                _registroNota = value;
            }
        }

        #endregion

    }
}
