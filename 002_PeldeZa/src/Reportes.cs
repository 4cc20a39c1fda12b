/*
 * Declares plain data-holder classes whose public properties each read and write one private
 * backing field. None of the setters validate anything, raise events or update other fields. Each
 * class has an empty public constructor, so a new object starts with runtime defaults: 0 for
 * numbers, 0m for decimals, null for strings and lists, false for bools, DateTime.MinValue for
 * non-nullable dates and null for nullable ones. Callers fill an object by assigning properties in
 * any order and then read them back. The one computed member is the age getter in
 * RepMatriculadosXGrupo, which recalculates from the stored birth date on every read.
 */
namespace PeldeZa
{
    using System;

    /// <summary>
    /// Holds counts and percentages, mostly in three variants per measure marked by the suffixes
    /// Per, PerCar and PerCarSem, next to the PeriodoID, CarreraID and SemestreID keys. The class
    /// never derives one variant from another, and it never derives a percentage from a count. Each
    /// value is exactly what the caller assigned. Any variant left unassigned reads back as 0.
    /// </summary>
    public class RepIndiceAprovechamientoAlumno
    {
        /// <summary>
        /// The key fields use small integer types: short holds -32768 to 32767 and byte holds 0 to
        /// 255. A caller converting a wider value from a data source needs a cast, and an unchecked
        /// cast of an out-of-range value wraps silently. For example, 300 cast to byte gives 44.
        /// </summary>
        private short _PeriodoID;
        private short _CarreraID;
        private byte _SemestreID;
        /// <summary>
        /// The display names and SexoID are strings with no format or length check. They stay null
        /// until assigned, so report code that concatenates or compares them must allow for null.
        /// </summary>
        private string _NombrePeriodo;
        private string _NombreCarrera;
        private string _SexoID;
        /// <summary>
        /// Enrolment counts at the three levels. They are independent ints with no rule that the
        /// period count is at least the career count or the semester count. Nothing stops a
        /// negative value either.
        /// </summary>
        private int _CantMatrPer;
        private int _CantMatrPerCar;
        private int _CantMatrPerCarSem;
        /// <summary>
        /// Percentages are stored as decimal exactly as supplied. Decimal keeps values such as 12.5
        /// exact, but the class does not fix the scale. Whether 12.5 or 0.125 is stored depends
        /// only on the code that fills it.
        /// </summary>
        private decimal _PorcInvictosPeriodo;
        private decimal _PorcInvictosCarrera;
        private decimal _PorcInvictosSemestre;
        private int _CantInvictosPer;
        private int _CantInvictosPerCar;
        private int _CantInvictosPerCarSem;
        /// <summary>
        /// A single enrolment total with no level suffix, kept separate from the three CantMatr
        /// fields. Assigning one does not change the others.
        /// </summary>
        private int _CantidadMatriculados;
        /// <summary>
        /// The PorDesap percentages and CantDesap counts follow the same three-variant pattern as
        /// the Invictos pair above. No percentage is checked against its count.
        /// </summary>
        private decimal _PorDesapPeriodo;
        private decimal _PorDesapCarrera;
        private decimal _PorDesapSemestre;
        private int _CantDesapPer;
        private int _CantDesapPerCar;
        private int _CantDesapPerCarSem;
        /// <summary>
        /// CantRetirados and CantRetiradosPer are two separate fields with separate properties. A
        /// value set on one is not seen through the other, so a caller must fill whichever one its
        /// report reads.
        /// </summary>
        private int _CantRetirados;
        private int _CantRetiradosPerCar;
        private int _CantRetiradosPerCarSem;
        private int _CantRetiradosPer;
        private decimal _PorRetiradosPer;
        private decimal _PorRetiradosPerCar;
        private decimal _PorRetiradosPerCarSem;
        /// <summary>
        /// The new, promoted and working-student groups each get three counts followed by three
        /// decimal percentages. For every group the percentage is stored, never computed. Setting
        /// CantAluNuePer to 40 and CantMatrPer to 200 still leaves PorAluNuePer at 0 until it is
        /// assigned.
        /// </summary>
        private int _CantAluNuePer;
        private int _CantAluNuePerCar;
        private int _CantAluNuePerCarSem;
        private decimal _PorAluNuePer;
        private decimal _PorAluNuePerCar;
        private decimal _PorAluNuePerCarSem;
        private int _CantAluPromPer;
        private int _CantAluPromPerCar;
        private int _CantAluPromPerCarSem;
        private decimal _PorAluPromPer;
        private decimal _PorAluPromPerCar;
        private decimal _PorAluPromPerCarSem;
        private int _CantAluTrabPer;
        private int _CantAluTrabPerCar;
        private int _CantAluTrabPerCarSem;
        private decimal _PorAluTrabPer;
        private decimal _PorAluTrabPerCar;
        private decimal _PorAluTrabPerCarSem;
        /// <summary>
        /// The three PorAluTrabEgre percentages have no matching count fields in this class. Their
        /// input counts have to be held by whatever code computes them.
        /// </summary>
        private decimal _PorAluTrabEgrePer;
        private decimal _PorAluTrabEgrePerCar;
        private decimal _PorAluTrabEgrePerCarSem;
        private int _CantAluEgrePer;
        private int _CantAluEgrePerCar;
        private int _CantAluEgrePerCarSem;
        /// <summary>
        /// The Titu counts and percentages exist only at the Per level, unlike most measures here.
        /// No career-level or semester-level value can be stored for them.
        /// </summary>
        private int _CantAluTituPer;
        private int _CantAluTituTrabPer;
        private decimal _PorAluTituPer;
        private decimal _PorAluTituTrabPer;
        /// <summary>
        /// A single period-level count with no PerCar or PerCarSem companion.
        /// </summary>
        private int _CantAluPasPer;
        /// <summary>
        /// The empty constructor leaves every field at its default. A report row built without
        /// assignments shows zeros for every count and percentage and nulls for the three name and
        /// code strings.
        /// </summary>
        public RepIndiceAprovechamientoAlumno()
        {
        }

