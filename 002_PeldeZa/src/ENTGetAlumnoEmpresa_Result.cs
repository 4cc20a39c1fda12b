/*
 * A flat record of auto-properties with no logic. It joins a student's personal and contact
 * details with an employment record: company, position, dates, follow-up fields and several
 * optional coded attributes. Nullable members can be absent, while the plain value types always
 * hold a value.
 */
namespace PeldeZa
{
    using System;
    
    public class ENTGetAlumnoEmpresa_Result
    {
        public int AlumnoEmpresaID { get; set; }
        public string RazonSocial { get; set; }
        public string Ruc { get; set; }
        public int AlumnoID { get; set; }
        public short CarreraID { get; set; }
        public string NombreCarrera { get; set; }
        public string NombresCompletosAlumno { get; set; }
        public string NroDocumento { get; set; }
        public string Sexo { get; set; }
        public string Email { get; set; }
        public Nullable<System.DateTime> FechaNacimiento { get; set; }
        public string TelefonoFijoAlumno { get; set; }
        public string TelefonoMovilAlumno { get; set; }
        public short CargoID { get; set; }
        public string CargoAlumno { get; set; }
        public Nullable<System.DateTime> FechaIngreso { get; set; }
        /// <summary>
        /// FechaSalida and MotivoSalidaID are nullable, so a record can have no exit date or exit
        /// reason.
        /// </summary>
        public Nullable<System.DateTime> FechaSalida { get; set; }
        public Nullable<byte> MotivoSalidaID { get; set; }
        public string Observaciones { get; set; }
        /// <summary>
        /// EstadoID is a single char here, unlike the string state ids in the other records.
        /// </summary>
        public char EstadoID { get; set; }
        public string DescriEstado { get; set; }
        public string TrabajaSN { get; set; }
        public Nullable<System.DateTime> FechaSeguimiento { get; set; }
        public Nullable<byte> MedioContratacionID { get; set; }
        public Nullable<byte> PersonasACargoID { get; set; }
        public Nullable<byte> TipoJornadaID { get; set; }
        public Nullable<byte> SalarioID { get; set; }
        public string Logros { get; set; }
        public string TelefonoEmpresa { get; set; }
        public Nullable<byte> MotivoDesempleoID { get; set; }
        /// <summary>
        /// These nullable bools have three states: true, false, or null when no value is present.
        /// </summary>
        public Nullable<bool> EmpredimientoPropioSN { get; set; }
        public Nullable<bool> ContratoSN { get; set; }
        public Nullable<bool> PracticanteSN { get; set; }
        public Nullable<byte> TipoContratoID { get; set; }
        public Nullable<byte> RelacionEmpleoEstudioID { get; set; }
        public string DireccionEmpresa { get; set; }
        public int ProveedorClienteID { get; set; }
        /// <summary>
        /// Unlike the other dates in this record, FechaProxSeguimiento is non-nullable, so it is
        /// DateTime.MinValue until assigned.
        /// </summary>
        public System.DateTime FechaProxSeguimiento { get; set; }
    }
}
