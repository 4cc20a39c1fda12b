namespace TalreNia
{
    using System;
    
    /// <summary>
    /// Plain data holder with public get/set auto-properties and no methods or validation. Most
    /// members are nullable or reference types, so null is a normal value for them. The
    /// non-nullable value-type members fall back to their defaults when never assigned.
    /// </summary>
    public class uspGetPostulantesAdmisionAll_Result
    {
        /// <summary>
        /// AdmisionPostulanteID is a non-nullable int and reads 0 until it is assigned.
        /// </summary>
        public int AdmisionPostulanteID { get; set; }
        public Nullable<short> AdmisionID { get; set; }
        public Nullable<int> PostulanteID { get; set; }
        /// <summary>
        /// Nota is a nullable byte, so any score it holds lies in 0 to 255.
        /// </summary>
        public Nullable<byte> Nota { get; set; }
        public Nullable<int> MatriculaID { get; set; }
        public string EstadoIDPostulante { get; set; }
        /// <summary>
        /// MotivoRetiroIDPostulante and MotivoRetiroIDMatricula are separate nullable bytes, and
        /// nothing here keeps them equal.
        /// </summary>
        public Nullable<byte> MotivoRetiroIDPostulante { get; set; }
        /// <summary>
        /// FechaRegistro is a non-nullable DateTime, so an unassigned instance reads
        /// DateTime.MinValue instead of null.
        /// </summary>
        public System.DateTime FechaRegistro { get; set; }
        public string ApellidoPaterno { get; set; }
        public string ApellidoMaterno { get; set; }
        public string Nombres { get; set; }
        public string EstadoCivil { get; set; }
        public string Sexo { get; set; }
        public string PaisIDNacionalidad { get; set; }
        /// <summary>
        /// TipoDocumentoID and PeriodoID are non-nullable shorts that read 0 when unset.
        /// </summary>
        public short TipoDocumentoID { get; set; }
        public string NroDocumento { get; set; }
        public string UbigeoIDDireccion { get; set; }
        public Nullable<System.DateTime> FechaNacimiento { get; set; }
        public string LugarNacimiento { get; set; }
        public Nullable<short> IdiomaMaternoID { get; set; }
        public string Email { get; set; }
        public Nullable<byte> ModalidadAdmisionID { get; set; }
        public Nullable<byte> ModalidadAdmisionExoneracionID { get; set; }
        public string DescripcionAdmision { get; set; }
        public string EstadoIDAdmision { get; set; }
        public short PeriodoID { get; set; }
        public string NombrePeriodo { get; set; }
        public Nullable<short> CarreraID { get; set; }
        public string NombreCarrera { get; set; }
        public string TelefonoMovil { get; set; }
        public string TelefonoAlternativo { get; set; }
        public string DireccionDomicilio { get; set; }
        public Nullable<int> InstitucionProcedenciaID { get; set; }
        public Nullable<byte> MedioComunicacionID { get; set; }
        public Nullable<byte> HobbieID { get; set; }
        public string NombreInstitucion { get; set; }
        public string TipoGestionID { get; set; }
        public Nullable<byte> MotivoRetiroIDMatricula { get; set; }
        public string EstadoIDMatricula { get; set; }
        /// <summary>
        /// CantDocumentosRecibidos and CantDocumentosARecibir are independent nullable ints; the
        /// class computes nothing from them, so any difference or ratio must handle null.
        /// </summary>
        public Nullable<int> CantDocumentosRecibidos { get; set; }
        public Nullable<int> CantDocumentosARecibir { get; set; }
    }
}
