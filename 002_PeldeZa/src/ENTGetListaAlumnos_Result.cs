/*
 * Holds a flat set of values that callers fill through setters and read back, with no logic of its
 * own. Every property except MateriaEnCargo reads or writes its own private field, with no
 * validation, conversion or notification, so no property is tied to another and no call order is
 * required. Unset members keep their language defaults: null for strings, the Image and the two
 * nullable fields, 0 for the numeric fields and false for the bools. The class is mutable and has
 * no copy logic, so every holder of a reference to one instance sees the others' writes.
 */
using System;

namespace PeldeZa
{
    public class ENTGetListaAlumnos_Result
    {
        /// <summary>
        /// Fields without a modifier are private, and each one is read and written only by the
        /// property of the same name below.
        /// </summary>
        int _MatriculaID;
        int _AlumnoID;
        string _CodigoAlumno;
        string _CodReferencia;
        string _NombresAlumno;
        string _Sexo;
        string _NroDocumento;
        string _Email;
        string _EmailInstitucional;
        string _TelefonoFijo;
        string _TelefonoMovil;
        string _Direccion;
        string _UbigeoID;
        /// <summary>
        /// Nullable&lt;DateTime&gt; lets an absent date stay null; a plain DateTime field would
        /// read as DateTime.MinValue when never set.
        /// </summary>
        Nullable<DateTime> _FechaNacimiento;
        string _EstadoMatriculaID;
        string _Observaciones;
        /// <summary>
        /// Int16 holds -32768 to 32767. An int cast down in an unchecked context wraps, so
        /// (short)40000 stores -25536.
        /// </summary>
        Int16 _PeriodoID;
        Int16 _CarreraID;
        string _EstadoID;
        Boolean _MatriculaLibre;
        string _ModoEstudioID;
        /// <summary>
        /// Byte holds 0 to 255. A cast in an unchecked context wraps, so (byte)300 stores 44 and
        /// (byte)-1 stores 255.
        /// </summary>
        Byte _SemestreID;
        Byte _TurnoID;
        string _SeccionID;
        Int16 _MateriaID;
        string _EstadoMateriaID;
        string _CodigoGrupo;
        string _DescripcionEstadoMatricula;
        string _CondicionID;
        string _DescripcionCondicionMatricula;
        string _DescripcionModoEstudio;
        int _RegistroNotaID;
        int _RegNotaDetalleID;
        int _CriterioID;
        int _Nro;
        bool _Seleccionado;
        /// <summary>
        /// Stores a reference to the Image object, so the getter hands back the same object the
        /// setter received. No code in this class disposes it.
        /// </summary>
        System.Drawing.Image _FotoAlumno;
        /// <summary>
        /// These two strings and _FotoAlumno are independent fields. Nothing here converts between
        /// them, so setting one leaves the others as they were.
        /// </summary>
        string _FotoPersonaBase64;
        string _FotoPersonaUrl;
        /// <summary>
        /// int? keeps a missing value (null) apart from an entered 0, and it starts as null.
        /// </summary>
        int? _NotaAlumno;
        /// <summary>
        /// Separate from _NotaAlumno. Writing either one does not update the other, so any
        /// agreement between them is up to the caller.
        /// </summary>
        string _NotaAlumnoMemoria;
        bool _NotaGuardada;
        int _NotaMinimaAprobatoria;
        int _IngresoID;
        string _DescriTipoDocumentoTicket;
        string _SerieDoc;
        string _NumeroDoc;
        string _DescripcionUbigeo;
        /// <summary>
        /// A plain bool, false until set. It is not derived from whether any of the three photo
        /// fields holds a value.
        /// </summary>
        bool _FotoSN;
        string _ApellidoPaterno;
        string _ApellidoMaterno;
        string _Nombres;
        #region GetAndSetMethods
        /// <summary>
        /// Each accessor in this region returns or stores the value unchanged, with no trimming and
        /// no null or range check, so null, empty or out-of-range input is kept as given.
        /// </summary>
        public int MatriculaID
        {
            get { return _MatriculaID; }
            set { _MatriculaID = value; }
        }
        public int AlumnoID
        {
            get { return _AlumnoID; }
            set { _AlumnoID = value; }
        }
        public string CodigoAlumno
        {
            get { return _CodigoAlumno; }
            set { _CodigoAlumno = value; }
        }
        public string CodReferencia
        {
            get { return _CodReferencia; }
            set { _CodReferencia = value; }
        }

