/*
 * Holds one record of eight values in get/set properties: two ints, five strings and one decimal,
 * each backed by a private field that its setter overwrites without checks. Nothing links the code
 * properties to their text counterparts, so TipoSueldoID and TipoSueldo, or TipoCondicionID and
 * TipoCondicion, can disagree if a caller sets only one of each pair.
 */
using System.Data.SqlClient;
using System.ComponentModel.DataAnnotations;
using System.Collections.Concurrent;

namespace PeldeZa
{
    public class uspGetSueldoPersonal
    {
        public uspGetSueldoPersonal()
        {
        }

        /// <summary>
        /// Unset, both int identifiers read 0, which cannot be told apart from an explicit 0.
        /// </summary>
        private int _PersonalSueldoID;
        public int PersonalSueldoID
        {
            get
            {
                return _PersonalSueldoID;
            }
            set
            {
                _PersonalSueldoID = value;
            }
        }

        private int _PersonalID;
        public int PersonalID
        {
            get
            {
                return _PersonalID;
            }
            set
            {
                _PersonalID = value;
            }
        }

        private string _NombrePersonal;
        public string NombrePersonal
        {
            get
            {
                return _NombrePersonal;
            }
            set
            {
                _NombrePersonal = value;
            }
        }

        private string _TipoSueldoID;
        public string TipoSueldoID
        {
            get
            {
                return _TipoSueldoID;
            }
            set
            {
                _TipoSueldoID = value;
            }
        }

        private string _TipoCondicionID;
        public string TipoCondicionID
        {
            get
            {
                return _TipoCondicionID;
            }
            set
            {
                _TipoCondicionID = value;
            }
        }

        private string _TipoSueldo;
        public string TipoSueldo
        {
            get
            {
                return _TipoSueldo;
            }
            set
            {
                _TipoSueldo = value;
            }
        }

        private string _TipoCondicion;
        public string TipoCondicion
        {
            get
            {
                return _TipoCondicion;
            }
            set
            {
                _TipoCondicion = value;
            }
        }

        /// <summary>
        /// decimal keeps base-10 amounts exact, so 0.1 plus 0.2 equals 0.3 here, unlike with
        /// double. No sign or range check stops a negative amount, and an unset instance reads 0.
        /// </summary>
        private decimal _MontoSueldo;
        public decimal MontoSueldo
        {
            get
            {
                return _MontoSueldo;
            }
            set
            {
                _MontoSueldo = value;
            }
        }
    }
}
