/*
 * Holds one person record with name, document, address, contact and date fields. It is linked to
 * an Alumno by both the nullable AlumnoID and the Alumno reference. The class has no constructor
 * or logic, so every string and reference property starts as null and every Nullable property
 * starts with no value.
 */
using System;
using PeldeZa;

namespace TalreNia
{
    public class Pariente
    {
        /// <summary>
        /// This key is not nullable, so a new instance has ParienteID 0 until it is assigned.
        /// </summary>
        public int ParienteID { get; set; }
        public string TipoPersonaID { get; set; }
        public Nullable<int> AlumnoID { get; set; }
        public string ApellidoPaterno { get; set; }
        public string ApellidoMaterno { get; set; }
        public string Nombres { get; set; }
        public string EstadoCivil { get; set; }
        public string Sexo { get; set; }
        public string UbigeoID { get; set; }
        public string Direccion { get; set; }
        public string ReferenciaDireccion { get; set; }
        public string TipoDocumentoID { get; set; }
        public string NroDocumento { get; set; }
        public Nullable<System.DateTime> FechaNacimiento { get; set; }
        public string LugarNacimiento { get; set; }
        public string TelefonoFijo { get; set; }
        public string TelefonoMovil { get; set; }
        public string Email { get; set; }
        public string ObservacionesSalud { get; set; }
        public Nullable<short> ProfesionID { get; set; }
        public string LugarTrabajo { get; set; }
        public Nullable<System.DateTime> FechaRegistro { get; set; }
        public string GradoInstruccionID { get; set; }
        public string ParentescoTutor { get; set; }
        public Nullable<System.DateTime> FechaEncuesta { get; set; }
        public Nullable<System.DateTime> FechaAlta { get; set; }
        public Nullable<System.DateTime> FechaUltMod { get; set; }
        public string UsuarioAltaID { get; set; }
        public string UsuarioModID { get; set; }
        /// <summary>
        /// This is a nullable ID separate from the ParienteID key, and nothing in this class ties
        /// the two together.
        /// </summary>
        public Nullable<int> ID { get; set; }
        public string TipoParienteID { get; set; }
        public Nullable<short> SucursalID { get; set; }
        public string EmpresaID { get; set; }
        public virtual Alumno Alumno { get; set; }
    }
}