        /// <summary>
        /// PeriodoID, CarreraID and SemestreID are plain pass-through properties. Two instances
        /// with equal keys are not merged or compared, because the class defines no equality.
        /// </summary>
        public short PeriodoID
        {
            get
            {
                return this._PeriodoID;
            }
            set
            {
                this._PeriodoID = value;
            }
        }

        public short CarreraID
        {
            get
            {
                return this._CarreraID;
            }
            set
            {
                this._CarreraID = value;
            }
        }

        /// <summary>
        /// Because the property type is byte, only semester values 0 to 255 can be stored.
        /// </summary>
        public byte SemestreID
        {
            get
            {
                return this._SemestreID;
            }
            set
            {
                this._SemestreID = value;
            }
        }

        public string NombrePeriodo
        {
            get
            {
                return this._NombrePeriodo;
            }
            set
            {
                this._NombrePeriodo = value;
            }
        }

        public string NombreCarrera
        {
            get
            {
                return this._NombreCarrera;
            }
            set
            {
                this._NombreCarrera = value;
            }
        }

        /// <summary>
        /// This property returns the string as assigned, with no trimming or case change. A
        /// comparison against a fixed code must match its exact text.
        /// </summary>
        public string SexoID
        {
            get
            {
                return this._SexoID;
            }
            set
            {
                this._SexoID = value;
            }
        }

        public int CantMatrPer
        {
            get
            {
                return this._CantMatrPer;
            }
            set
            {
                this._CantMatrPer = value;
            }
        }

        public int CantMatrPerCar
        {
            get
            {
                return this._CantMatrPerCar;
            }
            set
            {
                this._CantMatrPerCar = value;
            }
        }

        public int CantMatrPerCarSem
        {
            get
            {
                return this._CantMatrPerCarSem;
            }
            set
            {
                this._CantMatrPerCarSem = value;
            }
        }

        /// <summary>
        /// The Invictos percentages at the period, career and semester levels. Each is set
        /// independently of the others and of the CantInvictos counts below.
        /// </summary>
        public decimal PorcInvictosPeriodo
        {
            get
            {
                return this._PorcInvictosPeriodo;
            }
            set
            {
                this._PorcInvictosPeriodo = value;
            }
        }

        public decimal PorcInvictosCarrera
        {
            get
            {
                return this._PorcInvictosCarrera;
            }
            set
            {
                this._PorcInvictosCarrera = value;
            }
        }

        public decimal PorcInvictosSemestre
        {
            get
            {
                return this._PorcInvictosSemestre;
            }
            set
            {
                this._PorcInvictosSemestre = value;
            }
        }

        public int CantInvictosPer
        {
            get
            {
                return this._CantInvictosPer;
            }
            set
            {
                this._CantInvictosPer = value;
            }
        }

        public int CantInvictosPerCar
        {
            get
            {
                return this._CantInvictosPerCar;
            }
            set
            {
                this._CantInvictosPerCar = value;
            }
        }

        public int CantInvictosPerCarSem
        {
            get
            {
                return this._CantInvictosPerCarSem;
            }
            set
            {
                this._CantInvictosPerCarSem = value;
            }
        }

