/*
 * Holds one record that carries both an AlumnoID and a CarreraID, as plain get/set properties.
 * Each property is backed by its own private field, with no checks, defaults or logic of its own.
 * Callers fill and read it one field at a time, and no property depends on another, so the order
 * of assignments never matters. Until they are set, value-type fields read as zero and DateTime
 * fields as DateTime.MinValue. The Nullable<DateTime> fields, the strings and the Alumno field
 * start as null.
 */
using System;

namespace PeldeZa
{
    public class ENTAlumnoCarrera
    {
        #region Atributos

        /// <summary>
        /// Each field below backs exactly one public property of the same name without the
        /// underscore, and the properties add nothing, so a value that is set is read back
        /// unchanged.
        /// </summary>
        private int _AlumnoCarreraID;
        private int _AlumnoID;
        /// <summary>
        /// CarreraID and the two period IDs are Int16, so only values from -32768 to 32767 fit, and
        /// a caller holding an int must cast it before assigning.
        /// </summary>
        private Int16 _CarreraID;
        private Int16 _PeriodoIDIngreso;
        private Int16 _PeriodoIDEgreso;
        /// <summary>
        /// FechaInicio, FechaFin and FechaTitulacion may be left empty, so readers must check
        /// HasValue before using .Value, which throws InvalidOperationException when the value is
        /// null.
        /// </summary>
        private Nullable<DateTime> _FechaInicio;
        private Nullable<DateTime> _FechaFin;
        private string _NroTituloInstitucion;
        private string _NroConstanciaEgreso;
        /// <summary>
        /// NroTotalCreditos is a decimal and keeps fractions such as 22.5, whereas NroTotalModulos
        /// is a byte and can only hold 0 through 255.
        /// </summary>
        private decimal _NroTotalCreditos;
        private byte _NroTotalModulos;
        private string _Promocion;
        private string _ModalidadServicioID;
        private byte _TipoSustentacionID;
        private byte _ModalidadSustentacionID;
        private string _Idioma;
        private byte _NivelFormativoID;
        private Nullable<DateTime> _FechaTitulacion;
        private string _UbigeoInstitucion;
        private string _CodigoGrupo;
        private string _DireccionInstitucion;
        private string _DocumentoAReemplazar;
        private string _NombreProyecto;
        private string _Comentario;
        private string _Concluido;
        /// <summary>
        /// The SiNo fields and Concluido are strings rather than bools, so this class stores
        /// whatever text callers give and checks it against no set of values.
        /// </summary>
        private string _TrabajaSiNo;
        private string _TrabajaEnSuRamoSiNo;
        private string _TituladoSiNo;
        private string _PasantiaSiNo;
        private int _EmpresaIDPasantia;
        private string _EstadoID;
        /// <summary>
        /// FechaAlta and FechaUltMod are plain DateTime, so an unset value reads as
        /// DateTime.MinValue rather than null, and nothing in this class stamps them on creation or
        /// change.
        /// </summary>
        private DateTime _FechaAlta;
        private DateTime _FechaUltMod;
        private string _UsuarioAltaID;
        private string _UsuarioModID;
        private Int16 _SucursalID;
        /// <summary>
        /// EmpresaID is an int here, while ENTAlumnoCarreraBachiller, ENTAlumnoCarreraEgreso and
        /// ENTAlumnoCarreraTitulado hold it as a string, so copying it between these classes needs
        /// an explicit conversion.
        /// </summary>
        private int _EmpresaID;
        /// <summary>
        /// Holds an Alumno value next to the numeric AlumnoID, but the class does not keep the two
        /// in step, so setting one leaves the other as it was.
        /// </summary>
        private Alumno _Alumno;

        #endregion

        #region Propiedades

        public int AlumnoCarreraID
        {
            get { return _AlumnoCarreraID; }
            set { _AlumnoCarreraID = value; }
        }

        public int AlumnoID
        {
            get { return _AlumnoID; }
            set { _AlumnoID = value; }
        }

        public Int16 CarreraID
        {
            get { return _CarreraID; }
            set { _CarreraID = value; }
        }

        public Int16 PeriodoIDIngreso
        {
            get { return _PeriodoIDIngreso; }
            set { _PeriodoIDIngreso = value; }
        }

        public Int16 PeriodoIDEgreso
        {
            get { return _PeriodoIDEgreso; }
            set { _PeriodoIDEgreso = value; }
        }

