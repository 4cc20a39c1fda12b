/*
 * Holds one person record as a plain mutable object with public auto-properties and no logic, so
 * callers may set or read the fields in any order. Strings and the three nullable dates start as
 * null. The numeric fields start at zero and the flag at false, so an unset value reads the same
 * as one set to zero.
 */
using System;

namespace PeldeZa
{
    public class uspGetPersonasXIDMultiple
    {
        public int PersonalID { get; set; }
        public string UsuarioID { get; set; }
        public string ApellidoPaterno { get; set; }
        public string ApellidoMaterno { get; set; }
        public string NombresPersonal { get; set; }
        public string NombreCompletoPersonal { get; set; }
        public string Direccion { get; set; }
        public string ReferenciaDireccion { get; set; }
        public string Sexo { get; set; }
        public string TipoDocumentoID { get; set; }
        public string NroDocumento { get; set; }
        public DateTime? FechaNacimiento { get; set; }
        public string TelefonoFijo { get; set; }
        public string TelefonoMovil { get; set; }
        public string Email { get; set; }
        public short ProfesionID { get; set; }
        public string UltimoTitulo { get; set; }
        public string EstadoCivil { get; set; }
        /// <summary>
        /// A byte holds only 0 to 255, so a larger int must be cast explicitly: unchecked, 300
        /// wraps to 44, and in a checked context the cast throws.
        /// </summary>
        public byte AniosExperiencia { get; set; }
        public DateTime? FechaEntrada { get; set; }
        public DateTime? FechaSalida { get; set; }
        public string EstadoID { get; set; }
        public short AreaID { get; set; }
        public short SucursalID { get; set; }
        public bool ExcluirCotejoConAgenda { get; set; }
    }
}
