/*
 * Holds one row that joins an alumno's personal data to a carrera and to its ingreso, egreso and
 * titulación details, with the non-nullable AlumnoCarreraID. Every field is a plain settable
 * property with no validation, so values stay exactly as they were set. Only AlumnoCarreraID and
 * TipoDocumentoID are non-nullable value types; every other int, short, byte, decimal and DateTime
 * field may be null.
 */
namespace TalreNia
{
    using System;
    public partial class uspGetCarrerasAlumno_Result
    {
        public int AlumnoCarreraID { get; set; }
        public Nullable<int> AlumnoID { get; set; }
        public string CodigoAlumno { get; set; }
        public string NombresAlumno { get; set; }
        public short TipoDocumentoID { get; set; }
        public string NroDocumento { get; set; }
        public Nullable<System.DateTime> FechaNacimiento { get; set; }
        public string Sexo { get; set; }
        public Nullable<short> CarreraID { get; set; }
        public string NombreCarrera { get; set; }
        public Nullable<short> PeriodoIDEgreso { get; set; }
        public Nullable<short> PeriodoIDIngreso { get; set; }
        public Nullable<System.DateTime> FechaInicio { get; set; }
        public Nullable<System.DateTime> FechaFin { get; set; }
        public string EstadoID { get; set; }
        public string Promocion { get; set; }
        public string CodigoGrupo { get; set; }
        /// <summary>
        /// TituladoSiNo, Concluido and the later SiNo fields are strings rather than bools, so this
        /// type does not fix which values they accept.
        /// </summary>
        public string TituladoSiNo { get; set; }
        public string Concluido { get; set; }
        public string NombreProyecto { get; set; }
        public Nullable<System.DateTime> FechaTitulacion { get; set; }
        public string Comentario { get; set; }
        public string NroTituloInstitucion { get; set; }
        public string NroConstanciaEgreso { get; set; }
        /// <summary>
        /// NroTotalCreditos is a decimal and can hold fractional credits, while NroTotalModulos is
        /// a byte capped at 255.
        /// </summary>
        public Nullable<decimal> NroTotalCreditos { get; set; }
        public Nullable<byte> NroTotalModulos { get; set; }
        public string ModalidadServicioID { get; set; }
        public Nullable<byte> TipoSustentacionID { get; set; }
        public Nullable<byte> ModalidadSustentacionID { get; set; }
        public string Idioma { get; set; }
        public Nullable<byte> NivelFormativoID { get; set; }
        public string UbigeoInstitucion { get; set; }
        public string DireccionInstitucion { get; set; }
        public string DocumentoAReemplazar { get; set; }
        public string TrabajaSiNo { get; set; }
        public string TrabajaEnSuRamoSiNo { get; set; }
        public string PasantiaSiNo { get; set; }
        public Nullable<int> EmpresaIDPasantia { get; set; }
    }
}
