/*
 * Holds the data for a single personnel entry as a flat set of get/set properties with no
 * behaviour. Most columns match uspGetPersonalAll_Result, but some differ in name or presence, so
 * values cannot be copied between the two classes by matching names alone.
 */
namespace TalreNia
{
    using System;
    
    public class uspGetPersonalPorID_Result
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
        /// <summary>
        /// In uspGetPersonalAll_Result the matching description is named DescriTipoDocumento, so
        /// mapping code has to pair these two by hand.
        /// </summary>
        public string TipoDocumento { get; set; }
        public string NroDocumento { get; set; }
        public Nullable<System.DateTime> FechaNacimiento { get; set; }
        public string TelefonoFijo { get; set; }
        public string TelefonoMovil { get; set; }
        public string Email { get; set; }
        public Nullable<short> ProfesionID { get; set; }
        public string UltimoTitulo { get; set; }
        public Nullable<byte> AniosExperiencia { get; set; }
        public Nullable<System.DateTime> FechaEntrada { get; set; }
        public Nullable<System.DateTime> FechaSalida { get; set; }
        public string EstadoCivil { get; set; }
        public string CuentaID { get; set; }
        public string EstadoID { get; set; }
        public Nullable<short> AreaID { get; set; }
        public Nullable<short> SucursalID { get; set; }
        public string DescriSucursal { get; set; }
        public string NombreProfesion { get; set; }
        public string NombreArea { get; set; }
        /// <summary>
        /// A plain string that is stored and returned exactly as assigned; nothing in this class
        /// transforms it.
        /// </summary>
        public string Password { get; set; }
        public string Color { get; set; }
        /// <summary>
        /// Nullable, so callers must choose how to treat null. GetValueOrDefault() turns null into
        /// false.
        /// </summary>
        public Nullable<bool> RestablecerPassword { get; set; }
        /// <summary>
        /// Same three-state bool as FotoSN in uspGetPersonalAll_Result.
        /// </summary>
        public Nullable<bool> FotoSN { get; set; }
    }
}
