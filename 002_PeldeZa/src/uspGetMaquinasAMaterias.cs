/*
 * Declares plain mutable record classes, each a set of private fields exposed through get/set
 * properties with no validation, conversion or other logic, so a caller reads back exactly what it
 * assigned. Several classes repeat the same keys (MateriaID, CarreraID, SeccionID, TurnoID,
 * SemestreID) with the same numeric widths, so values can be copied between them without casts. No
 * class inherits from or references another. Until set, every field holds its type default: 0 for
 * numbers, null for strings and DateTime.MinValue for the one date. The System import is needed
 * only for that DateTime field.
 */
using System;

namespace PeldeZa {
    /// <summary>
    /// Pairs a machine identifier with brand and model identifiers and their descriptive texts.
    /// Each key and its description are separate fields, so changing MarcaID leaves DescriMarca as
    /// it was unless the caller also sets it.
    /// </summary>
    public class uspGetMaquinasAll {
        /// <summary>
        /// The short keys here hold only -32768..32767. Assigning a wider int needs an explicit
        /// cast, and that cast wraps silently in an unchecked context: (short)40000 becomes -25536.
        /// </summary>
        private short mMaquinaID;
        private string mNombreMaquina;
        private short mMarcaID;
        private short mModeloID;
        private string mDescriMarca;
        private string mDescriModelo;

        public short MaquinaID { get { return this.mMaquinaID; } set { this.mMaquinaID = value; } }
        public string NombreMaquina { get { return this.mNombreMaquina; } set { this.mNombreMaquina = value; } }
        public short MarcaID { get { return this.mMarcaID; } set { this.mMarcaID = value; } }
        public short ModeloID { get { return this.mModeloID; } set { this.mModeloID = value; } }
        public string DescriMarca { get { return this.mDescriMarca; } set { this.mDescriMarca = value; } }
        public string DescriModelo { get { return this.mDescriModelo; } set { this.mDescriModelo = value; } }
    }

    /// <summary>
    /// Describes one subject section inside a study plan. It combines numeric keys for plan,
    /// period, career, semester, shift, subject and teacher with their display names, an alias, a
    /// title and a student count.
    /// </summary>
    public class uspGetMateriaSeccionPlanEstudiosSinDocente {
        private int mPlanEstudiosID;
        private short mPeriodoID;
        private short mCarreraID;
        /// <summary>
        /// A byte key ranges over 0..255 and cannot be negative. A cast from a larger value keeps
        /// only the low eight bits, so (byte)257 becomes 1.
        /// </summary>
        private byte mSemestreID;
        /// <summary>
        /// The section key is text rather than a number, so comparisons on it are string
        /// comparisons, and an unset section is null rather than 0.
        /// </summary>
        private string mSeccionID;
        private byte mTurnoID;
        private short mMateriaID;
        /// <summary>
        /// DocenteID is an int, wider than the short keys beside it. It reads 0 when never
        /// assigned, so 0 and a real identifier must not be confused by callers checking it.
        /// </summary>
        private int mDocenteID;
        private string mNombrePeriodo;
        private string mNombreCarrera;
        /// <summary>
        /// Unlike CarreraID, the career type is kept as a string code, so it is not interchangeable
        /// with the numeric career key.
        /// </summary>
        private string mTipoCarreraID;
        private string mNombreTurno;
        private string mNombreMateria;
        private string mAliasSeccion;
        private string mTitulo;
        /// <summary>
        /// The student count is an int held as given. It is not computed from any other field and
        /// stays 0 until assigned.
        /// </summary>
        private int _CantidadAlumnos;

