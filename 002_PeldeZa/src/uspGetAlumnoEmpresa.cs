/*
 * Holds one flat record as a mutable class made only of auto-properties, with no logic, so every
 * value is set and read by outside code. It puts integer identifiers such as AlumnoID,
 * ProveedorClienteID and CarreraID next to descriptive text, phone and date fields in the same
 * object. Nothing links an identifier to the text beside it, so the code that fills the object
 * must keep them consistent.
 */
namespace PeldeZa
{
    /// <summary>
    /// The three date properties are Nullable&lt;DateTime&gt;, so a missing date reads as null.
    /// PracticanteSiNo and TrabajaEnSuRamoSiNo are plain bool, so they read false until assigned,
    /// and false cannot be told apart from "never set". Every string reads null until assigned.
    /// </summary>
    public class uspGetAlumnoEmpresa
    {
        /// <summary>
        /// AlumnoEmpresaID is the only property here without a column marker above it. As an int it
        /// reads 0 until assigned.
        /// </summary>
        public int AlumnoEmpresaID { get; set; }

        //column
        public int ProveedorClienteID { get; set; }

        //column
        public int AlumnoID { get; set; }

        //column
        public short CarreraID { get; set; }

        //column
        public string NombreCarrera { get; set; }

        //column
        public string NombresCompletosAlumno { get; set; }

        //column
        public string NroDocumento { get; set; }

        //column
        public string Sexo { get; set; }

        //column
        public string Email { get; set; }

        //column
        public System.Nullable<System.DateTime> FechaNacimiento { get; set; }

        //column
        public string TelefonoFijoAlumno { get; set; }

        //column
        public string TelefonoMovilAlumno { get; set; }

        //column
        public bool PracticanteSiNo { get; set; }

        //column
        public bool TrabajaEnSuRamoSiNo { get; set; }

        //column
        public string DescriPracticante { get; set; }

        //column
        public string CargoAlumno { get; set; }

        //column
        public string NombreContacto { get; set; }

        //column
        public string CargoContacto { get; set; }

        //column
        public string TelefonoContacto { get; set; }

        //column
        public string NombreGerenteGeneral { get; set; }

        //column
        public System.Nullable<System.DateTime> FechaIngreso { get; set; }

        //column
        public System.Nullable<System.DateTime> FechaSalida { get; set; }

        //column
        public string MotivoSalida { get; set; }

        //column
        public string Observaciones { get; set; }

        //column
        public string EstadoID { get; set; }

        //column
        public string DescriEstado { get; set; }

        //column
        public string RazonSocial { get; set; }

        //column
        public string Direccion { get; set; }

        //column
        public string NroDocEmpresa { get; set; }

        //column
        public string Telefono1 { get; set; }

        //column
        public string Telefono2 { get; set; }

        //column
        public string Telefono3 { get; set; }

        //column
        public string TipoDocumentoID { get; set; }

        //column
        public string DescriTipoDocumentoProveedor { get; set; }
    }
}
