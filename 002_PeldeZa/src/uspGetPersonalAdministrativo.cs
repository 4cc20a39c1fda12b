/*
 * Carries eight values through get/set properties over private fields, mixing Int32 and Int16
 * identifiers with strings and one nullable date.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace PeldeZa
{
    public class uspGetPersonalAdministrativo
    {
        private Int32 _PersonalRolID;
        private Int32 _PersonalID;
        private String _UsuarioID;
        /// <summary>
        /// Int16, narrower than the Int32 PersonalRolID and PersonalID fields.
        /// </summary>
        private Int16 _RolID;
        private String _NombresPersonal;
        private String _EstadoID;
        /// <summary>
        /// Nullable, unlike the DateTime fields in the other classes here, so a missing date is
        /// null, and code should check HasValue before reading Value.
        /// </summary>
        private DateTime? _FechaEntrada;
        private String _Sexo;

        /// <summary>
        /// Strings and FechaEntrada start null, and the numeric fields start at 0.
        /// </summary>
        public uspGetPersonalAdministrativo() { }

        public Int32 PersonalRolID { get { return _PersonalRolID; } set { _PersonalRolID = value; } }
        public Int32 PersonalID { get { return _PersonalID; } set { _PersonalID = value; } }
        public String UsuarioID { get { return _UsuarioID; } set { _UsuarioID = value; } }
        public Int16 RolID { get { return _RolID; } set { _RolID = value; } }
        public String NombresPersonal { get { return _NombresPersonal; } set { _NombresPersonal = value; } }
        public String EstadoID { get { return _EstadoID; } set { _EstadoID = value; } }
        public DateTime? FechaEntrada { get { return _FechaEntrada; } set { _FechaEntrada = value; } }
        public String Sexo { get { return _Sexo; } set { _Sexo = value; } }
    }
}