        /// <summary>
        /// This setter stores the total unchanged. It does not feed CantMatrPer, CantMatrPerCar or
        /// CantMatrPerCarSem.
        /// </summary>
        public int CantidadMatriculados
        {
            get
            {
                return this._CantidadMatriculados;
            }
            set
            {
                this._CantidadMatriculados = value;
            }
        }

        public decimal PorDesapPeriodo
        {
            get
            {
                return this._PorDesapPeriodo;
            }
            set
            {
                this._PorDesapPeriodo = value;
            }
        }

        public decimal PorDesapCarrera
        {
            get
            {
                return this._PorDesapCarrera;
            }
            set
            {
                this._PorDesapCarrera = value;
            }
        }

        public decimal PorDesapSemestre
        {
            get
            {
                return this._PorDesapSemestre;
            }
            set
            {
                this._PorDesapSemestre = value;
            }
        }

        public int CantDesapPer
        {
            get
            {
                return this._CantDesapPer;
            }
            set
            {
                this._CantDesapPer = value;
            }
        }

        public int CantDesapPerCar
        {
            get
            {
                return this._CantDesapPerCar;
            }
            set
            {
                this._CantDesapPerCar = value;
            }
        }

        public int CantDesapPerCarSem
        {
            get
            {
                return this._CantDesapPerCarSem;
            }
            set
            {
                this._CantDesapPerCarSem = value;
            }
        }

        /// <summary>
        /// CantRetirados reads only _CantRetirados. Code that fills CantRetiradosPer instead will
        /// see 0 here.
        /// </summary>
        public int CantRetirados
        {
            get
            {
                return this._CantRetirados;
            }
            set
            {
                this._CantRetirados = value;
            }
        }

        public int CantRetiradosPerCar
        {
            get
            {
                return this._CantRetiradosPerCar;
            }
            set
            {
                this._CantRetiradosPerCar = value;
            }
        }

        public int CantRetiradosPerCarSem
        {
            get
            {
                return this._CantRetiradosPerCarSem;
            }
            set
            {
                this._CantRetiradosPerCarSem = value;
            }
        }

        public int CantRetiradosPer
        {
            get
            {
                return this._CantRetiradosPer;
            }
            set
            {
                this._CantRetiradosPer = value;
            }
        }

        /// <summary>
        /// The three retirement percentages are stored unchanged. With CantRetiradosPer at 5 and
        /// CantMatrPer at 100, PorRetiradosPer stays 0 unless a caller sets it to 5 or 0.05 itself.
        /// </summary>
        public decimal PorRetiradosPer
        {
            get
            {
                return this._PorRetiradosPer;
            }
            set
            {
                this._PorRetiradosPer = value;
            }
        }

        public decimal PorRetiradosPerCar
        {
            get
            {
                return this._PorRetiradosPerCar;
            }
            set
            {
                this._PorRetiradosPerCar = value;
            }
        }

        public decimal PorRetiradosPerCarSem
        {
            get
            {
                return this._PorRetiradosPerCarSem;
            }
            set
            {
                this._PorRetiradosPerCarSem = value;
            }
        }

        public int CantAluNuePer
        {
            get
            {
                return this._CantAluNuePer;
            }
            set
            {
                this._CantAluNuePer = value;
            }
        }

        public int CantAluNuePerCar
        {
            get
            {
                return this._CantAluNuePerCar;
            }
            set
            {
                this._CantAluNuePerCar = value;
            }
        }

        public int CantAluNuePerCarSem
        {
            get
            {
                return this._CantAluNuePerCarSem;
            }
            set
            {
                this._CantAluNuePerCarSem = value;
            }
        }

        public decimal PorAluNuePer
        {
            get
            {
                return this._PorAluNuePer;
            }
            set
            {
                this._PorAluNuePer = value;
            }
        }

        public decimal PorAluNuePerCar
        {
            get
            {
                return this._PorAluNuePerCar;
            }
            set
            {
                this._PorAluNuePerCar = value;
            }
        }

        public decimal PorAluNuePerCarSem
        {
            get
            {
                return this._PorAluNuePerCarSem;
            }
            set
            {
                this._PorAluNuePerCarSem = value;
            }
        }

        public int CantAluPromPer
        {
            get
            {
                return this._CantAluPromPer;
            }
            set
            {
                this._CantAluPromPer = value;
            }
        }

        public int CantAluPromPerCar
        {
            get
            {
                return this._CantAluPromPerCar;
            }
            set
            {
                this._CantAluPromPerCar = value;
            }
        }

