/*
 * Carries one row of a general search result: a numeric ID with a description, plus a person's
 * surnames, given names, identity document type and number, sex, birth date, contact details, plan
 * type, address, a modular code and a photo URL. The empty constructor sets nothing, so string
 * fields start as null, the numeric ones as zero and FechaNacimiento as DateTime.MinValue until a
 * caller fills them. Every property simply reads or writes its backing field; no member formats,
 * combines or validates the values, so building a full name or checking an email address is left
 * to whoever consumes the object.
 */
using System;

namespace PeldeZa
{
    public class BusquedaGeneral
    {
        public BusquedaGeneral()
        {

        }

        /// <summary>
        /// ID is a full int, while TipoDocumentoID is a short, so the two keys have different
        /// ranges.
        /// </summary>
        private int _ID;
        private string _Descripcion;
        private string _ApellidoPaterno;
        private string _ApellidoMaterno;
        private string _Nombres;
        private short _TipoDocumentoID;
        /// <summary>
        /// The document number is text, which keeps leading zeros and letters that a numeric type
        /// would drop or reject.
        /// </summary>
        private string _NroDocumento;
        private string _Sexo;
        /// <summary>
        /// A DateTime cannot be null, so an unset birth date is DateTime.MinValue;
        /// CNFuncionesEntidad.mpCalcularEdad given that value returns the current year minus one,
        /// because month 1 day 1 is never later in the year than today.
        /// </summary>
        private DateTime _FechaNacimiento;
        private string _Email;
        private string _TelefonoFijo;
        private string _TelefonoMovil;
        private string _TipoPlanID;
        private string _Direccion;
        private string _CodigoModular;
        /// <summary>
        /// Stored as given; nothing here checks that it points to an existing image.
        /// </summary>
        private string _FotoPersonaUrl;

        #region Propiedades

        public int ID
        {
            get
            {
                return _ID;
            }
            set
            {
                _ID = value;
            }
        }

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

        public string ApellidoPaterno
        {
            get
            {
                return _ApellidoPaterno;
            }
            set
            {
                _ApellidoPaterno = value;
            }
        }

        public string ApellidoMaterno
        {
            get
            {
                return _ApellidoMaterno;
            }
            set
            {
                _ApellidoMaterno = value;
            }
        }

        public string Nombres
        {
            get
            {
                return _Nombres;
            }
            set
            {
                _Nombres = value;
            }
        }

        public short TipoDocumentoID
        {
            get
            {
                return _TipoDocumentoID;
            }
            set
            {
                _TipoDocumentoID = value;
            }
        }

        public string NroDocumento
        {
            get
            {
                return _NroDocumento;
            }
            set
            {
                _NroDocumento = value;
            }
        }

        public string Sexo
        {
            get
            {
                return _Sexo;
            }
            set
            {
                _Sexo = value;
            }
        }

        public DateTime FechaNacimiento
        {
            get
            {
                return _FechaNacimiento;
            }
            set
            {
                _FechaNacimiento = value;
            }
        }

        public string Email
        {
            get
            {
                return _Email;
            }
            set
            {
                _Email = value;
            }
        }

        public string TelefonoFijo
        {
            get
            {
                return _TelefonoFijo;
            }
            set
            {
                _TelefonoFijo = value;
            }
        }

        public string TelefonoMovil
        {
            get
            {
                return _TelefonoMovil;
            }
            set
            {
                _TelefonoMovil = value;
            }
        }


        public string TipoPlanID
        {
            get
            {
                return _TipoPlanID;
            }
            set
            {
                _TipoPlanID = value;
            }
        }

        public string Direccion
        {
            get
            {
                return _Direccion;
            }
            set
            {
                _Direccion = value;
            }
        }

        public string CodigoModular
        {
            get
            {
                return _CodigoModular;
            }
            set
            {
                _CodigoModular = value;
            }
        }

        public string FotoPersonaUrl
        {
            get
            {
                return _FotoPersonaUrl;
            }
            set
            {
                _FotoPersonaUrl = value;
            }
        }

        #endregion
    }
}
