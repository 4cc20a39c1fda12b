/*
 * Declares three data-only classes whose public get/set properties hold one person's record:
 * names, identity document, contact details, and various codes and flags. None of them has logic,
 * so every value arrives exactly as a caller assigns it and leaves unchanged. Value-typed fields
 * wrapped in Nullable can carry null to mean "no value", while the bare int and short fields
 * cannot and read as 0 until assigned. The classes share no base type or members, so a property
 * that appears in two of them must be copied across by hand.
 */
using System;

namespace TalreNia
{
    using System;

    /// <summary>
    /// Flat record that places the person's own fields next to text descriptions and further
    /// identifiers. From SemestreID onward the numeric fields are nullable, so an instance can hold
    /// the person data while those stay null.
    /// </summary>
    public class uspGetAlumnosMatriculados_Result
    {

        public int AlumnoID { get; set; }

        public string CodigoAlumno { get; set; }

        public string ApellidoPaterno { get; set; }

        public string ApellidoMaterno { get; set; }

        public string Nombres { get; set; }

        public string Sexo { get; set; }

        public string Direccion { get; set; }

        public string ReferenciaDireccion { get; set; }

        /// <summary>
        /// Non-nullable short, so an unset instance reports 0 rather than null;
        /// DescripcionTipoDocumento is a separate string and is not derived from this number here.
        /// </summary>
        public short TipoDocumentoID { get; set; }

        public string NroDocumento { get; set; }

        public Nullable<System.DateTime> FechaNacimiento { get; set; }

        public string TelefonoFijo { get; set; }

        public string TelefonoMovil { get; set; }

        public string Email { get; set; }

        public string ObservacionesSalud { get; set; }

        /// <summary>
        /// Stored independently of ApellidoPaterno, ApellidoMaterno and Nombres; nothing in this
        /// class builds it from those parts, so changing a part leaves this value as it was.
        /// </summary>
        public string NombresCompletos { get; set; }

        public string DescripcionTipoDocumento { get; set; }

        /// <summary>
        /// Nullable byte, so a set value lies between 0 and 255; assigning a larger int needs an
        /// explicit cast, which wraps or throws depending on the checked context.
        /// </summary>
        public Nullable<byte> SemestreID { get; set; }

        public Nullable<short> PeriodoID { get; set; }

        public Nullable<short> CarreraID { get; set; }

        public string NombreCarrera { get; set; }

        public string TipoCarreraID { get; set; }

        public Nullable<byte> TurnoID { get; set; }

        public string NombreTurno { get; set; }

        public string SeccionID { get; set; }

        public Nullable<int> InstitucionProcedenciaID { get; set; }

        public string NombreInstitucion { get; set; }

        public string UbigeoID { get; set; }

        public string TipoInstitucionID { get; set; }

        public string TipoGestionID { get; set; }

        public string DescripcionTipoInstitucion { get; set; }

        public string DescripcionTipoGestion { get; set; }

        public string DescriUbigeoInstitucion { get; set; }
    }

    /// <summary>
    /// Wider record than the first class, adding civil status, birthplace, registration and survey
    /// dates, status code and several optional flags. Each field is independent; none is computed
    /// from another.
    /// </summary>
    public class uspGetAlumnosPorID_Result
    {

        public int AlumnoID { get; set; }

        public string TipoPersonaID { get; set; }

        public Nullable<int> AlumnoIDReferencia { get; set; }

        public string CodigoAlumno { get; set; }

        public string ApellidoPaterno { get; set; }

        public string ApellidoMaterno { get; set; }

        public string Nombres { get; set; }

        public string EstadoCivil { get; set; }

        public string Sexo { get; set; }

        public string UbigeoID { get; set; }

        public string UbigeoIDProcedencia { get; set; }

        public string Direccion { get; set; }

        public string ReferenciaDireccion { get; set; }

        /// <summary>
        /// Like the matching field in the other classes, this defaults to 0 when unassigned because
        /// it is not nullable.
        /// </summary>
        public short TipoDocumentoID { get; set; }

        public string NroDocumento { get; set; }

        public Nullable<System.DateTime> FechaNacimiento { get; set; }

        public string LugarNacimiento { get; set; }

        public string TelefonoFijo { get; set; }

        public string TelefonoMovil { get; set; }

        public string Email { get; set; }

        public string EmailInstitucional { get; set; }

        public string ObservacionesSalud { get; set; }

        public Nullable<short> ProfesionID { get; set; }

        public string LugarTrabajo { get; set; }

        public Nullable<System.DateTime> FechaRegistro { get; set; }

        public string GradoInstruccionID { get; set; }

        public string ParentescoTutor { get; set; }

        public Nullable<System.DateTime> FechaEncuesta { get; set; }

        public string EstadoID { get; set; }

        /// <summary>
        /// Plain string held and returned as assigned; this class applies no hashing or masking to
        /// it.
        /// </summary>
        public string Password { get; set; }

        public Nullable<int> InstitucionProcedenciaID { get; set; }

        public string NombreInstitucion { get; set; }

        public string PaisIDNacionalidad { get; set; }

        public string NroPolizaCertificado { get; set; }

        /// <summary>
        /// Nullable&lt;bool&gt; gives three states: true, false, or null when no value was
        /// supplied, so callers must not treat null as false without deciding to.
        /// </summary>
        public Nullable<bool> Discapacidad { get; set; }

        public string TallaID { get; set; }

        /// <summary>
        /// Byte range 0 to 255 applies here and to CantVacunasCovid below; null means no value.
        /// </summary>
        public Nullable<byte> TallaPantalon { get; set; }

        public Nullable<byte> CantVacunasCovid { get; set; }

        public Nullable<bool> RestablecerPassword { get; set; }

        public Nullable<bool> FotoSN { get; set; }
    }

    /// <summary>
    /// Record that shares most person fields with the class above but replaces Password with
    /// PasswordTemporal and adds payment, reference, photo, branch and company fields.
    /// </summary>
    public class uspGetAlumnosXCriterio_Result
    {

        public int AlumnoID { get; set; }

        public string TipoPersonaID { get; set; }

        public Nullable<int> AlumnoIDReferencia { get; set; }

        public string CodigoAlumno { get; set; }

        public string ApellidoPaterno { get; set; }

        public string ApellidoMaterno { get; set; }

        public string Nombres { get; set; }

        public string EstadoCivil { get; set; }

        public string Sexo { get; set; }

        public string UbigeoID { get; set; }

        public string Direccion { get; set; }

        public string ReferenciaDireccion { get; set; }

        public short TipoDocumentoID { get; set; }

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

        public string EstadoID { get; set; }

        public string PasswordTemporal { get; set; }

        public Nullable<bool> RestablecerPassword { get; set; }

        public Nullable<int> InstitucionProcedenciaID { get; set; }

        public string CodReferencia { get; set; }

        public string CodigoPago { get; set; }

        public string TallaID { get; set; }

        public string UbigeoIDProcedencia { get; set; }

        public string PaisNacionalidad { get; set; }

        public string PaisIDNacionalidad { get; set; }

        /// <summary>
        /// Array reference, null when no image is set; assigning it stores the reference, so later
        /// edits to the same array are visible through this property.
        /// </summary>
        public byte[] FotoAlumno { get; set; }

        /// <summary>
        /// Three separate nullable branch identifiers; this class keeps no relation between them,
        /// so any or all may be null.
        /// </summary>
        public Nullable<short> SucursalID { get; set; }

        public Nullable<short> SucursalIDActual { get; set; }

        public Nullable<short> SucursalIDRegistro { get; set; }

        public string EmpresaID { get; set; }
    }
}
