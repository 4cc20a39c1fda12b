/*
 * Holds one classroom record: a short numeric key, text identifiers for type, location and status,
 * a name, address and color, the branch and company keys, and a list of HorarioAcademico entries.
 * Each property is a plain get and set over its private field, with no validation or conversion,
 * so any value, null included, is stored as given.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace PeldeZa
{
    public class Aula
    {
        public Aula()
        {
            // Starts the schedule list empty so callers can add entries right away without a null
            // check; assigning the property later replaces this list, and assigning null removes
            // it.
            this.HorarioAcademico = new List<HorarioAcademico>();
        }
        /// <summary>
        /// Int16 limits the classroom key to -32768 through 32767, unlike the text keys stored
        /// beside it.
        /// </summary>
        private Int16 _AulaID;
        private String _NombreAula;
        private String _TipoAulaID;
        private String _UbicacionID;
        private String _EstadoID;
        private String _DireccionAula;
        /// <summary>
        /// The color is kept as text; nothing in this class checks its format or turns it into a
        /// Color.
        /// </summary>
        private String _ColorAula;
        private Int16 _SucursalID;
        private String _EmpresaID;
        private List<HorarioAcademico> _HorarioAcademico;

        #region Propiedades

        public Int16 AulaID
        {
            get
            {
                return _AulaID;
            }
            set
            {
                _AulaID = value;
            }
        }

        public String NombreAula
        {
            get
            {
                return _NombreAula;
            }
            set
            {
                _NombreAula = value;
            }
        }

        public String TipoAulaID
        {
            get
            {
                return _TipoAulaID;
            }
            set
            {
                _TipoAulaID = value;
            }
        }

        public String UbicacionID
        {
            get
            {
                return _UbicacionID;
            }
            set
            {
                _UbicacionID = value;
            }
        }

        public String EstadoID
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

        public String DireccionAula
        {
            get
            {
                return _DireccionAula;
            }
            set
            {
                _DireccionAula = value;
            }
        }

        public String ColorAula
        {
            get
            {
                return _ColorAula;
            }
            set
            {
                _ColorAula = value;
            }
        }

        public Int16 SucursalID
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

        public String EmpresaID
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

        public List<HorarioAcademico> HorarioAcademico
        {
            get
            {
                return _HorarioAcademico;
            }
            set
            {
                _HorarioAcademico = value;
            }
        }

        #endregion
    }
}