        public int PlanEstudiosID { get { return this.mPlanEstudiosID; } set { this.mPlanEstudiosID = value; } }
        public short PeriodoID { get { return this.mPeriodoID; } set { this.mPeriodoID = value; } }
        public short CarreraID { get { return this.mCarreraID; } set { this.mCarreraID = value; } }
        public byte SemestreID { get { return this.mSemestreID; } set { this.mSemestreID = value; } }
        public string SeccionID { get { return this.mSeccionID; } set { this.mSeccionID = value; } }
        public byte TurnoID { get { return this.mTurnoID; } set { this.mTurnoID = value; } }
        public short MateriaID { get { return this.mMateriaID; } set { this.mMateriaID = value; } }
        public int DocenteID { get { return this.mDocenteID; } set { this.mDocenteID = value; } }
        public string NombrePeriodo { get { return this.mNombrePeriodo; } set { this.mNombrePeriodo = value; } }
        public string NombreCarrera { get { return this.mNombreCarrera; } set { this.mNombreCarrera = value; } }
        public string TipoCarreraID { get { return this.mTipoCarreraID; } set { this.mTipoCarreraID = value; } }
        public string NombreTurno { get { return this.mNombreTurno; } set { this.mNombreTurno = value; } }
        public string NombreMateria { get { return this.mNombreMateria; } set { this.mNombreMateria = value; } }
        public string AliasSeccion { get { return this.mAliasSeccion; } set { this.mAliasSeccion = value; } }
        public string Titulo { get { return this.mTitulo; } set { this.mTitulo = value; } }
        public int CantidadAlumnos { get { return this._CantidadAlumnos; } set { this._CantidadAlumnos = value; } }
    }

    /// <summary>
    /// Links a topic to a subject and to a curricular plan. Each type code and plan key sits next
    /// to its descriptive name, and nothing here keeps them consistent.
    /// </summary>
    public class uspGetMateriaTema {
        /// <summary>
        /// TemaID is an int while MateriaID and PlanCurricularID are short, so code copying a topic
        /// key into a short field needs a cast that can wrap.
        /// </summary>
        private int intTemaID;
        private short intMateriaID;
        /// <summary>
        /// The topic type is a string code, and DescriTipoTema holds its readable text as a
        /// separate value.
        /// </summary>
        private string strTipoTemaID;
        private string strDescriTipoTema;
        private string strNombreTema;
        private short intPlanCurricularID;
        private string strNombrePlanCurricular;

        public int TemaID {
            get { return intTemaID; }
            set { intTemaID = value; }
        }
        public short MateriaID {
            get { return intMateriaID; }
            set { intMateriaID = value; }
        }
        public string TipoTemaID {
            get { return strTipoTemaID; }
            set { strTipoTemaID = value; }
        }
        public string DescriTipoTema {
            get { return strDescriTipoTema; }
            set { strDescriTipoTema = value; }
        }
        public string NombreTema {
            get { return strNombreTema; }
            set { strNombreTema = value; }
        }
        public short PlanCurricularID {
            get { return intPlanCurricularID; }
            set { intPlanCurricularID = value; }
        }
        public string NombrePlanCurricular {
            get { return strNombrePlanCurricular; }
            set { strNombrePlanCurricular = value; }
        }
    }

    /// <summary>
    /// Groups a material's own data (code, title, pages, edition year, tags, notes, URL, counts)
    /// with the keys and names of its author, type, publisher, genre, career, origin country and
    /// location. Setting a key such as AutorID does not refresh the matching name field.
    /// </summary>
    public class uspGetMaterialXID {
        private int intMaterialID;
        private string strCodigoMaterial;
        private string strTituloMaterial;
        /// <summary>
        /// The author key is an int, while the publisher, career and location keys below are short,
        /// so their ranges differ.
        /// </summary>
        private int intAutorID;
        private string strNombreAutor;
        private string strTipoMaterialID;
        private string strDescriTipoMaterial;
        private short intEditorialID;
        private string strNombreEditorial;
        private string strGeneroID;
        private string strDescriGenero;
        private short intCarreraID;
        private string strNombreCarrera;
        /// <summary>
        /// Country of origin is keyed by a string, not a number, and is paired with NombrePais for
        /// display.
        /// </summary>
        private string strPaisOrigenID;
        private string strNombrePais;
        private short intUbicacionID;
        private string strNombreUbicacion;
        /// <summary>
        /// Page count as short tops out at 32767; a larger value only fits through a cast that
        /// wraps negative.
        /// </summary>
        private short intCantidadPaginas;
        /// <summary>
        /// A four-digit edition year fits well within short. The default 0 is indistinguishable
        /// from an explicitly stored zero.
        /// </summary>
        private short intAnioEdicion;
        /// <summary>
        /// Tags are one string; this class does not split it or parse it into separate tags.
        /// </summary>
        private string tags;
        private string strObservaciones;
        /// <summary>
        /// The URL is stored as plain text without any format check.
        /// </summary>
        private string strUrlMaterial;
        /// <summary>
        /// This key is separate from AutorID and is set independently of it.
        /// </summary>
        private int mMaterialAutorID;
        /// <summary>
        /// Both quantity fields are bytes, capped at 255. byte + byte yields int in C#, so
        /// CantidadActual = (byte)(CantidadActual + 1) at 255 wraps to 0 in an unchecked context.
        /// </summary>
        private byte mCantidadActual;
        private byte mCantidadActualVirtual;