        public int CantAluPromPerCarSem
        {
            get
            {
                return this._CantAluPromPerCarSem;
            }
            set
            {
                this._CantAluPromPerCarSem = value;
            }
        }

        public decimal PorAluPromPer
        {
            get
            {
                return this._PorAluPromPer;
            }
            set
            {
                this._PorAluPromPer = value;
            }
        }

        public decimal PorAluPromPerCar
        {
            get
            {
                return this._PorAluPromPerCar;
            }
            set
            {
                this._PorAluPromPerCar = value;
            }
        }

        public decimal PorAluPromPerCarSem
        {
            get
            {
                return this._PorAluPromPerCarSem;
            }
            set
            {
                this._PorAluPromPerCarSem = value;
            }
        }

        public int CantAluTrabPer
        {
            get
            {
                return this._CantAluTrabPer;
            }
            set
            {
                this._CantAluTrabPer = value;
            }
        }

        public int CantAluTrabPerCar
        {
            get
            {
                return this._CantAluTrabPerCar;
            }
            set
            {
                this._CantAluTrabPerCar = value;
            }
        }

        public int CantAluTrabPerCarSem
        {
            get
            {
                return this._CantAluTrabPerCarSem;
            }
            set
            {
                this._CantAluTrabPerCarSem = value;
            }
        }

        public decimal PorAluTrabPer
        {
            get
            {
                return this._PorAluTrabPer;
            }
            set
            {
                this._PorAluTrabPer = value;
            }
        }

        public decimal PorAluTrabPerCar
        {
            get
            {
                return this._PorAluTrabPerCar;
            }
            set
            {
                this._PorAluTrabPerCar = value;
            }
        }

        public decimal PorAluTrabPerCarSem
        {
            get
            {
                return this._PorAluTrabPerCarSem;
            }
            set
            {
                this._PorAluTrabPerCarSem = value;
            }
        }

        /// <summary>
        /// These getters only return the stored percentages. Nothing in the class keeps them
        /// consistent with the CantAluTrab or CantAluEgre counts.
        /// </summary>
        public decimal PorAluTrabEgrePer
        {
            get
            {
                return this._PorAluTrabEgrePer;
            }
            set
            {
                this._PorAluTrabEgrePer = value;
            }
        }

        public decimal PorAluTrabEgrePerCar
        {
            get
            {
                return this._PorAluTrabEgrePerCar;
            }
            set
            {
                this._PorAluTrabEgrePerCar = value;
            }
        }

        public decimal PorAluTrabEgrePerCarSem
        {
            get
            {
                return this._PorAluTrabEgrePerCarSem;
            }
            set
            {
                this._PorAluTrabEgrePerCarSem = value;
            }
        }

        public int CantAluEgrePer
        {
            get
            {
                return this._CantAluEgrePer;
            }
            set
            {
                this._CantAluEgrePer = value;
            }
        }

        public int CantAluEgrePerCar
        {
            get
            {
                return this._CantAluEgrePerCar;
            }
            set
            {
                this._CantAluEgrePerCar = value;
            }
        }

        public int CantAluEgrePerCarSem
        {
            get
            {
                return this._CantAluEgrePerCarSem;
            }
            set
            {
                this._CantAluEgrePerCarSem = value;
            }
        }

        /// <summary>
        /// The Titu and TituTrab counts and their percentages are period-level only. Each setter
        /// writes its own field and nothing else.
        /// </summary>
        public int CantAluTituPer
        {
            get
            {
                return this._CantAluTituPer;
            }
            set
            {
                this._CantAluTituPer = value;
            }
        }

        public int CantAluTituTrabPer
        {
            get
            {
                return this._CantAluTituTrabPer;
            }
            set
            {
                this._CantAluTituTrabPer = value;
            }
        }

        public decimal PorAluTituPer
        {
            get
            {
                return this._PorAluTituPer;
            }
            set
            {
                this._PorAluTituPer = value;
            }
        }

        public decimal PorAluTituTrabPer
        {
            get
            {
                return this._PorAluTituTrabPer;
            }
            set
            {
                this._PorAluTituTrabPer = value;
            }
        }

        /// <summary>
        /// This is the last member of the class. As with the other counts, an unassigned value
        /// reads as 0, which a report cannot tell apart from a real zero.
        /// </summary>
        public int CantAluPasPer
        {
            get
            {
                return this._CantAluPasPer;
            }
            set
            {
                this._CantAluPasPer = value;
            }
        }
    }

