/*
 * Holds one flat row of alumno, carrera, contact and company columns as settable properties with
 * no logic. AlumnoEmpresaID is the only non-nullable member and reads 0 until set. Every other
 * value-type member is wrapped in Nullable, so a reader has to handle null before using it.
 */
namespace TalreNia
{
    using System;
    
    public class uspGetAlumnoEmpresa_Result
    {
        public int AlumnoEmpresaID { get; set; }
        public Nullable<int> ProveedorClienteID { get; set; }
        public Nullable<int> AlumnoID { get; set; }
        public Nullable<short> CarreraID { get; set; }
        public string NombreCarrera { get; set; }
        public string NombresCompletosAlumno { get; set; }
        public string NroDocumento { get; set; }
        public string Sexo { get; set; }
        public string Email { get; set; }
        public Nullable<System.DateTime> FechaNacimiento { get; set; }
        public string TelefonoFijoAlumno { get; set; }
        public string TelefonoMovilAlumno { get; set; }
        /// <summary>
        /// PracticanteSiNo and TrabajaEnSuRamoSiNo are nullable bools with three states: true,
        /// false and null. Code that reads null as false would merge two different states.
        /// </summary>
        public Nullable<bool> PracticanteSiNo { get; set; }
        public Nullable<bool> TrabajaEnSuRamoSiNo { get; set; }
        public string DescriPracticante { get; set; }
        public string CargoAlumno { get; set; }
        public string NombreContacto { get; set; }
        public string CargoContacto { get; set; }
        public string TelefonoContacto { get; set; }
        public string NombreGerenteGeneral { get; set; }
        /// <summary>
        /// FechaIngreso and FechaSalida are nullable independently, so either one, both or neither
        /// may be set in a given row.
        /// </summary>
        public Nullable<System.DateTime> FechaIngreso { get; set; }
        public Nullable<System.DateTime> FechaSalida { get; set; }
        public string MotivoSalida { get; set; }
        public string Observaciones { get; set; }
        /// <summary>
        /// EstadoID is a string rather than a number and sits beside its text DescriEstado.
        /// </summary>
        public string EstadoID { get; set; }
        public string DescriEstado { get; set; }
        public string RazonSocial { get; set; }
        public string Direccion { get; set; }
        public string NroDocEmpresa { get; set; }
        public string Telefono1 { get; set; }
        public string Telefono2 { get; set; }
        public string Telefono3 { get; set; }
        /// <summary>
        /// TipoDocumentoID is a string, unlike the numeric IDs at the top of the class.
        /// </summary>
        public string TipoDocumentoID { get; set; }
        public string DescriTipoDocumentoProveedor { get; set; }
    }
}