        public int MaterialID {
            get { return intMaterialID; }
            set { intMaterialID = value; }
        }
        public string CodigoMaterial {
            get { return strCodigoMaterial; }
            set { strCodigoMaterial = value; }
        }
        public string TituloMaterial {
            get { return strTituloMaterial; }
            set { strTituloMaterial = value; }
        }
        public int AutorID {
            get { return intAutorID; }
            set { intAutorID = value; }
        }
        public string NombreAutor {
            get { return strNombreAutor; }
            set { strNombreAutor = value; }
        }
        public string TipoMaterialID {
            get { return strTipoMaterialID; }
            set { strTipoMaterialID = value; }
        }
        public string DescriTipoMaterial {
            get { return strDescriTipoMaterial; }
            set { strDescriTipoMaterial = value; }
        }
        public short EditorialID {
            get { return intEditorialID; }
            set { intEditorialID = value; }
        }
        public string NombreEditorial {
            get { return strNombreEditorial; }
            set { strNombreEditorial = value; }
        }
        public string GeneroID {
            get { return strGeneroID; }
            set { strGeneroID = value; }
        }
        public string DescriGenero {
            get { return strDescriGenero; }
            set { strDescriGenero = value; }
        }
        public short CarreraID {
            get { return intCarreraID; }
            set { intCarreraID = value; }
        }
        public string NombreCarrera {
            get { return strNombreCarrera; }
            set { strNombreCarrera = value; }
        }
        public string PaisOrigenID {
            get { return strPaisOrigenID; }
            set { strPaisOrigenID = value; }
        }
        public string NombrePais {
            get { return strNombrePais; }
            set { strNombrePais = value; }
        }
        public short UbicacionID {
            get { return intUbicacionID; }
            set { intUbicacionID = value; }
        }
        public string NombreUbicacion {
            get { return strNombreUbicacion; }
            set { strNombreUbicacion = value; }
        }
        public short CantidadPaginas {
            get { return intCantidadPaginas; }
            set { intCantidadPaginas = value; }
        }
        public short AnioEdicion {
            get { return intAnioEdicion; }
            set { intAnioEdicion = value; }
        }
        public string Tags {
            get { return tags; }
            set { tags = value; }
        }
        public string Observaciones {
            get { return this.strObservaciones; }
            set { this.strObservaciones = value; }
        }
        public string UrlMaterial {
            get { return strUrlMaterial; }
            set { strUrlMaterial = value; }
        }
        public int MaterialAutorID {
            get { return this.mMaterialAutorID; }
            set { this.mMaterialAutorID = value; }
        }
        public byte CantidadActual {
            get { return this.mCantidadActual; }
            set { this.mCantidadActual = value; }
        }
        public byte CantidadActualVirtual {
            get { return this.mCantidadActualVirtual; }
            set { this.mCantidadActualVirtual = value; }
        }
    }