    /// <summary>
    /// Holds per-student fields: identity, contact, enrolment state, course keys, load flags,
    /// optional dates and a list. All of them are plain storage except EdadAlumno. The class has no
    /// constructor logic, so the list starts null and the non-nullable birth date starts at
    /// DateTime.MinValue.
    /// </summary>
    public class RepMatriculadosXGrupo
    {
        private int _AlumnoID;
        private string _CodigoAlumno;
        private string _GrupoAlumno;
        private string _NombresAlumno;
        /// <summary>
        /// The phone, email, address and document strings are stored exactly as given, with no
        /// format check. Any of them can be null when a source row leaves it empty.
        /// </summary>
        private string _TelefonoFijo;
        private string _TelefonoMovil;
        private string _Email;
        private string _EmailInstitucional;
        private string _EstadoMatricula;
        /// <summary>
        /// FechaNacimiento is a non-nullable DateTime, so a missing birth date cannot be
        /// represented as null. Left unassigned, it stays DateTime.MinValue, and EdadAlumno is then
        /// computed from that value.
        /// </summary>
        private DateTime _FechaNacimiento;
        private string _Direccion;
        private string _Ubigeo;
        private string _CodReferencia;
        private string _NroDocumento;
        private string _Sexo;
        /// <summary>
        /// This field is overwritten by the EdadAlumno getter on every read. It therefore holds the
        /// last computed result rather than a value kept from the setter.
        /// </summary>
        private int _EdadAlumno;
        private int _MatriculaID;
        private string _ModoEstudioID;
        private string _DescriModoEstudio;
        private string _NroCertificadoPoliza;
        private string _EstadoCertificadoPoliza;
        private string _EstadoMatriculaID;
        private string _CondicionMatriculaID;
        /// <summary>
        /// MateriaID is a short and the period, semester, career and turn keys mix short and byte.
        /// These match the key types used in RepIndiceAprovechamientoAlumno, so copying keys
        /// between the two classes needs no cast.
        /// </summary>
        private short _MateriaID;
        private string _EstadoMateriaID;
        private bool _MatriculaLibre;
        private int _RegNominaID;
        private short _PeriodoID;
        private byte _SemestreID;
        private short _CarreraID;
        private byte _TurnoID;
        private string _SeccionID;
        /// <summary>
        /// Seleccionado and AlumnoAdicional carry no logic here. The class only stores whatever
        /// selection state or marker its caller assigns.
        /// </summary>
        private bool _Seleccionado;
        private string _AlumnoAdicional;
        /// <summary>
        /// The three load flags are separate bools. NotasOAsistenciasCargadas is not computed from
        /// NotasCargadas and AsistenciasCargadas, so a caller that sets only the two specific flags
        /// leaves the combined one false.
        /// </summary>
        private bool _NotasOAsistenciasCargadas;
        private bool _NotasCargadas;
        private bool _AsistenciasCargadas;
        /// <summary>
        /// Unlike RepParam, these two dates are nullable, so an unknown start or end date can be
        /// stored as null instead of DateTime.MinValue. Readers must check HasValue before using
        /// .Value.
        /// </summary>
        private DateTime? _FechaInicio;
        private DateTime? _FechaFin;
        /// <summary>
        /// No list is created for this field, so it is null until a caller assigns one. Code that
        /// adds to the list without checking first throws NullReferenceException.
        /// </summary>
        private System.Collections.Generic.List<RegNotaAsistenciasIDAux> _ListaNotasAsistenciasID;
        public RepMatriculadosXGrupo()
        {
        }

        public int AlumnoID
        {
            get
            {
                return this._AlumnoID;
            }
            set
            {
                this._AlumnoID = value;
            }
        }

        public string CodigoAlumno
        {
            get
            {
                return this._CodigoAlumno;
            }
            set
            {
                this._CodigoAlumno = value;
            }
        }

        public string GrupoAlumno
        {
            get
            {
                return this._GrupoAlumno;
            }
            set
            {
                this._GrupoAlumno = value;
            }
        }

        public string NombresAlumno
        {
            get
            {
                return this._NombresAlumno;
            }
            set
            {
                this._NombresAlumno = value;
            }
        }

        public string TelefonoFijo
        {
            get
            {
                return this._TelefonoFijo;
            }
            set
            {
                this._TelefonoFijo = value;
            }
        }

        public string TelefonoMovil
        {
            get
            {
                return this._TelefonoMovil;
            }
            set
            {
                this._TelefonoMovil = value;
            }
        }

        public string Email
        {
            get
            {
                return this._Email;
            }
            set
            {
                this._Email = value;
            }
        }

        public string EmailInstitucional
        {
            get
            {
                return this._EmailInstitucional;
            }
            set
            {
                this._EmailInstitucional = value;
            }
        }