        /// <summary>
        /// The stored Nullable&lt;DateTime&gt; is returned as is, so comparing two of these dates
        /// with &lt; or &gt; gives false whenever either side is null.
        /// </summary>
        public Nullable<DateTime> FechaInicio
        {
            get { return _FechaInicio; }
            set { _FechaInicio = value; }
        }

        public Nullable<DateTime> FechaFin
        {
            get { return _FechaFin; }
            set { _FechaFin = value; }
        }

        public string NroTituloInstitucion
        {
            get { return _NroTituloInstitucion; }
            set { _NroTituloInstitucion = value; }
        }

        public string NroConstanciaEgreso
        {
            get { return _NroConstanciaEgreso; }
            set { _NroConstanciaEgreso = value; }
        }

        public decimal NroTotalCreditos
        {
            get { return _NroTotalCreditos; }
            set { _NroTotalCreditos = value; }
        }

        public byte NroTotalModulos
        {
            get { return _NroTotalModulos; }
            set { _NroTotalModulos = value; }
        }

        public string Promocion
        {
            get { return _Promocion; }
            set { _Promocion = value; }
        }

        public string ModalidadServicioID
        {
            get { return _ModalidadServicioID; }
            set { _ModalidadServicioID = value; }
        }

        public byte TipoSustentacionID
        {
            get { return _TipoSustentacionID; }
            set { _TipoSustentacionID = value; }
        }

        public byte ModalidadSustentacionID
        {
            get { return _ModalidadSustentacionID; }
            set { _ModalidadSustentacionID = value; }
        }

        public string Idioma
        {
            get { return _Idioma; }
            set { _Idioma = value; }
        }

        public byte NivelFormativoID
        {
            get { return _NivelFormativoID; }
            set { _NivelFormativoID = value; }
        }

        public Nullable<DateTime> FechaTitulacion
        {
            get { return _FechaTitulacion; }
            set { _FechaTitulacion = value; }
        }

        public string UbigeoInstitucion
        {
            get { return _UbigeoInstitucion; }
            set { _UbigeoInstitucion = value; }
        }

        public string CodigoGrupo
        {
            get { return _CodigoGrupo; }
            set { _CodigoGrupo = value; }
        }

        public string DireccionInstitucion
        {
            get { return _DireccionInstitucion; }
            set { _DireccionInstitucion = value; }
        }

        public string DocumentoAReemplazar
        {
            get { return _DocumentoAReemplazar; }
            set { _DocumentoAReemplazar = value; }
        }

        public string NombreProyecto
        {
            get { return _NombreProyecto; }
            set { _NombreProyecto = value; }
        }

        public string Comentario
        {
            get { return _Comentario; }
            set { _Comentario = value; }
        }

        public string Concluido
        {
            get { return _Concluido; }
            set { _Concluido = value; }
        }

        public string TrabajaSiNo
        {
            get { return _TrabajaSiNo; }
            set { _TrabajaSiNo = value; }
        }

        public string TrabajaEnSuRamoSiNo
        {
            get { return _TrabajaEnSuRamoSiNo; }
            set { _TrabajaEnSuRamoSiNo = value; }
        }

        public string TituladoSiNo
        {
            get { return _TituladoSiNo; }
            set { _TituladoSiNo = value; }
        }

        public string PasantiaSiNo
        {
            get { return _PasantiaSiNo; }
            set { _PasantiaSiNo = value; }
        }

        public int EmpresaIDPasantia
        {
            get { return _EmpresaIDPasantia; }
            set { _EmpresaIDPasantia = value; }
        }

        public string EstadoID
        {
            get { return _EstadoID; }
            set { _EstadoID = value; }
        }

        public DateTime FechaAlta
        {
            get { return _FechaAlta; }
            set { _FechaAlta = value; }
        }

        public DateTime FechaUltMod
        {
            get { return _FechaUltMod; }
            set { _FechaUltMod = value; }
        }

        public string UsuarioAltaID
        {
            get { return _UsuarioAltaID; }
            set { _UsuarioAltaID = value; }
        }

        public string UsuarioModID
        {
            get { return _UsuarioModID; }
            set { _UsuarioModID = value; }
        }

        public Int16 SucursalID
        {
            get { return _SucursalID; }
            set { _SucursalID = value; }
        }

        public int EmpresaID
        {
            get { return _EmpresaID; }
            set { _EmpresaID = value; }
        }

        public Alumno Alumno
        {
            get { return _Alumno; }
            set { _Alumno = value; }
        }


        #endregion



    }
}
