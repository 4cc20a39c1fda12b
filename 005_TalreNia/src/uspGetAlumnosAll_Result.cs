/*
 * Flat partial class whose public auto-properties hold one record's values. It does no validation
 * and has no logic, so any string may be null or empty and each Nullable property may be null.
 */
namespace TalreNia
{
    using System;
    
    public partial class uspGetAlumnosAll_Result
    {
        public string TipoPersonaID { get; set; }
        /// <summary>
        /// AlumnoID is a non-nullable int, so an instance created without setting it reads 0.
        /// </summary>
        public int AlumnoID { get; set; }
        public string CodigoAlumno { get; set; }
        public string CodReferencia { get; set; }
        public string Sexo { get; set; }
        public string Direccion { get; set; }
        public string ReferenciaDireccion { get; set; }
        /// <summary>
        /// TipoDocumentoID is a non-nullable short that defaults to 0 rather than null.
        /// TipoDocumento is held separately as a string.
        /// </summary>
        public short TipoDocumentoID { get; set; }
        public string NroDocumento { get; set; }
        /// <summary>
        /// FechaNacimiento may be null, so check HasValue before reading Value, or Value throws
        /// InvalidOperationException.
        /// </summary>
        public Nullable<System.DateTime> FechaNacimiento { get; set; }
        public string TelefonoFijo { get; set; }
        public string TelefonoMovil { get; set; }
        public string EstadoID { get; set; }
        public string Email { get; set; }
        public string EmailInstitucional { get; set; }
        public string EmpresaID { get; set; }
        public Nullable<short> SucursalID { get; set; }
        public Nullable<short> SucursalIDRegistro { get; set; }
        /// <summary>
        /// Discapacidad and FotoSN are nullable bools, so null is a third state distinct from
        /// false.
        /// </summary>
        public Nullable<bool> Discapacidad { get; set; }
        public string ObservacionesSalud { get; set; }
        public string NombresCompletos { get; set; }
        public string ApellidoPaterno { get; set; }
        public string ApellidoMaterno { get; set; }
        public string PrimerNombre { get; set; }
        public string SegundoNombre { get; set; }
        public string TipoDocumento { get; set; }
        public string TipoInstitucionID { get; set; }
        public string TipoGestionID { get; set; }
        public string UbigeoInstProcedencia { get; set; }
        public string NombreInstitucion { get; set; }
        public string DescriTipoInstitucion { get; set; }
        public string DescriTipoGestion { get; set; }
        public Nullable<int> UsuarioAltaID { get; set; }
        public string PersonaRegistradora { get; set; }
        /// <summary>
        /// CantVacunasCovid is a nullable byte, limited to 0 through 255 when set.
        /// </summary>
        public Nullable<byte> CantVacunasCovid { get; set; }
        public Nullable<bool> FotoSN { get; set; }
    }
}
