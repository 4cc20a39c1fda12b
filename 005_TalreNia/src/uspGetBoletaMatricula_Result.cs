/*
 * Holds one row of enrollment-record data as public read-write properties with no logic,
 * validation or defaults beyond those of C#. The class is partial, so another declaration of
 * uspGetBoletaMatricula_Result in the same namespace and assembly can add members.
 */
namespace TalreNia
{
    using System;
    
    public partial class uspGetBoletaMatricula_Result
    {
        public string CodigoAlumno { get; set; }
        /// <summary>
        /// Non-nullable short, so an instance that never assigns it reads 0 rather than null,
        /// unlike the Nullable&lt;byte&gt; TipoMatriculaID below.
        /// </summary>
        public short TipoDocumentoID { get; set; }
        public string DescriTipoDocumento { get; set; }
        public string NroDocumento { get; set; }
        public Nullable<byte> TipoMatriculaID { get; set; }
        /// <summary>
        /// MatriculaID is a plain int, so it can never be null and defaults to 0. Most of the other
        /// numeric properties here are Nullable and can be null.
        /// </summary>
        public int MatriculaID { get; set; }
        public string NombreAlumno { get; set; }
        public string Sexo { get; set; }
        public string Direccion { get; set; }
        public string TelefonoFijo { get; set; }
        public string TelefonoMovil { get; set; }
        public Nullable<int> AlumnoID { get; set; }
        public Nullable<short> PeriodoID { get; set; }
        public Nullable<short> PensunID { get; set; }
        /// <summary>
        /// PeriodoInicio and PeriodoFin are independent nullable dates: either may be null, and
        /// nothing here checks that the start comes before the end.
        /// </summary>
        public Nullable<System.DateTime> PeriodoInicio { get; set; }
        public Nullable<System.DateTime> PeriodoFin { get; set; }
        public string NombrePeriodo { get; set; }
        public Nullable<short> CarreraID { get; set; }
        public Nullable<byte> SemestreID { get; set; }
        public Nullable<byte> TurnoID { get; set; }
        public string SeccionID { get; set; }
        public string ModoEstudioID { get; set; }
        public string CondicionID { get; set; }
        public string NombreCarrera { get; set; }
        public string TipoPlanID { get; set; }
        public Nullable<System.DateTime> FechaMatricula { get; set; }
        public string NombreTurno { get; set; }
        public Nullable<short> MateriaID { get; set; }
        public string EstadoMateriaID { get; set; }
        public string DescriEstadoMateria { get; set; }
        public string DescriCondicionMatricula { get; set; }
        public string NombreMateria { get; set; }
        public string AliasSeccion { get; set; }
        public string Titulo { get; set; }
        public string NombreDirector { get; set; }
        public string NombreInstituto { get; set; }
        /// <summary>
        /// FechaString is a plain string held beside the DateTime FechaMatricula, and nothing here
        /// keeps the two in step.
        /// </summary>
        public string FechaString { get; set; }
        public string DescriModoEstudio { get; set; }
    }
}