    /// <summary>
    /// Holds a subject's catalogue data: code, full and short names, objectives, type code, career,
    /// credits, theory and practice hours, a color value and a topic count.
    /// </summary>
    public class uspGetMateriasAll {
        private short intMateriaID;
        private string strCodigoMateria;
        private string strNombreMateria;
        /// <summary>
        /// Credits are decimal, so fractional values such as 2.5 are stored exactly. An unset value
        /// reads as 0m.
        /// </summary>
        private decimal mCreditos;
        private string strNombreAbreviado;
        private string strNombreCapacidadTerminal;
        private string strResumenObjetivo;
        private string strObjetivoCapacidad;
        private string strTipoMateriaID;
        private short intCarreraID;
        /// <summary>
        /// The color is kept as free text with no format check or conversion.
        /// </summary>
        private string mColorMateria;
        /// <summary>
        /// The topic count is assigned from outside and is not derived from any collection here.
        /// </summary>
        private int _CantidadTemas;
        /// <summary>
        /// Theory and practice hours are separate shorts with no total property. Summing them
        /// yields an int, for example 3 + 2 gives 5, and needs a cast to go back into a short.
        /// </summary>
        private short mHorasTeoricas;
        private short mHorasPracticas;

        public short MateriaID {
            get { return intMateriaID; }
            set { intMateriaID = value; }
        }
        public string CodigoMateria {
            get { return strCodigoMateria; }
            set { strCodigoMateria = value; }
        }
        public string NombreMateria {
            get { return strNombreMateria; }
            set { strNombreMateria = value; }
        }
        public decimal Creditos {
            get { return mCreditos; }
            set { mCreditos = value; }
        }
        public string NombreAbreviado {
            get { return strNombreAbreviado; }
            set { strNombreAbreviado = value; }
        }
        public string NombreCapacidadTerminal {
            get { return strNombreCapacidadTerminal; }
            set { strNombreCapacidadTerminal = value; }
        }
        public string ResumenObjetivo {
            get { return strResumenObjetivo; }
            set { strResumenObjetivo = value; }
        }
        public string ObjetivoCapacidad {
            get { return strObjetivoCapacidad; }
            set { strObjetivoCapacidad = value; }
        }
        public string TipoMateriaID {
            get { return strTipoMateriaID; }
            set { strTipoMateriaID = value; }
        }
        public short CarreraID {
            get { return intCarreraID; }
            set { intCarreraID = value; }
        }
        public string ColorMateria {
            get { return this.mColorMateria; }
            set { this.mColorMateria = value; }
        }
        public int CantidadTemas {
            get { return this._CantidadTemas; }
            set { this._CantidadTemas = value; }
        }
        public short HorasTeoricas {
            get { return this.mHorasTeoricas; }
            set { this.mHorasTeoricas = value; }
        }
        public short HorasPracticas {
            get { return this.mHorasPracticas; }
            set { this.mHorasPracticas = value; }
        }
    }

    /// <summary>
    /// Records one attendance detail for a subject on a session date, with the detail key, subject
    /// key and name, and the hours attended.
    /// </summary>
    public class uspGetMateriasConAusenciaPorAlumnoFecha {
        private int mRegistroAsistenciaDetalleID;
        /// <summary>
        /// An unassigned session date reads as DateTime.MinValue, not null, since DateTime is a
        /// value type.
        /// </summary>
        private DateTime mFechaSesion;
        private short mMateriaID;
        private string mNombreMateria;
        /// <summary>
        /// Hours attended are held as a string, so any arithmetic or comparison on them first
        /// requires parsing the text.
        /// </summary>
        private string mHorasAsistidas;
        public int RegistroAsistenciaDetalleID { get { return this.mRegistroAsistenciaDetalleID; } set { this.mRegistroAsistenciaDetalleID = value; } }
        public DateTime FechaSesion { get { return this.mFechaSesion; } set { this.mFechaSesion = value; } }
        public short MateriaID { get { return this.mMateriaID; } set { this.mMateriaID = value; } }
        public string NombreMateria { get { return this.mNombreMateria; } set { this.mNombreMateria = value; } }
        public string HorasAsistidas { get { return this.mHorasAsistidas; } set { this.mHorasAsistidas = value; } }
    }

