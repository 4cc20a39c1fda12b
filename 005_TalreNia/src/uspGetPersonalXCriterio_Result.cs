/*
 * Holds one personnel row with contact, document, status and branch fields as plain get/set
 * properties. Only PersonalID is a non-nullable value type, so it reads as 0 when unset, while the
 * other numeric, date and bool properties can be null.
 */
namespace TalreNia
{
    using System;
    
    public class uspGetPersonalXCriterio_Result
    {
        public int PersonalID { get; set; }
        public string UsuarioID { get; set; }
        public string ApellidoPaterno { get; set; }
        public string ApellidoMaterno { get; set; }
        public string NombresPersonal { get; set; }
        public string Direccion { get; set; }
        public string ReferenciaDireccion { get; set; }
        public string TipoDocumentoID { get; set; }
        public string NroDocumento { get; set; }
        public Nullable<System.DateTime> FechaNacimiento { get; set; }
        public string TelefonoFijo { get; set; }
        public string TelefonoMovil { get; set; }
        public string Sexo { get; set; }
        public string Email { get; set; }
        public Nullable<short> ProfesionID { get; set; }
        public string UltimoTitulo { get; set; }
        public Nullable<byte> AniosExperiencia { get; set; }
        public Nullable<System.DateTime> FechaEntrada { get; set; }
        public string CuentaID { get; set; }
        public string EstadoID { get; set; }
        /// <summary>
        /// A nullable int, so a missing value comes back as null rather than 0.
        /// </summary>
        public Nullable<int> IdAnterior { get; set; }
        public string EstadoCivil { get; set; }
        public Nullable<System.DateTime> FechaSalida { get; set; }
        public Nullable<short> AreaID { get; set; }
        /// <summary>
        /// Three states: null, false and true. Code testing it with == true treats null as false.
        /// </summary>
        public Nullable<bool> ExcluirCotejoConAgenda { get; set; }
        public string Color { get; set; }
        public Nullable<short> SucursalID { get; set; }
        /// <summary>
        /// A string identifier, unlike the short-typed AreaID and SucursalID, so comparisons are by
        /// text.
        /// </summary>
        public string EmpresaID { get; set; }
    }
}
