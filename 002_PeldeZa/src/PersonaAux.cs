/*
 * Holds one person's identifying, profile and session-related values. It has only an empty
 * constructor and no behaviour, so each property keeps its type default until a caller sets it.
 */
#region

using System;

#endregion

namespace PeldeZa
{
    public class PersonaAux
    {
        public PersonaAux()
        {
        }

        public string UsuarioID { get; set; }
        public int PersonaID { get; set; }
        public int ColaboradorID { get; set; }
        public int AlumnoID { get; set; }
        public string TipoID { get; set; }
        public string ApellidoPaterno { get; set; }
        public string ApellidoMaterno { get; set; }
        public string NombreUsuario { get; set; }
        public string NroDocumento { get; set; }
        public string Sexo { get; set; }
        /// <summary>
        /// Unlike the nullable birth date on Personal, this one cannot be null, so an unset value
        /// reads as DateTime.MinValue.
        /// </summary>
        public DateTime FechaNacimiento { get; set; }
        public string NombresCompletosUsuario { get; set; }
        public string PerfilUsuario { get; set; }
        public string FotoPersonaUrl { get; set; }
        public string Email { get; set; }
        public string MsgAuxSesion { get; set; }
        public short SucursalID { get; set; }
        public string NombreCarrera { get; set; }
        public bool RestablecerPassword { get; set; }
        public string Token { get; set; }
        public bool FotoSN { get; set; }
    }
}