    /// <summary>
    /// Combines a plan, career, semester, section and shift with a staff member's keys and name
    /// parts and the subject taught.
    /// </summary>
    public class uspGetMateriasDocente {
        private int intPlanEstudiosID;
        private short intCarreraID;
        private string strNombreCarrera;
        private byte intSemestreID;
        private string strSeccionID;
        private byte intTurnoID;
        private string strNombreTurno;
        /// <summary>
        /// The staff key is a numeric int, while UsuarioID below is a separate string key; the two
        /// are stored independently.
        /// </summary>
        private int intPersonalID;
        private string strUsuarioID;
        /// <summary>
        /// The person's name is split into paternal surname, maternal surname and given names. No
        /// combined name property exists, so callers must join the three parts themselves.
        /// </summary>
        private string strApellidoPaterno;
        private string strApellidoMaterno;
        private string strNombresPersonal;
        private short intMateriaID;
        private string strNombreMateria;
        /// <summary>
        /// Duration type is kept only as descriptive text, with no accompanying key.
        /// </summary>
        private string strDescriTipoDuracion;

        public int PlanEstudiosID {
            get { return intPlanEstudiosID; }
            set { intPlanEstudiosID = value; }
        }
        public short CarreraID {
            get { return intCarreraID; }
            set { intCarreraID = value; }
        }
        public string NombreCarrera {
            get { return strNombreCarrera; }
            set { strNombreCarrera = value; }
        }
        public byte SemestreID {
            get { return intSemestreID; }
            set { intSemestreID = value; }
        }
        public string SeccionID {
            get { return strSeccionID; }
            set { strSeccionID = value; }
        }
        public byte TurnoID {
            get { return intTurnoID; }
            set { intTurnoID = value; }
        }
        public string NombreTurno {
            get { return strNombreTurno; }
            set { strNombreTurno = value; }
        }
        public int PersonalID {
            get { return intPersonalID; }
            set { intPersonalID = value; }
        }
        public string UsuarioID {
            get { return strUsuarioID; }
            set { strUsuarioID = value; }
        }
        public string ApellidoPaterno {
            get { return strApellidoPaterno; }
            set { strApellidoPaterno = value; }
        }
        public string ApellidoMaterno {
            get { return strApellidoMaterno; }
            set { strApellidoMaterno = value; }
        }
        public string NombresPersonal {
            get { return strNombresPersonal; }
            set { strNombresPersonal = value; }
        }
        public short MateriaID {
            get { return intMateriaID; }
            set { intMateriaID = value; }
        }
        public string NombreMateria {
            get { return strNombreMateria; }
            set { strNombreMateria = value; }
        }
        public string DescriTipoDuracion {
            get { return strDescriTipoDuracion; }
            set { strDescriTipoDuracion = value; }
        }
    }

    /// <summary>
    /// Describes one subject within a student's enrollment. It carries enrollment, student, period,
    /// career, semester, shift and section keys, the enrollment and subject status codes, the plan
    /// and subject type codes, and the teacher.
    /// </summary>
    public class uspGetMateriasMatriculadasAlumno {
        private int intMatriculaID;
        private int intAlumnoID;
        private short intPeriodoID;
        private short intCarreraID;
        private byte intSemestreID;
        /// <summary>
        /// Enrollment status and subject status are two distinct string codes. One applies to the
        /// enrollment and the other to the single subject row, so they can differ.
        /// </summary>
        private string strEstadoMatriculaID;
        private short intMateriaID;
        private string strEstadoMateriaID;
        private byte intTurnoID;
        private string strSeccionID;
        private string strNombreCarrera;
        private string strTipoPlanID;
        private string strNombreMateria;
        private string strTipoMateriaID;
        /// <summary>
        /// The teacher key is an int paired with NombreDocente as text. An unset teacher reads as 0
        /// and null respectively.
        /// </summary>
        private int intDocenteID;
        private string strNombreDocente;
        private string strAliasSeccion;