        public string EstadoMatricula
        {
            get
            {
                return this._EstadoMatricula;
            }
            set
            {
                this._EstadoMatricula = value;
            }
        }

        public System.DateTime FechaNacimiento
        {
            get
            {
                return this._FechaNacimiento;
            }
            set
            {
                this._FechaNacimiento = value;
            }
        }

        public string Direccion
        {
            get
            {
                return this._Direccion;
            }
            set
            {
                this._Direccion = value;
            }
        }

        public string Ubigeo
        {
            get
            {
                return this._Ubigeo;
            }
            set
            {
                this._Ubigeo = value;
            }
        }

        public string CodReferencia
        {
            get
            {
                return this._CodReferencia;
            }
            set
            {
                this._CodReferencia = value;
            }
        }

        public string NroDocumento
        {
            get
            {
                return this._NroDocumento;
            }
            set
            {
                this._NroDocumento = value;
            }
        }

        public string Sexo
        {
            get
            {
                return this._Sexo;
            }
            set
            {
                this._Sexo = value;
            }
        }

        /// <summary>
        /// The getter recomputes the value from the birth date on each read. A value written
        /// through the setter survives only until the next get, when it is replaced by the computed
        /// result.
        /// </summary>
        public int EdadAlumno
        {
            get
            {
                // The value is copied into a local first. The computation therefore uses the birth
                // date as it is at the start of this read.
                DateTime FechaNace = this._FechaNacimiento;
                // Convert.ToDateTime given a DateTime returns the same value, so this passes the
                // stored birth date unchanged to CNFuncionesEntidad.mpCalcularEdad. The result is
                // cached in _EdadAlumno before being returned.
                _EdadAlumno = CNFuncionesEntidad.mpCalcularEdad(Convert.ToDateTime(FechaNace));
                return this._EdadAlumno;
            }
            // The assigned age is written to the backing field but is not returned by the next
            // read, because the getter always recomputes it.
            set
            {
                this._EdadAlumno = value;
            }
        }

        public int MatriculaID
        {
            get
            {
                return this._MatriculaID;
            }
            set
            {
                this._MatriculaID = value;
            }
        }

        public string ModoEstudioID
        {
            get
            {
                return this._ModoEstudioID;
            }
            set
            {
                this._ModoEstudioID = value;
            }
        }

        public string DescriModoEstudio
        {
            get
            {
                return this._DescriModoEstudio;
            }
            set
            {
                this._DescriModoEstudio = value;
            }
        }

        public string NroCertificadoPoliza
        {
            get
            {
                return this._NroCertificadoPoliza;
            }
            set
            {
                this._NroCertificadoPoliza = value;
            }
        }

        public string EstadoCertificadoPoliza
        {
            get
            {
                return this._EstadoCertificadoPoliza;
            }
            set
            {
                this._EstadoCertificadoPoliza = value;
            }
        }

        public string EstadoMatriculaID
        {
            get
            {
                return this._EstadoMatriculaID;
            }
            set
            {
                this._EstadoMatriculaID = value;
            }
        }

        public string CondicionMatriculaID
        {
            get
            {
                return this._CondicionMatriculaID;
            }
            set
            {
                this._CondicionMatriculaID = value;
            }
        }

        public short MateriaID
        {
            get
            {
                return this._MateriaID;
            }
            set
            {
                this._MateriaID = value;
            }
        }

        public string EstadoMateriaID
        {
            get
            {
                return this._EstadoMateriaID;
            }
            set
            {
                this._EstadoMateriaID = value;
            }
        }

        /// <summary>
        /// MatriculaLibre is a plain flag. No other field of this class depends on it.
        /// </summary>
        public bool MatriculaLibre
        {
            get
            {
                return this._MatriculaLibre;
            }
            set
            {
                this._MatriculaLibre = value;
            }
        }

        public int RegNominaID
        {
            get
            {
                return this._RegNominaID;
            }
            set
            {
                this._RegNominaID = value;
            }
        }

        public short PeriodoID
        {
            get
            {
                return this._PeriodoID;
            }
            set
            {
                this._PeriodoID = value;
            }
        }

        public byte SemestreID
        {
            get
            {
                return this._SemestreID;
            }
            set
            {
                this._SemestreID = value;
            }
        }

        public short CarreraID
        {
            get
            {
                return this._CarreraID;
            }
            set
            {
                this._CarreraID = value;
            }
        }

        public byte TurnoID
        {
            get
            {
                return this._TurnoID;
            }
            set
            {
                this._TurnoID = value;
            }
        }

