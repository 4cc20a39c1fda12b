/*
 * Holds one record of six values in get/set properties, an int and five strings, each stored and
 * returned unchanged.
 */
using System.Data.SqlClient;
using System.ComponentModel.DataAnnotations;
using System.Collections.Concurrent;

namespace PeldeZa
{
    public class uspGetTipoModBibliotecaXTipo
    {
        public uspGetTipoModBibliotecaXTipo()
        {
        }

        /// <summary>
        /// Unset, this reads 0, and every string property reads null until assigned.
        /// </summary>
        private int _TipoModBibliotecaID;
        public int TipoModBibliotecaID
        {
            get
            {
                return _TipoModBibliotecaID;
            }
            set
            {
                _TipoModBibliotecaID = value;
            }
        }

        private string _TipoID;
        public string TipoID
        {
            get
            {
                return _TipoID;
            }
            set
            {
                _TipoID = value;
            }
        }

        private string _Nombre;
        public string Nombre
        {
            get
            {
                return _Nombre;
            }
            set
            {
                _Nombre = value;
            }
        }

        /// <summary>
        /// PaisOrigen and NombrePais are separate strings; setting one never fills or checks the
        /// other, so they agree only when the caller assigns both.
        /// </summary>
        private string _PaisOrigen;
        public string PaisOrigen
        {
            get
            {
                return _PaisOrigen;
            }
            set
            {
                _PaisOrigen = value;
            }
        }

        private string _NombrePais;
        public string NombrePais
        {
            get
            {
                return _NombrePais;
            }
            set
            {
                _NombrePais = value;
            }
        }

        /// <summary>
        /// Observacion has no length or content limit in this class; an empty string and null are
        /// both accepted and remain distinct.
        /// </summary>
        private string _Observacion;
        public string Observacion
        {
            get
            {
                return _Observacion;
            }
            set
            {
                _Observacion = value;
            }
        }
    }
}