        public int MatriculaID {
            get { return intMatriculaID; }
            set { intMatriculaID = value; }
        }
        public int AlumnoID {
            get { return intAlumnoID; }
            set { intAlumnoID = value; }
        }
        public short PeriodoID {
            get { return intPeriodoID; }
            set { intPeriodoID = value; }
        }
        public short CarreraID {
            get { return intCarreraID; }
            set { intCarreraID = value; }
        }
        public byte SemestreID {
            get { return intSemestreID; }
            set { intSemestreID = value; }
        }
        public string EstadoMatriculaID {
            get { return strEstadoMatriculaID; }
            set { strEstadoMatriculaID = value; }
        }
        public short MateriaID {
            get { return intMateriaID; }
            set { intMateriaID = value; }
        }
        public string EstadoMateriaID {
            get { return strEstadoMateriaID; }
            set { strEstadoMateriaID = value; }
        }
        public byte TurnoID {
            get { return intTurnoID; }
            set { intTurnoID = value; }
        }
        public string SeccionID {
            get { return strSeccionID; }
            set { strSeccionID = value; }
        }
        public string NombreCarrera {
            get { return strNombreCarrera; }
            set { strNombreCarrera = value; }
        }
        public string TipoPlanID {
            get { return strTipoPlanID; }
            set { strTipoPlanID = value; }
        }
        public string NombreMateria {
            get { return strNombreMateria; }
            set { strNombreMateria = value; }
        }
        public string TipoMateriaID {
            get { return strTipoMateriaID; }
            set { strTipoMateriaID = value; }
        }
        public int DocenteID {
            get { return intDocenteID; }
            set { intDocenteID = value; }
        }
        public string NombreDocente {
            get { return strNombreDocente; }
            set { strNombreDocente = value; }
        }
        public string AliasSeccion {
            get { return strAliasSeccion; }
            set { strAliasSeccion = value; }
        }
    }

    /// <summary>
    /// Has the same members as uspGetMateriasMatriculadasAlumno except TipoMateriaID. Because the
    /// two share no base type, moving data between them means copying each property by hand.
    /// </summary>
    public class uspGetMateriasMatriculadasAlumnoXIDMultiple {
        private int intMatriculaID;
        private int intAlumnoID;
        private short intPeriodoID;
        private short intCarreraID;
        private byte intSemestreID;
        private string strEstadoMatriculaID;
        private short intMateriaID;
        private string strEstadoMateriaID;
        private byte intTurnoID;
        private string strSeccionID;
        private string strNombreCarrera;
        private string strTipoPlanID;
        private string strNombreMateria;
        private int intDocenteID;
        private string strNombreDocente;
        private string strAliasSeccion;

        public int MatriculaID {
            get { return intMatriculaID; }
            set { intMatriculaID = value; }
        }
        public int AlumnoID {
            get { return intAlumnoID; }
            set { intAlumnoID = value; }
        }
        public short PeriodoID {
            get { return intPeriodoID; }
            set { intPeriodoID = value; }
        }
        public short CarreraID {
            get { return intCarreraID; }
            set { intCarreraID = value; }
        }
        public byte SemestreID {
            get { return intSemestreID; }
            set { intSemestreID = value; }
        }
        public string EstadoMatriculaID {
            get { return strEstadoMatriculaID; }
            set { strEstadoMatriculaID = value; }
        }
        public short MateriaID {
            get { return intMateriaID; }
            set { intMateriaID = value; }
        }
        public string EstadoMateriaID {
            get { return strEstadoMateriaID; }
            set { strEstadoMateriaID = value; }
        }
        public byte TurnoID {
            get { return intTurnoID; }
            set { intTurnoID = value; }
        }
        public string SeccionID {
            get { return strSeccionID; }
            set { strSeccionID = value; }
        }
        public string NombreCarrera {
            get { return strNombreCarrera; }
            set { strNombreCarrera = value; }
        }
        public string TipoPlanID {
            get { return strTipoPlanID; }
            set { strTipoPlanID = value; }
        }
        public string NombreMateria {
            get { return strNombreMateria; }
            set { strNombreMateria = value; }
        }
        public int DocenteID {
            get { return intDocenteID; }
            set { intDocenteID = value; }
        }
        public string NombreDocente {
            get { return strNombreDocente; }
            set { strNombreDocente = value; }
        }
        public string AliasSeccion {
            get { return strAliasSeccion; }
            set { strAliasSeccion = value; }
        }
    }
}