        public string NombresAlumno
        {
            get { return _NombresAlumno; }
            set { _NombresAlumno = value; }
        }
        public string Sexo
        {
            get { return _Sexo; }
            set { _Sexo = value; }
        }
        public string NroDocumento
        {
            get { return _NroDocumento; }
            set { _NroDocumento = value; }
        }
        public string Email
        {
            get { return _Email; }
            set { _Email = value; }
        }
        public string EmailInstitucional
        {
            get { return _EmailInstitucional; }
            set { _EmailInstitucional = value; }
        }
        public string TelefonoFijo
        {
            get { return _TelefonoFijo; }
            set { _TelefonoFijo = value; }
        }
        public string TelefonoMovil
        {
            get { return _TelefonoMovil; }
            set { _TelefonoMovil = value; }
        }
        public string Direccion
        {
            get { return _Direccion; }
            set { _Direccion = value; }
        }
        public string UbigeoID
        {
            get { return _UbigeoID; }
            set { _UbigeoID = value; }
        }
        /// <summary>
        /// Callers must test HasValue before reading .Value, because .Value throws
        /// InvalidOperationException when the field is null.
        /// </summary>
        public Nullable<DateTime> FechaNacimiento
        {
            get { return _FechaNacimiento; }
            set { _FechaNacimiento = value; }
        }
        public string EstadoMatriculaID
        {
            get { return _EstadoMatriculaID; }
            set { _EstadoMatriculaID = value; }
        }
        public string Observaciones
        {
            get { return _Observaciones; }
            set { _Observaciones = value; }
        }
        public Int16 PeriodoID
        {
            get { return _PeriodoID; }
            set { _PeriodoID = value; }
        }
        public Int16 CarreraID
        {
            get { return _CarreraID; }
            set { _CarreraID = value; }
        }
        public string EstadoID
        {
            get { return _EstadoID; }
            set { _EstadoID = value; }
        }
        public Boolean MatriculaLibre
        {
            get { return _MatriculaLibre; }
            set { _MatriculaLibre = value; }
        }
        public string ModoEstudioID
        {
            get { return _ModoEstudioID; }
            set { _ModoEstudioID = value; }
        }
        public Byte SemestreID
        {
            get { return _SemestreID; }
            set { _SemestreID = value; }
        }
        public Byte TurnoID
        {
            get { return _TurnoID; }
            set { _TurnoID = value; }
        }
        public string SeccionID
        {
            get { return _SeccionID; }
            set { _SeccionID = value; }
        }
        public Int16 MateriaID
        {
            get { return _MateriaID; }
            set { _MateriaID = value; }
        }
        public string EstadoMateriaID
        {
            get { return _EstadoMateriaID; }
            set { _EstadoMateriaID = value; }
        }
        public string CodigoGrupo
        {
            get { return _CodigoGrupo; }
            set { _CodigoGrupo = value; }
        }
        public string DescripcionEstadoMatricula
        {
            get { return _DescripcionEstadoMatricula; }
            set { _DescripcionEstadoMatricula = value; }
        }
        public string CondicionID
        {
            get { return _CondicionID; }
            set { _CondicionID = value; }
        }
        public string DescripcionCondicionMatricula
        {
            get { return _DescripcionCondicionMatricula; }
            set { _DescripcionCondicionMatricula = value; }
        }
        public string DescripcionModoEstudio
        {
            get { return _DescripcionModoEstudio; }
            set { _DescripcionModoEstudio = value; }
        }
        public int RegistroNotaID
        {
            get { return _RegistroNotaID; }
            set { _RegistroNotaID = value; }
        }
        public int RegNotaDetalleID
        {
            get { return _RegNotaDetalleID; }
            set { _RegNotaDetalleID = value; }
        }
        public int CriterioID
        {
            get { return _CriterioID; }
            set { _CriterioID = value; }
        }
        /// <summary>
        /// Nro and Seleccionado are stored only as set. The class never numbers its instances or
        /// changes the selection itself.
        /// </summary>
        public int Nro
        {
            get { return _Nro; }
            set { _Nro = value; }
        }
        public bool Seleccionado
        {
            get { return _Seleccionado; }
            set { _Seleccionado = value; }
        }
        public System.Drawing.Image FotoAlumno
        {
            get { return _FotoAlumno; }
            set { _FotoAlumno = value; }
        }
        public string FotoPersonaBase64
        {
            get { return _FotoPersonaBase64; }
            set { _FotoPersonaBase64 = value; }
        }
        public string FotoPersonaUrl
        {
            get { return _FotoPersonaUrl; }
            set { _FotoPersonaUrl = value; }
        }
        /// <summary>
        /// With a null NotaAlumno, both NotaAlumno &gt;= NotaMinimaAprobatoria and NotaAlumno &lt;
        /// NotaMinimaAprobatoria evaluate to false. A caller that compares the two treats an absent
        /// value as matching neither branch.
        /// </summary>
        public int? NotaAlumno
        {
            get { return _NotaAlumno; }
            set { _NotaAlumno = value; }
        }
        public string NotaAlumnoMemoria
        {
            get { return _NotaAlumnoMemoria; }
            set { _NotaAlumnoMemoria = value; }
        }
        public bool NotaGuardada
        {
            get { return _NotaGuardada; }
            set { _NotaGuardada = value; }
        }
        /// <summary>
        /// A plain int that starts at 0, so an instance that never sets it compares every non-null
        /// NotaAlumno against 0.
        /// </summary>
        public int NotaMinimaAprobatoria
        {
            get { return _NotaMinimaAprobatoria; }
            set { _NotaMinimaAprobatoria = value; }
        }
        public int IngresoID
        {
            get { return _IngresoID; }
            set { _IngresoID = value; }
        }
        
