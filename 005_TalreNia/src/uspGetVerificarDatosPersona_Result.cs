/*
 * Holds one staff member's identity, contact, profession, entry and exit dates, area, branch and
 * login fields as settable auto-properties with no logic. PersonalID is the only non-nullable
 * value type and reads 0 when unset.
 */
using System;

namespace TalreNia
{
    public class uspGetVerificarDatosPersona_Result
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
        /// Held as a string here, unlike the short used for the same name in
        /// uspGetVerificarDatosAlumno_Result.
        /// </summary>
        public string TipoDocumentoID { get; set; }
        public string NroDocumento { get; set; }
        public Nullable<System.DateTime> FechaNacimiento { get; set; }
        public string TelefonoFijo { get; set; }
        public string TelefonoMovil { get; set; }
        public string Sexo { get; set; }
        public string Email { get; set; }
        public Nullable<short> ProfesionID { get; set; }
        public string UltimoTitulo { get; set; }
        /// <summary>
        /// A byte, so years of experience range from 0 to 255, or null when absent.
        /// </summary>
        public Nullable<byte> AniosExperiencia { get; set; }
        public Nullable<System.DateTime> FechaEntrada { get; set; }
        public string CuentaID { get; set; }
        public string EstadoID { get; set; }
        public Nullable<int> IdAnterior { get; set; }
        public string EstadoCivil { get; set; }
        public string Password { get; set; }
        public string Passwordtemporal { get; set; }
        /// <summary>
        /// Nullable bool: true, false, or null when the value was never set.
        /// </summary>
        public Nullable<bool> RestablecerPassword { get; set; }
        public Nullable<System.DateTime> FechaSalida { get; set; }
        public Nullable<short> AreaID { get; set; }
        public Nullable<short> SucursalID { get; set; }
        public Nullable<bool> FotoSN { get; set; }

    }
}
