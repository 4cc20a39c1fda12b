/*
 * Plain data holder for a staff member's personal, contact, job and account fields, without
 * behavior. Nullable dates come through the System import.
 */
using System;

namespace PeldeZa
{
    public class ENTGetVerificarDatosPersona_Result
    {
        public int PersonalID { get; set; }
        public string UsuarioID { get; set; }
        public string ApellidoPaterno { get; set; }
        public string ApellidoMaterno { get; set; }
        public string NombresPersonal { get; set; }
        public string NombresCompletosPersona { get; set; }
        public string Direccion { get; set; }
        public string ReferenciaDireccion { get; set; }
        /// <summary>
        /// TipoDocumentoID is a string here but a short in the student class, so the two cannot be
        /// copied across directly.
        /// </summary>
        public string TipoDocumentoID { get; set; }
        public string NroDocumento { get; set; }
        public Nullable<System.DateTime> FechaNacimiento { get; set; }
        public string TelefonoFijo { get; set; }
        public string TelefonoMovil { get; set; }
        public string Sexo { get; set; }
        public string Email { get; set; }
        public short ProfesionID { get; set; }
        public string UltimoTitulo { get; set; }
        /// <summary>
        /// A byte, so years of experience can only be 0 to 255.
        /// </summary>
        public byte AniosExperiencia { get; set; }
        /// <summary>
        /// FechaEntrada and FechaSalida are nullable, so an open-ended period can leave FechaSalida
        /// null.
        /// </summary>
        public Nullable<System.DateTime> FechaEntrada { get; set; }
        public string CuentaID { get; set; }
        public string EstadoID { get; set; }
        public int IdAnterior { get; set; }
        public string EstadoCivil { get; set; }
        public string Password { get; set; }
        public string Passwordtemporal { get; set; }
        public bool RestablecerPassword { get; set; }
        public Nullable<System.DateTime> FechaSalida { get; set; }
        public short AreaID { get; set; }
        public short SucursalID { get; set; }
        public bool FotoSN { get; set; }
    }
}