        public string DescriTipoDocumentoTicket
        {
            get { return _DescriTipoDocumentoTicket; }
            set { _DescriTipoDocumentoTicket = value; }
        }
        public string SerieDoc
        {
            get { return _SerieDoc; }
            set { _SerieDoc = value; }
        }
        public string NumeroDoc
        {
            get { return _NumeroDoc; }
            set { _NumeroDoc = value; }
        }
        public string DescripcionUbigeo
        {
            get { return _DescripcionUbigeo; }
            set { _DescripcionUbigeo = value; }
        }
        public bool FotoSN
        {
            get { return _FotoSN; }
            set { _FotoSN = value; }
        }
        /// <summary>
        /// The name parts and NombresAlumno are separate fields. Nothing joins the parts into
        /// NombresAlumno or splits it back.
        /// </summary>
        public string ApellidoPaterno
        {
            get { return _ApellidoPaterno; }
            set { _ApellidoPaterno = value; }
        }
        public string ApellidoMaterno
        {
            get { return _ApellidoMaterno; }
            set { _ApellidoMaterno = value; }
        }
        public string Nombres
        {
            get { return _Nombres; }
            set { _Nombres = value; }
        }
        #endregion
        /// <summary>
        /// As an auto-property it keeps its value in a hidden field, acts like the explicit
        /// properties above, and starts as false.
        /// </summary>
        public bool MateriaEnCargo { get; set; }
    }
}
