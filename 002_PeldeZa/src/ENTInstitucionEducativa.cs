/*
 * Holds one educational institution record as a plain object with no logic or validation;
 * identifier and code fields are free strings, so no format or length is checked here.
 */
namespace PeldeZa
{
    using System;

    public class ENTInstitucionEducativa
    {
        public int InstitucionID
        {
            get;
            set;
        }

        public string TipoInstitucionID
        {
            get;
            set;
        }

        public string TipoGestionID
        {
            get;
            set;
        }

        public string NombreInstitucion
        {
            get;
            set;
        }

        public string UbigeoID
        {
            get;
            set;
        }

        public string CodigoModular
        {
            get;
            set;
        }

        public DateTime FechaAlta
        {
            get;
            set;
        }

        public DateTime FechaUltMod
        {
            get;
            set;
        }

        public string UsuarioAltaID
        {
            get;
            set;
        }

        public string UsuarioModID
        {
            get;
            set;
        }

        public short SucursalID
        {
            get;
            set;
        }

        public string EmpresaID
        {
            get;
            set;
        }

        /// <summary>
        /// A separate text field beside UbigeoID that is neither looked up nor kept in step with it
        /// here.
        /// </summary>
        public string DescriUbigeo
        {
            get;
            set;
        }
    }
}
