/*
 * Holds one record of seven values in get/set properties (two shorts, four strings and a bool),
 * each stored and returned unchanged with no checks.
 */
using System.Data.SqlClient;
using System.ComponentModel.DataAnnotations;
using System.Collections.Concurrent;

namespace PeldeZa
{
    public class uspGetTasaEducativaTipoAll
    {
        public uspGetTasaEducativaTipoAll()
        {
        }

        /// <summary>
        /// short limits TasaEducativaTipoID to -32768 through 32767, and an unset instance reads 0.
        /// </summary>
        private short _TasaEducativaTipoID;
        public short TasaEducativaTipoID
        {
            get
            {
                return _TasaEducativaTipoID;
            }
            set
            {
                _TasaEducativaTipoID = value;
            }
        }

        private string _Descripcion;
        public string Descripcion
        {
            get
            {
                return _Descripcion;
            }
            set
            {
                _Descripcion = value;
            }
        }

        /// <summary>
        /// Numeric here, so an unset instance reads 0 rather than null, and that 0 cannot be told
        /// apart from a real value of 0. CtaCnt and NombreCuenta sit beside it as separate strings
        /// that nothing keeps in step with it.
        /// </summary>
        private short _CuentaID;
        public short CuentaID
        {
            get
            {
                return _CuentaID;
            }
            set
            {
                _CuentaID = value;
            }
        }

        /// <summary>
        /// Defaults to false when unset; nothing in the class changes behaviour based on it.
        /// </summary>
        private bool _Editable;
        public bool Editable
        {
            get
            {
                return _Editable;
            }
            set
            {
                _Editable = value;
            }
        }

        private string _EstadoID;
        public string EstadoID
        {
            get
            {
                return _EstadoID;
            }
            set
            {
                _EstadoID = value;
            }
        }

        private string _CtaCnt;
        public string CtaCnt
        {
            get
            {
                return _CtaCnt;
            }
            set
            {
                _CtaCnt = value;
            }
        }

        private string _NombreCuenta;
        public string NombreCuenta
        {
            get
            {
                return _NombreCuenta;
            }
            set
            {
                _NombreCuenta = value;
            }
        }
    }
}