        public string SeccionID
        {
            get
            {
                return this._SeccionID;
            }
            set
            {
                this._SeccionID = value;
            }
        }

        public bool Seleccionado
        {
            get
            {
                return this._Seleccionado;
            }
            set
            {
                this._Seleccionado = value;
            }
        }

        public string AlumnoAdicional
        {
            get
            {
                return this._AlumnoAdicional;
            }
            set
            {
                this._AlumnoAdicional = value;
            }
        }

        /// <summary>
        /// The class does not keep this flag in step with NotasCargadas or AsistenciasCargadas.
        /// Each of the three keeps whatever was last assigned.
        /// </summary>
        public bool NotasOAsistenciasCargadas
        {
            get
            {
                return this._NotasOAsistenciasCargadas;
            }
            set
            {
                this._NotasOAsistenciasCargadas = value;
            }
        }

        public bool NotasCargadas
        {
            get
            {
                return this._NotasCargadas;
            }
            set
            {
                this._NotasCargadas = value;
            }
        }

        public bool AsistenciasCargadas
        {
            get
            {
                return this._AsistenciasCargadas;
            }
            set
            {
                this._AsistenciasCargadas = value;
            }
        }

        /// <summary>
        /// The nullable start date is stored as given. The class does not check that FechaInicio
        /// comes before FechaFin, so an inverted or half-null range is accepted.
        /// </summary>
        public System.Nullable<System.DateTime> FechaInicio
        {
            get
            {
                return this._FechaInicio;
            }
            set
            {
                this._FechaInicio = value;
            }
        }

        public System.Nullable<System.DateTime> FechaFin
        {
            get
            {
                return this._FechaFin;
            }
            set
            {
                this._FechaFin = value;
            }
        }

        /// <summary>
        /// The getter returns the stored list reference itself. Adding to or removing from the
        /// returned list changes the list held by this object, and assigning null clears it.
        /// </summary>
        public System.Collections.Generic.List<RegNotaAsistenciasIDAux> ListaNotasAsistenciasID
        {
            get
            {
                return this._ListaNotasAsistenciasID;
            }
            set
            {
                this._ListaNotasAsistenciasID = value;
            }
        }
    }

    /// <summary>
    /// Holds one student's debt and instalment figures as independent fields. No total is checked
    /// against its parts, and no count is checked against another.
    /// </summary>
    public class RepMorosidadYPagoAlu
    {
        private int _AlumnoID;
        private string _NombreAlumno;
        private string _EstadoVR;
        /// <summary>
        /// The debt amounts are decimals, which keep money values such as 150.75 exact. Each one is
        /// stored separately from the others.
        /// </summary>
        private decimal _TotalDeudaVencida;
        private decimal _TotalDeudaPagada;
        /// <summary>
        /// The two instalment counts are independent ints whose names are used exactly as they
        /// stand. Setting one does not change the other or any amount.
        /// </summary>
        private int _CantCoutasVencidas;
        private int _CantCuotasAlDia;
        private decimal _TotalDeudaXVencer;
        /// <summary>
        /// The projected total is not derived from the other amounts. If vencida is 300, pagada 200
        /// and por vencer 100, this still reads 0 until a caller assigns a value such as 600.
        /// </summary>
        private decimal _TotalProyectadoAlumno;
        /// <summary>
        /// This count is a separate field from CantCoutasVencidas. Code filling one must not expect
        /// the other to follow.
        /// </summary>
        private int _CanAluCuotasVencidas;
        public RepMorosidadYPagoAlu()
        {
        }

        public int AlumnoID
        {
            get
            {
                return this._AlumnoID;
            }
            set
            {
                this._AlumnoID = value;
            }
        }

        public string NombreAlumno
        {
            get
            {
                return this._NombreAlumno;
            }
            set
            {
                this._NombreAlumno = value;
            }
        }

        public string EstadoVR
        {
            get
            {
                return this._EstadoVR;
            }
            set
            {
                this._EstadoVR = value;
            }
        }

        public decimal TotalDeudaVencida
        {
            get
            {
                return this._TotalDeudaVencida;
            }
            set
            {
                this._TotalDeudaVencida = value;
            }
        }

        public decimal TotalDeudaPagada
        {
            get
            {
                return this._TotalDeudaPagada;
            }
            set
            {
                this._TotalDeudaPagada = value;
            }
        }

        /// <summary>
        /// The property keeps the same spelling as its backing field. Code that binds to it by name
        /// has to use CantCoutasVencidas exactly.
        /// </summary>
        public int CantCoutasVencidas
        {
            get
            {
                return this._CantCoutasVencidas;
            }
            set
            {
                this._CantCoutasVencidas = value;
            }
        }

