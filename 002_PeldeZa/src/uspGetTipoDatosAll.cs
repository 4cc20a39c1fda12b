/*
 * Holds one record of six values in get/set properties (an int, a short and four strings), each
 * stored as given without checks.
 */
using System.Data.SqlClient;
using System.ComponentModel.DataAnnotations;
using System.Collections.Concurrent;

namespace PeldeZa
{
    public class uspGetTipoDatosAll
    {
        public uspGetTipoDatosAll()
        {
        }

        private int _TipoDatosID;
        public int TipoDatosID
        {
            get
            {
                return _TipoDatosID;
            }
            set
            {
                _TipoDatosID = value;
            }
        }

        private string _Codigo;
        public string Codigo
        {
            get
            {
                return _Codigo;
            }
            set
            {
                _Codigo = value;
            }
        }

        /// <summary>
        /// PadreID is a short while TipoDatosID is an int, so a value above 32767 fits TipoDatosID
        /// but cannot be stored here without an unchecked wrap; for example, 40000 becomes -25536.
        /// An unset value reads 0.
        /// </summary>
        private short _PadreID;
        public short PadreID
        {
            get
            {
                return _PadreID;
            }
            set
            {
                _PadreID = value;
            }
        }

        /// <summary>
        /// TipoID and TipoGrupoID are strings, so they default to null and compare as text.
        /// </summary>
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

        private string _TipoGrupoID;
        public string TipoGrupoID
        {
            get
            {
                return _TipoGrupoID;
            }
            set
            {
                _TipoGrupoID = value;
            }
        }
    }
}
