/*
 * Holds one row of ten values in get/set properties: two bools, seven strings and a byte, each
 * stored exactly as given. Valor and Valor2 are strings, so any numeric or date content in them
 * must be parsed by the reader, and a failed parse is the reader's to handle.
 */
using System.Data.SqlClient;
using System.ComponentModel.DataAnnotations;
using System.Collections.Concurrent;

namespace PeldeZa
{
    public class uspGetTablaGenerica
    {
        public uspGetTablaGenerica()
        {
        }

        /// <summary>
        /// Unset, both CampoTitulo and Visible read false until a caller assigns them.
        /// </summary>
        private bool _CampoTitulo;
        public bool CampoTitulo
        {
            get
            {
                return _CampoTitulo;
            }
            set
            {
                _CampoTitulo = value;
            }
        }

        private string _Identificador;
        public string Identificador
        {
            get
            {
                return _Identificador;
            }
            set
            {
                _Identificador = value;
            }
        }

        private string _CampoID;
        public string CampoID
        {
            get
            {
                return _CampoID;
            }
            set
            {
                _CampoID = value;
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

        private string _Valor;
        public string Valor
        {
            get
            {
                return _Valor;
            }
            set
            {
                _Valor = value;
            }
        }

        /// <summary>
        /// Valor2 is independent of Valor; setting one leaves the other unchanged, including when
        /// it is null.
        /// </summary>
        private string _Valor2;
        public string Valor2
        {
            get
            {
                return _Valor2;
            }
            set
            {
                _Valor2 = value;
            }
        }

        /// <summary>
        /// byte ranges from 0 to 255, so Orden holds at most 256 distinct values, and an unchecked
        /// cast of 256 wraps to 0.
        /// </summary>
        private byte _Orden;
        public byte Orden
        {
            get
            {
                return _Orden;
            }
            set
            {
                _Orden = value;
            }
        }

        private string _DescripcionAux;
        public string DescripcionAux
        {
            get
            {
                return _DescripcionAux;
            }
            set
            {
                _DescripcionAux = value;
            }
        }

        private bool _Visible;
        public bool Visible
        {
            get
            {
                return _Visible;
            }
            set
            {
                _Visible = value;
            }
        }

        private string _EmpresaID;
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
    }
}
