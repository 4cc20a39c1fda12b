/*
 * Holds one educational institution as a settable record: a numeric identifier, TipoInstitucionID
 * and TipoGestionID codes, a name, UbigeoID and CodigoModular as strings, audit dates and users,
 * and branch and company keys. It only stores values, so any validation of codes or names has to
 * happen in the calling code.
 */
using System;

namespace PeldeZa
{
    public class InstitucionEducativa
    {
        public InstitucionEducativa() { }

        private int institucionID;
        public int InstitucionID
        {
            get { return institucionID; }
            set { institucionID = value; }
        }

        private string tipoInstitucionID;
        public string TipoInstitucionID
        {
            get { return tipoInstitucionID; }
            set { tipoInstitucionID = value; }
        }

        private string tipoGestionID;
        public string TipoGestionID
        {
            get { return tipoGestionID; }
            set { tipoGestionID = value; }
        }

        private string nombreInstitucion;
        public string NombreInstitucion
        {
            get { return nombreInstitucion; }
            set { nombreInstitucion = value; }
        }

        private string ubigeoID;
        public string UbigeoID
        {
            get { return ubigeoID; }
            set { ubigeoID = value; }
        }

        /// <summary>
        /// CodigoModular and UbigeoID are strings, so leading zeros survive where an int field
        /// would drop them; for example, 0012 stays four characters.
        /// </summary>
        private string codigoModular;
        public string CodigoModular
        {
            get { return codigoModular; }
            set { codigoModular = value; }
        }

        /// <summary>
        /// FechaAlta and FechaUltMod default to DateTime.MinValue, and nothing here updates
        /// FechaUltMod when other properties change.
        /// </summary>
        private DateTime fechaAlta;
        public DateTime FechaAlta
        {
            get { return fechaAlta; }
            set { fechaAlta = value; }
        }

        private DateTime fechaUltMod;
        public DateTime FechaUltMod
        {
            get { return fechaUltMod; }
            set { fechaUltMod = value; }
        }

        private string usuarioAltaID;
        public string UsuarioAltaID
        {
            get { return usuarioAltaID; }
            set { usuarioAltaID = value; }
        }

        /// <summary>
        /// The user identifiers are strings that start as null, and no code here fills them when
        /// the dates are set.
        /// </summary>
        private string usuarioModID;
        public string UsuarioModID
        {
            get { return usuarioModID; }
            set { usuarioModID = value; }
        }

        private short sucursalID;
        public short SucursalID
        {
            get { return sucursalID; }
            set { sucursalID = value; }
        }

        private string empresaID;
        public string EmpresaID
        {
            get { return empresaID; }
            set { empresaID = value; }
        }
    }
}