        public int CantCuotasAlDia
        {
            get
            {
                return this._CantCuotasAlDia;
            }
            set
            {
                this._CantCuotasAlDia = value;
            }
        }

        public decimal TotalDeudaXVencer
        {
            get
            {
                return this._TotalDeudaXVencer;
            }
            set
            {
                this._TotalDeudaXVencer = value;
            }
        }

        /// <summary>
        /// The getter returns only what was assigned, so the projected total can disagree with the
        /// sum of the other three amounts.
        /// </summary>
        public decimal TotalProyectadoAlumno
        {
            get
            {
                return this._TotalProyectadoAlumno;
            }
            set
            {
                this._TotalProyectadoAlumno = value;
            }
        }

        public int CanAluCuotasVencidas
        {
            get
            {
                return this._CanAluCuotasVencidas;
            }
            set
            {
                this._CanAluCuotasVencidas = value;
            }
        }
    }

    /// <summary>
    /// Holds header values for a report: a person name, three dates, several descriptive strings
    /// and two short identifiers. Every property is simple storage with no defaults beyond runtime
    /// ones.
    /// </summary>
    public class RepParam
    {
        private string _NombrePersona;
        /// <summary>
        /// These dates are non-nullable DateTime values. An unset date reads as DateTime.MinValue
        /// rather than null, so callers that need to tell unset from set must compare against
        /// MinValue.
        /// </summary>
        private DateTime _FechaActual;
        /// <summary>
        /// No ordering between FechaInicio and FechaFin is enforced. A range whose end precedes its
        /// start is stored as given.
        /// </summary>
        private DateTime _FechaInicio;
        private DateTime _FechaFin;
        private string _NombrePeriodo;
        private string _NombreCarrera;
        private string _NombreMateria;
        private string _DescriSemestre;
        private string _NombreModulo;
        private string _DescriSeccion;
        private string _DescriTurno;
        /// <summary>
        /// SucursalID and CajaID are shorts limited to -32768 through 32767. An unset value reads
        /// as 0.
        /// </summary>
        private short _SucursalID;
        private short _CajaID;
        public RepParam()
        {
        }

        public string NombrePersona
        {
            get
            {
                return this._NombrePersona;
            }
            set
            {
                this._NombrePersona = value;
            }
        }

        /// <summary>
        /// FechaActual is stored exactly as assigned. The class does not fill it from the system
        /// clock, so it stays DateTime.MinValue unless a caller sets it.
        /// </summary>
        public System.DateTime FechaActual
        {
            get
            {
                return this._FechaActual;
            }
            set
            {
                this._FechaActual = value;
            }
        }

        public System.DateTime FechaInicio
        {
            get
            {
                return this._FechaInicio;
            }
            set
            {
                this._FechaInicio = value;
            }
        }

        public System.DateTime FechaFin
        {
            get
            {
                return this._FechaFin;
            }
            set
            {
                this._FechaFin = value;
            }
        }

        public string NombrePeriodo
        {
            get
            {
                return this._NombrePeriodo;
            }
            set
            {
                this._NombrePeriodo = value;
            }
        }

        public string NombreCarrera
        {
            get
            {
                return this._NombreCarrera;
            }
            set
            {
                this._NombreCarrera = value;
            }
        }

        public string NombreMateria
        {
            get
            {
                return this._NombreMateria;
            }
            set
            {
                this._NombreMateria = value;
            }
        }

        public string DescriSemestre
        {
            get
            {
                return this._DescriSemestre;
            }
            set
            {
                this._DescriSemestre = value;
            }
        }

        public string NombreModulo
        {
            get
            {
                return this._NombreModulo;
            }
            set
            {
                this._NombreModulo = value;
            }
        }

        public string DescriSeccion
        {
            get
            {
                return this._DescriSeccion;
            }
            set
            {
                this._DescriSeccion = value;
            }
        }

        public string DescriTurno
        {
            get
            {
                return this._DescriTurno;
            }
            set
            {
                this._DescriTurno = value;
            }
        }

        public short SucursalID
        {
            get
            {
                return this._SucursalID;
            }
            set
            {
                this._SucursalID = value;
            }
        }

        /// <summary>
        /// CajaID is a plain short with no link to SucursalID. Any pairing between the two is up to
        /// the code that fills them.
        /// </summary>
        public short CajaID
        {
            get
            {
                return this._CajaID;
            }
            set
            {
                this._CajaID = value;
            }
        }
    }
}
