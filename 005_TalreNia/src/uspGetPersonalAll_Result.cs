/*
 * Holds one row of personnel data as a plain container with public get/set properties and no logic
 * or validation, so whatever code fills it decides which values are present. Value-type properties
 * without Nullable read as zero until set, while every Nullable and string property can be null.
 */
namespace TalreNia
{
    using System;
    
    public class uspGetPersonalAll_Result
    {
        /// <summary>
        /// A plain int, so an instance that was never filled reports 0 here rather than null;
        /// callers cannot tell "unset" from an actual 0.
        /// </summary>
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
        public string DescriTipoDocumento { get; set; }
        public string NroDocumento { get; set; }
        /// <summary>
        /// Null means no value was supplied; read it through HasValue or GetValueOrDefault, since
        /// .Value throws InvalidOperationException when it is null.
        /// </summary>
        public Nullable<System.DateTime> FechaNacimiento { get; set; }
        public string TelefonoFijo { get; set; }
        public string TelefonoMovil { get; set; }
        public string Email { get; set; }
        public Nullable<short> ProfesionID { get; set; }
        public string UltimoTitulo { get; set; }
        public string EstadoCivil { get; set; }
        /// <summary>
        /// A byte holds only 0 to 255, so larger values cannot be stored here.
        /// </summary>
        public Nullable<byte> AniosExperiencia { get; set; }
        public Nullable<System.DateTime> FechaEntrada { get; set; }
        public Nullable<System.DateTime> FechaSalida { get; set; }
        public string EstadoID { get; set; }
        public Nullable<short> AreaID { get; set; }
        public Nullable<short> SucursalID { get; set; }
        /// <summary>
        /// Three states: true, false or null. A test such as == true treats null the same as false.
        /// </summary>
        public Nullable<bool> ExcluirCotejoConAgenda { get; set; }
        public Nullable<bool> ColaboradorExterno { get; set; }
        public string DescriArea { get; set; }
        /// <summary>
        /// Unlike AreaID and SucursalID, this short is not nullable and defaults to 0 when no value
        /// is assigned.
        /// </summary>
        public short RolID { get; set; }
        public string NombreRol { get; set; }
        public string EstadoIDPersonalRol { get; set; }
        public string TipoCondicionID { get; set; }
        public string ColorPersona { get; set; }
        public string NombreProfesion { get; set; }
        public Nullable<bool> FotoSN { get; set; }
    }
}
