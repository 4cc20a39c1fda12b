/*
 * Declares five mutable data-holder classes whose public properties each read and write one
 * private backing field, with no validation, rounding, conversion or computation anywhere. Values
 * enter only through setters or object initializers and leave unchanged through getters, so each
 * instance holds exactly what was last assigned. The classes share no state and never reference
 * one another, and no call order matters except that a member read before it is set returns its
 * type default: 0 for int and decimal, null for strings and Nullable types, and DateTime.MinValue
 * for the plain DateTime members.
 */
namespace TalreNia
{
    using System;
    
    /// <summary>
    /// Holds one flat row that mixes numeric identifiers of several widths, a string SeccionID, a
    /// nullable date, free-text fields and per-student members (AlumnoID, HorasAsistidas,
    /// NombresAlumno). Because each property is a plain passthrough, any rule tying these values
    /// together, such as which AlumnoID belongs to which RegistroAsistenciaID, lives outside this
    /// class and is not checked on assignment.
    /// </summary>
    public class uspGetRegistroDetalleAsistencias_Result
    {
        /// <summary>
        /// Non-nullable int, so an instance whose key was never assigned reads 0, and a caller
        /// cannot tell an unset key from a real zero.
        /// </summary>
        private int registroAsistenciaDetalleID;

        /// <summary>
        /// Also a non-nullable int defaulting to 0, unlike the Nullable identifiers below, which
        /// can report a missing value as null.
        /// </summary>
        private int registroAsistenciaID;

        /// <summary>
        /// Nullable&lt;short&gt; holds -32768 to 32767 or null; assigning from an int needs an
        /// explicit cast, which in an unchecked context wraps, so (short)40000 stores -25536, while
        /// a checked context throws OverflowException.
        /// </summary>
        private System.Nullable<short> periodoID;

        /// <summary>
        /// Nullable int; null and 0 are distinct here, so a check such as DocenteID == 0 is false
        /// when the value is null.
        /// </summary>
        private System.Nullable<int> docenteID;

        /// <summary>
        /// Nullable&lt;byte&gt; holds 0 to 255 or null; an unchecked cast wraps, so (byte)300
        /// stores 44 (300 minus 256), and a negative int cannot be represented at all without
        /// wrapping.
        /// </summary>
        private System.Nullable<byte> semestreID;

        /// <summary>
        /// Same width and rules as PeriodoID; the lifted comparison CarreraID &gt; 0 returns false,
        /// not an exception, when the value is null.
        /// </summary>
        private System.Nullable<short> carreraID;

        /// <summary>
        /// Nullable short like CarreraID; reading .Value while it is null throws
        /// InvalidOperationException, whereas GetValueOrDefault() returns 0.
        /// </summary>
        private System.Nullable<short> materiaID;

        /// <summary>
        /// Nullable byte, limited to 0 to 255 like SemestreID.
        /// </summary>
        private System.Nullable<byte> turnoID;

        /// <summary>
        /// Unlike the numeric identifiers around it, this one is a string, so equality with == is
        /// ordinal and case-sensitive: "A" and "a" compare unequal, and a null value differs from
        /// the empty string.
        /// </summary>
        private string seccionID;

        /// <summary>
        /// Nullable byte like TurnoID.
        /// </summary>
        private System.Nullable<byte> unidadID;

        /// <summary>
        /// Nullable DateTime: .Value throws InvalidOperationException when null, and
        /// GetValueOrDefault() returns DateTime.MinValue, which a caller would then see as a real
        /// date.
        /// </summary>
        private System.Nullable<System.DateTime> fechaSesion;

        /// <summary>
        /// Hours are kept as text, so any arithmetic needs parsing first; decimal.Parse of a null
        /// string throws ArgumentNullException, while decimal.TryParse returns false and leaves the
        /// output at 0.
        /// </summary>
        private string horasDictadas;

        /// <summary>
        /// Free text with no length or content check; null and empty are both accepted as given.
        /// </summary>
        private string desarrollo;

        /// <summary>
        /// Nullable here, while uspGetRegistroEntradaSalidaIndividual_Result.AlumnoID is a plain
        /// int, so copying from this class into that one needs .Value (throws on null) or an
        /// explicit fallback.
        /// </summary>
        private System.Nullable<int> alumnoID;

        /// <summary>
        /// Text like HorasDictadas; nothing in this class compares the two or keeps one within the
        /// other.
        /// </summary>
        private string horasAsistidas;

        private string nombresAlumno;

        /// <summary>
        /// The empty parameterless constructor leaves every field at its default; keeping it
        /// explicit means new T() constraints and object initializers still compile if another
        /// constructor is added, since C# drops the implicit one once any constructor is declared.
        /// </summary>
        public uspGetRegistroDetalleAsistencias_Result()
        {
        }

        /// <summary>
        /// Every property in this class follows this pattern: the getter returns the field and the
        /// setter overwrites it, so negative or out-of-range identifiers are stored exactly as
        /// given.
        /// </summary>
        public int RegistroAsistenciaDetalleID
        {
            get
            {
                return this.registroAsistenciaDetalleID;
            }

            set
            {
                this.registroAsistenciaDetalleID = value;
            }
        }

        public int RegistroAsistenciaID
        {
            get
            {
                return this.registroAsistenciaID;
            }

            set
            {
                this.registroAsistenciaID = value;
            }
        }

        /// <summary>
        /// Lifted operators apply: PeriodoID == 3 is false when null, PeriodoID &lt; 3 is also
        /// false when null, and two null PeriodoID values compare equal with ==.
        /// </summary>
        public System.Nullable<short> PeriodoID
        {
            get
            {
                return this.periodoID;
            }

            set
            {
                this.periodoID = value;
            }
        }

        public System.Nullable<int> DocenteID
        {
            get
            {
                return this.docenteID;
            }

            set
            {
                this.docenteID = value;
            }
        }

        public System.Nullable<byte> SemestreID
        {
            get
            {
                return this.semestreID;
            }

            set
            {
                this.semestreID = value;
            }
        }

        public System.Nullable<short> CarreraID
        {
            get
            {
                return this.carreraID;
            }

            set
            {
                this.carreraID = value;
            }
        }

        public System.Nullable<short> MateriaID
        {
            get
            {
                return this.materiaID;
            }

            set
            {
                this.materiaID = value;
            }
        }

        public System.Nullable<byte> TurnoID
        {
            get
            {
                return this.turnoID;
            }

            set
            {
                this.turnoID = value;
            }
        }

        public string SeccionID
        {
            get
            {
                return this.seccionID;
            }

            set
            {
                this.seccionID = value;
            }
        }

        public System.Nullable<byte> UnidadID
        {
            get
            {
                return this.unidadID;
            }

            set
            {
                this.unidadID = value;
            }
        }

        /// <summary>
        /// Returns the stored Nullable as-is; formatting it with ToString() yields an empty string
        /// when it is null rather than throwing.
        /// </summary>
        public System.Nullable<System.DateTime> FechaSesion
        {
            get
            {
                return this.fechaSesion;
            }

            set
            {
                this.fechaSesion = value;
            }
        }

        public string HorasDictadas
        {
            get
            {
                return this.horasDictadas;
            }

            set
            {
                this.horasDictadas = value;
            }
        }

        public string Desarrollo
        {
            get
            {
                return this.desarrollo;
            }

            set
            {
                this.desarrollo = value;
            }
        }

        /// <summary>
        /// Nullable int passthrough; see the field note about copying into the non-nullable
        /// AlumnoID of the entry/exit class.
        /// </summary>
        public System.Nullable<int> AlumnoID
        {
            get
            {
                return this.alumnoID;
            }

            set
            {
                this.alumnoID = value;
            }
        }

        public string HorasAsistidas
        {
            get
            {
                return this.horasAsistidas;
            }

            set
            {
                this.horasAsistidas = value;
            }
        }

        public string NombresAlumno
        {
            get
            {
                return this.nombresAlumno;
            }

            set
            {
                this.nombresAlumno = value;
            }
        }
    }

    /// <summary>
    /// Holds a narrow row pairing a CriterioID and an AlumnoID with one numeric Nota under a
    /// RegistroNotasID; only RegistroNotasDetalleID and Nota are non-nullable, so those two can
    /// never report a missing value.
    /// </summary>
    public class uspGetRegistroDetalleNotasGen_Result
    {
        /// <summary>
        /// Non-nullable int defaulting to 0 when unset.
        /// </summary>
        private int registroNotasDetalleID;

        /// <summary>
        /// Nullable here but non-nullable in uspGetRegistroDetalleNotas_Result.RegistroNotasID, so
        /// moving a value from this class into that one with .Value throws
        /// InvalidOperationException when it is null.
        /// </summary>
        private System.Nullable<int> registroNotasID;

        /// <summary>
        /// Nullable int; a null criterion and criterion 0 are distinct values.
        /// </summary>
        private System.Nullable<int> criterioID;

        /// <summary>
        /// Nullable int, same as AlumnoID in the attendance class.
        /// </summary>
        private System.Nullable<int> alumnoID;

        /// <summary>
        /// Non-nullable decimal defaulting to 0m, so an instance whose grade was never set reads 0,
        /// exactly like a stored zero; the NP and NC members of the wider grade class are nullable
        /// and can keep that difference.
        /// </summary>
        private decimal nota;

        /// <summary>
        /// Empty parameterless constructor; fields keep their defaults until assigned.
        /// </summary>
        public uspGetRegistroDetalleNotasGen_Result()
        {
        }

        public int RegistroNotasDetalleID
        {
            get
            {
                return this.registroNotasDetalleID;
            }

            set
            {
                this.registroNotasDetalleID = value;
            }
        }

        public System.Nullable<int> RegistroNotasID
        {
            get
            {
                return this.registroNotasID;
            }

            set
            {
                this.registroNotasID = value;
            }
        }

        public System.Nullable<int> CriterioID
        {
            get
            {
                return this.criterioID;
            }

            set
            {
                this.criterioID = value;
            }
        }

        public System.Nullable<int> AlumnoID
        {
            get
            {
                return this.alumnoID;
            }

            set
            {
                this.alumnoID = value;
            }
        }

        /// <summary>
        /// Passes the decimal through without rounding, and decimal keeps its scale, so 14.50m is
        /// returned as 14.50 and prints with both trailing digits.
        /// </summary>
        public decimal Nota
        {
            get
            {
                return this.nota;
            }

            set
            {
                this.nota = value;
            }
        }
    }

    /// <summary>
    /// Holds one wide row per student: thirteen numbered NP/CP members, NPP, thirteen numbered
    /// NC/CC members, NPC, then NPA/CAA, NTE/CTE, NPR/CPR, EXU and NPU, followed by DocenteID,
    /// AlumnoID and NombresAlumno. No property derives one value from another, so any total or
    /// summary member holds only what was assigned.
    /// </summary>
    public class uspGetRegistroDetalleNotas_Result
    {
        /// <summary>
        /// Non-nullable int defaulting to 0 when unset.
        /// </summary>
        private int registroNotasDetalleID;

        /// <summary>
        /// Non-nullable int; see the note on the nullable RegistroNotasID in the previous class.
        /// </summary>
        private int registroNotasID;

        private System.Nullable<short> periodoID;

        private System.Nullable<byte> semestreID;

        private System.Nullable<short> carreraID;

        private System.Nullable<short> materiaID;

        private System.Nullable<byte> turnoID;

        private string seccionID;

        private System.Nullable<byte> unidadID;

        /// <summary>
        /// Each numbered decimal has a string member of the same number, but the two are separate
        /// fields: setting NP1 never changes CP1, and either may be null while the other is set.
        /// </summary>
        private System.Nullable<decimal> np1;

        private string cp1;

        private System.Nullable<decimal> np2;

        private string cp2;

        private System.Nullable<decimal> np3;

        private string cp3;

        private System.Nullable<decimal> np4;

        private string cp4;

        private System.Nullable<decimal> np5;

        private string cp5;

        private System.Nullable<decimal> np6;

        private string cp6;

        private System.Nullable<decimal> np7;

        private string cp7;

        private System.Nullable<decimal> np8;

        private string cp8;

        private System.Nullable<decimal> np9;

        private string cp9;

        private System.Nullable<decimal> np10;

        private string cp10;

        private System.Nullable<decimal> np11;

        private string cp11;

        private System.Nullable<decimal> np12;

        private string cp12;

        private System.Nullable<decimal> np13;

        private string cp13;

        /// <summary>
        /// NPP follows the NP/CP series and has no string counterpart; it is not recalculated when
        /// NP1 through NP13 change.
        /// </summary>
        private System.Nullable<decimal> npp;

        /// <summary>
        /// Second numbered series with the same decimal-plus-string shape as NP/CP, running from
        /// NC1/CC1 to NC13/CC13.
        /// </summary>
        private System.Nullable<decimal> nc1;

        private string cc1;

        private System.Nullable<decimal> nc2;

        private string cc2;

        private System.Nullable<decimal> nc3;

        private string cc3;

        private System.Nullable<decimal> nc4;

        private string cc4;

        private System.Nullable<decimal> nc5;

        private string cc5;

        private System.Nullable<decimal> nc6;

        private string cc6;

        private System.Nullable<decimal> nc7;

        private string cc7;

        private System.Nullable<decimal> nc8;

        private string cc8;

        private System.Nullable<decimal> nc9;

        private string cc9;

        private System.Nullable<decimal> nc10;

        private string cc10;

        private System.Nullable<decimal> nc11;

        private string cc11;

        private System.Nullable<decimal> nc12;

        private string cc12;

        private System.Nullable<decimal> nc13;

        private string cc13;

        /// <summary>
        /// Like NPP, NPC has no string counterpart and is not derived from NC1 through NC13.
        /// </summary>
        private System.Nullable<decimal> npc;

        /// <summary>
        /// NPA is followed by CAA, a string; the letters differ from the NP/CP naming, but the
        /// shape is the same independent decimal and string.
        /// </summary>
        private System.Nullable<decimal> npa;

        private string caa;

        /// <summary>
        /// NTE/CTE and NPR/CPR below repeat the same nullable decimal plus string shape.
        /// </summary>
        private System.Nullable<decimal> nte;

        private string cte;

        private System.Nullable<decimal> npr;

        private string cpr;

        /// <summary>
        /// EXU and NPU are nullable decimals without string counterparts.
        /// </summary>
        private System.Nullable<decimal> exu;

        private System.Nullable<decimal> npu;

        /// <summary>
        /// Nullable int; this class has no session date or hour fields, unlike the attendance
        /// class.
        /// </summary>
        private System.Nullable<int> docenteID;

        private System.Nullable<int> alumnoID;

        /// <summary>
        /// Nullable string; callers must null-check before calling instance methods such as Trim().
        /// </summary>
        private string nombresAlumno;

        /// <summary>
        /// Empty parameterless constructor; with over sixty members, unset ones simply stay null or
        /// 0.
        /// </summary>
        public uspGetRegistroDetalleNotas_Result()
        {
        }

        public int RegistroNotasDetalleID
        {
            get
            {
                return this.registroNotasDetalleID;
            }

            set
            {
                this.registroNotasDetalleID = value;
            }
        }

        public int RegistroNotasID
        {
            get
            {
                return this.registroNotasID;
            }

            set
            {
                this.registroNotasID = value;
            }
        }

        public System.Nullable<short> PeriodoID
        {
            get
            {
                return this.periodoID;
            }

            set
            {
                this.periodoID = value;
            }
        }

        public System.Nullable<byte> SemestreID
        {
            get
            {
                return this.semestreID;
            }

            set
            {
                this.semestreID = value;
            }
        }

        public System.Nullable<short> CarreraID
        {
            get
            {
                return this.carreraID;
            }

            set
            {
                this.carreraID = value;
            }
        }

        public System.Nullable<short> MateriaID
        {
            get
            {
                return this.materiaID;
            }

            set
            {
                this.materiaID = value;
            }
        }

        public System.Nullable<byte> TurnoID
        {
            get
            {
                return this.turnoID;
            }

            set
            {
                this.turnoID = value;
            }
        }

        public string SeccionID
        {
            get
            {
                return this.seccionID;
            }

            set
            {
                this.seccionID = value;
            }
        }

        public System.Nullable<byte> UnidadID
        {
            get
            {
                return this.unidadID;
            }

            set
            {
                this.unidadID = value;
            }
        }

        /// <summary>
        /// Arithmetic on these members uses lifted operators: NP1 + NP2 is null when either is
        /// null, so 12.5m + null gives null, while NP1.GetValueOrDefault() +
        /// NP2.GetValueOrDefault() gives 12.5.
        /// </summary>
        public System.Nullable<decimal> NP1
        {
            get
            {
                return this.np1;
            }

            set
            {
                this.np1 = value;
            }
        }

        /// <summary>
        /// Plain string passthrough; no format or length is enforced.
        /// </summary>
        public string CP1
        {
            get
            {
                return this.cp1;
            }

            set
            {
                this.cp1 = value;
            }
        }

        public System.Nullable<decimal> NP2
        {
            get
            {
                return this.np2;
            }

            set
            {
                this.np2 = value;
            }
        }

        public string CP2
        {
            get
            {
                return this.cp2;
            }

            set
            {
                this.cp2 = value;
            }
        }

        public System.Nullable<decimal> NP3
        {
            get
            {
                return this.np3;
            }

            set
            {
                this.np3 = value;
            }
        }

        public string CP3
        {
            get
            {
                return this.cp3;
            }

            set
            {
                this.cp3 = value;
            }
        }

        public System.Nullable<decimal> NP4
        {
            get
            {
                return this.np4;
            }

            set
            {
                this.np4 = value;
            }
        }

        public string CP4
        {
            get
            {
                return this.cp4;
            }

            set
            {
                this.cp4 = value;
            }
        }

        public System.Nullable<decimal> NP5
        {
            get
            {
                return this.np5;
            }

            set
            {
                this.np5 = value;
            }
        }

        public string CP5
        {
            get
            {
                return this.cp5;
            }

            set
            {
                this.cp5 = value;
            }
        }

        public System.Nullable<decimal> NP6
        {
            get
            {
                return this.np6;
            }

            set
            {
                this.np6 = value;
            }
        }

        public string CP6
        {
            get
            {
                return this.cp6;
            }

            set
            {
                this.cp6 = value;
            }
        }

        public System.Nullable<decimal> NP7
        {
            get
            {
                return this.np7;
            }

            set
            {
                this.np7 = value;
            }
        }

        public string CP7
        {
            get
            {
                return this.cp7;
            }

            set
            {
                this.cp7 = value;
            }
        }

        public System.Nullable<decimal> NP8
        {
            get
            {
                return this.np8;
            }

            set
            {
                this.np8 = value;
            }
        }

        public string CP8
        {
            get
            {
                return this.cp8;
            }

            set
            {
                this.cp8 = value;
            }
        }

        public System.Nullable<decimal> NP9
        {
            get
            {
                return this.np9;
            }

            set
            {
                this.np9 = value;
            }
        }

        public string CP9
        {
            get
            {
                return this.cp9;
            }

            set
            {
                this.cp9 = value;
            }
        }

        public System.Nullable<decimal> NP10
        {
            get
            {
                return this.np10;
            }

            set
            {
                this.np10 = value;
            }
        }

        public string CP10
        {
            get
            {
                return this.cp10;
            }

            set
            {
                this.cp10 = value;
            }
        }

        public System.Nullable<decimal> NP11
        {
            get
            {
                return this.np11;
            }

            set
            {
                this.np11 = value;
            }
        }

        public string CP11
        {
            get
            {
                return this.cp11;
            }

            set
            {
                this.cp11 = value;
            }
        }

        public System.Nullable<decimal> NP12
        {
            get
            {
                return this.np12;
            }

            set
            {
                this.np12 = value;
            }
        }

        public string CP12
        {
            get
            {
                return this.cp12;
            }

            set
            {
                this.cp12 = value;
            }
        }

        public System.Nullable<decimal> NP13
        {
            get
            {
                return this.np13;
            }

            set
            {
                this.np13 = value;
            }
        }

        public string CP13
        {
            get
            {
                return this.cp13;
            }

            set
            {
                this.cp13 = value;
            }
        }

        /// <summary>
        /// Returns whatever was last assigned; changing NP1 through NP13 does not touch this value.
        /// </summary>
        public System.Nullable<decimal> NPP
        {
            get
            {
                return this.npp;
            }

            set
            {
                this.npp = value;
            }
        }

        public System.Nullable<decimal> NC1
        {
            get
            {
                return this.nc1;
            }

            set
            {
                this.nc1 = value;
            }
        }

        public string CC1
        {
            get
            {
                return this.cc1;
            }

            set
            {
                this.cc1 = value;
            }
        }

        public System.Nullable<decimal> NC2
        {
            get
            {
                return this.nc2;
            }

            set
            {
                this.nc2 = value;
            }
        }

        public string CC2
        {
            get
            {
                return this.cc2;
            }

            set
            {
                this.cc2 = value;
            }
        }

        public System.Nullable<decimal> NC3
        {
            get
            {
                return this.nc3;
            }

            set
            {
                this.nc3 = value;
            }
        }

        public string CC3
        {
            get
            {
                return this.cc3;
            }

            set
            {
                this.cc3 = value;
            }
        }

        public System.Nullable<decimal> NC4
        {
            get
            {
                return this.nc4;
            }

            set
            {
                this.nc4 = value;
            }
        }

        public string CC4
        {
            get
            {
                return this.cc4;
            }

            set
            {
                this.cc4 = value;
            }
        }

        public System.Nullable<decimal> NC5
        {
            get
            {
                return this.nc5;
            }

            set
            {
                this.nc5 = value;
            }
        }

        public string CC5
        {
            get
            {
                return this.cc5;
            }

            set
            {
                this.cc5 = value;
            }
        }

        public System.Nullable<decimal> NC6
        {
            get
            {
                return this.nc6;
            }

            set
            {
                this.nc6 = value;
            }
        }

        public string CC6
        {
            get
            {
                return this.cc6;
            }

            set
            {
                this.cc6 = value;
            }
        }

        public System.Nullable<decimal> NC7
        {
            get
            {
                return this.nc7;
            }

            set
            {
                this.nc7 = value;
            }
        }

        public string CC7
        {
            get
            {
                return this.cc7;
            }

            set
            {
                this.cc7 = value;
            }
        }

        public System.Nullable<decimal> NC8
        {
            get
            {
                return this.nc8;
            }

            set
            {
                this.nc8 = value;
            }
        }

        public string CC8
        {
            get
            {
                return this.cc8;
            }

            set
            {
                this.cc8 = value;
            }
        }

        public System.Nullable<decimal> NC9
        {
            get
            {
                return this.nc9;
            }

            set
            {
                this.nc9 = value;
            }
        }

        public string CC9
        {
            get
            {
                return this.cc9;
            }

            set
            {
                this.cc9 = value;
            }
        }

        public System.Nullable<decimal> NC10
        {
            get
            {
                return this.nc10;
            }

            set
            {
                this.nc10 = value;
            }
        }

        public string CC10
        {
            get
            {
                return this.cc10;
            }

            set
            {
                this.cc10 = value;
            }
        }

        public System.Nullable<decimal> NC11
        {
            get
            {
                return this.nc11;
            }

            set
            {
                this.nc11 = value;
            }
        }

        public string CC11
        {
            get
            {
                return this.cc11;
            }

            set
            {
                this.cc11 = value;
            }
        }

        public System.Nullable<decimal> NC12
        {
            get
            {
                return this.nc12;
            }

            set
            {
                this.nc12 = value;
            }
        }

        public string CC12
        {
            get
            {
                return this.cc12;
            }

            set
            {
                this.cc12 = value;
            }
        }

        public System.Nullable<decimal> NC13
        {
            get
            {
                return this.nc13;
            }

            set
            {
                this.nc13 = value;
            }
        }

        public string CC13
        {
            get
            {
                return this.cc13;
            }

            set
            {
                this.cc13 = value;
            }
        }

        /// <summary>
        /// Independent of NC1 through NC13, just as NPP is independent of the NP series.
        /// </summary>
        public System.Nullable<decimal> NPC
        {
            get
            {
                return this.npc;
            }

            set
            {
                this.npc = value;
            }
        }

        public System.Nullable<decimal> NPA
        {
            get
            {
                return this.npa;
            }

            set
            {
                this.npa = value;
            }
        }

        public string CAA
        {
            get
            {
                return this.caa;
            }

            set
            {
                this.caa = value;
            }
        }

        public System.Nullable<decimal> NTE
        {
            get
            {
                return this.nte;
            }

            set
            {
                this.nte = value;
            }
        }

        public string CTE
        {
            get
            {
                return this.cte;
            }

            set
            {
                this.cte = value;
            }
        }

        public System.Nullable<decimal> NPR
        {
            get
            {
                return this.npr;
            }

            set
            {
                this.npr = value;
            }
        }

        public string CPR
        {
            get
            {
                return this.cpr;
            }

            set
            {
                this.cpr = value;
            }
        }

        /// <summary>
        /// Nullable decimal passthrough; Nullable comparisons such as EXU &gt; 10 return false when
        /// the value is null.
        /// </summary>
        public System.Nullable<decimal> EXU
        {
            get
            {
                return this.exu;
            }

            set
            {
                this.exu = value;
            }
        }

        /// <summary>
        /// Last of the decimal members; same nullable rules as the others.
        /// </summary>
        public System.Nullable<decimal> NPU
        {
            get
            {
                return this.npu;
            }

            set
            {
                this.npu = value;
            }
        }

        public System.Nullable<int> DocenteID
        {
            get
            {
                return this.docenteID;
            }

            set
            {
                this.docenteID = value;
            }
        }

        public System.Nullable<int> AlumnoID
        {
            get
            {
                return this.alumnoID;
            }

            set
            {
                this.alumnoID = value;
            }
        }

        /// <summary>
        /// String passthrough, null when never set.
        /// </summary>
        public string NombresAlumno
        {
            get
            {
                return this.nombresAlumno;
            }

            set
            {
                this.nombresAlumno = value;
            }
        }
    }

    /// <summary>
    /// Holds one entry/exit row per student and day, keeping times in two forms: DateTime
    /// HoraEntrada/HoraSalida and string HoraEntrada1/HoraSalida1, alongside int Minutos and string
    /// Tardanza. Nothing in the class keeps these forms consistent, so whoever fills an instance
    /// must set each one.
    /// </summary>
    public class uspGetRegistroEntradaSalidaIndividual_Result
    {
        /// <summary>
        /// Non-nullable int key defaulting to 0.
        /// </summary>
        private int registroEntradaSalidaID;

        /// <summary>
        /// Plain int, unlike the nullable AlumnoID members of the other classes, so it cannot
        /// record a missing student and reads 0 when unset.
        /// </summary>
        private int alumnoID;

        /// <summary>
        /// String code held separately from the int AlumnoID; the class does not relate the two.
        /// </summary>
        private string codigoAlumno;

        private string nombresAlumno;

        /// <summary>
        /// Nullable date, while HoraEntrada and HoraSalida below are not nullable, so a row can
        /// lack a date but never lack entry and exit values.
        /// </summary>
        private System.Nullable<System.DateTime> fecha;

        /// <summary>
        /// Stored text, not derived from Fecha: changing Fecha leaves NombreDia as it was.
        /// </summary>
        private string nombreDia;

        /// <summary>
        /// Times held as strings compare as text, not as times: string.CompareOrdinal("9:00",
        /// "10:00") is positive because '9' sorts after '1', so parse before ordering.
        /// </summary>
        private string horaInicio;

        private string horaFin;

        /// <summary>
        /// Non-nullable DateTime, so an unset value reads DateTime.MinValue; subtracting it from a
        /// real time produces a TimeSpan of roughly two thousand years instead of failing.
        /// </summary>
        private System.DateTime horaEntrada;

        /// <summary>
        /// Same default as HoraEntrada; HoraSalida - HoraEntrada can be negative if assigned that
        /// way, since no check orders them.
        /// </summary>
        private System.DateTime horaSalida;

        /// <summary>
        /// String form of the entry time, stored independently of the DateTime HoraEntrada.
        /// </summary>
        private string horaEntrada1;

        /// <summary>
        /// String form of the exit time, stored independently of HoraSalida.
        /// </summary>
        private string horaSalida1;

        /// <summary>
        /// Int minutes defaulting to 0; a value taken from TimeSpan.TotalMinutes is a double, and
        /// (int)90.5 truncates to 90 while Convert.ToInt32(91.5) rounds half to even, giving 92.
        /// </summary>
        private int minutos;

        /// <summary>
        /// Held as a string, so it is not tied numerically to Minutos.
        /// </summary>
        private string tardanza;

        private string observacion;

        /// <summary>
        /// String status, compared ordinally and case-sensitively with ==.
        /// </summary>
        private string estadoID;

        /// <summary>
        /// Empty parameterless constructor; HoraEntrada and HoraSalida start at DateTime.MinValue,
        /// not null.
        /// </summary>
        public uspGetRegistroEntradaSalidaIndividual_Result()
        {
        }

        public int RegistroEntradaSalidaID
        {
            get
            {
                return this.registroEntradaSalidaID;
            }

            set
            {
                this.registroEntradaSalidaID = value;
            }
        }

        public int AlumnoID
        {
            get
            {
                return this.alumnoID;
            }

            set
            {
                this.alumnoID = value;
            }
        }

        public string CodigoAlumno
        {
            get
            {
                return this.codigoAlumno;
            }

            set
            {
                this.codigoAlumno = value;
            }
        }

        public string NombresAlumno
        {
            get
            {
                return this.nombresAlumno;
            }

            set
            {
                this.nombresAlumno = value;
            }
        }

        public System.Nullable<System.DateTime> Fecha
        {
            get
            {
                return this.fecha;
            }

            set
            {
                this.fecha = value;
            }
        }

        public string NombreDia
        {
            get
            {
                return this.nombreDia;
            }

            set
            {
                this.nombreDia = value;
            }
        }

        public string HoraInicio
        {
            get
            {
                return this.horaInicio;
            }

            set
            {
                this.horaInicio = value;
            }
        }

        public string HoraFin
        {
            get
            {
                return this.horaFin;
            }

            set
            {
                this.horaFin = value;
            }
        }

        /// <summary>
        /// Passthrough of the non-nullable DateTime; there is no way to clear it back to "no
        /// value".
        /// </summary>
        public System.DateTime HoraEntrada
        {
            get
            {
                return this.horaEntrada;
            }

            set
            {
                this.horaEntrada = value;
            }
        }

        public System.DateTime HoraSalida
        {
            get
            {
                return this.horaSalida;
            }

            set
            {
                this.horaSalida = value;
            }
        }

        public string HoraEntrada1
        {
            get
            {
                return this.horaEntrada1;
            }

            set
            {
                this.horaEntrada1 = value;
            }
        }

        public string HoraSalida1
        {
            get
            {
                return this.horaSalida1;
            }

            set
            {
                this.horaSalida1 = value;
            }
        }

        /// <summary>
        /// Returns the stored int; nothing recomputes it from HoraEntrada and HoraSalida.
        /// </summary>
        public int Minutos
        {
            get
            {
                return this.minutos;
            }

            set
            {
                this.minutos = value;
            }
        }

        public string Tardanza
        {
            get
            {
                return this.tardanza;
            }

            set
            {
                this.tardanza = value;
            }
        }

        public string Observacion
        {
            get
            {
                return this.observacion;
            }

            set
            {
                this.observacion = value;
            }
        }

        public string EstadoID
        {
            get
            {
                return this.estadoID;
            }

            set
            {
                this.estadoID = value;
            }
        }
    }

    /// <summary>
    /// Holds a five-member row keyed by a string UsuarioID, with nullable entry and exit times,
    /// unlike the per-student class where those times can never be null.
    /// </summary>
    public class uspGetRegistroEntradaSalidaPorGrupo_Result
    {
        /// <summary>
        /// String identifier; this class has no int AlumnoID, so matching rows to the other classes
        /// needs a mapping outside it.
        /// </summary>
        private string usuarioID;

        /// <summary>
        /// Nullable DateTime; copying into uspGetRegistroEntradaSalidaIndividual_Result.HoraEntrada
        /// needs a fallback such as ?? DateTime.MinValue, which matches that class's unset default.
        /// </summary>
        private System.Nullable<System.DateTime> horaEntrada;

        /// <summary>
        /// Nullable like HoraEntrada; HoraSalida - HoraEntrada yields a null TimeSpan? when either
        /// side is null, so an open entry without exit gives no duration.
        /// </summary>
        private System.Nullable<System.DateTime> horaSalida;

        /// <summary>
        /// String, as in the per-student class; no numeric form is kept here.
        /// </summary>
        private string tardanza;

        /// <summary>
        /// String status with the same ordinal comparison rules as the other EstadoID.
        /// </summary>
        private string estadoID;

        /// <summary>
        /// Empty parameterless constructor; all five members start null.
        /// </summary>
        public uspGetRegistroEntradaSalidaPorGrupo_Result()
        {
        }

        public string UsuarioID
        {
            get
            {
                return this.usuarioID;
            }

            set
            {
                this.usuarioID = value;
            }
        }

        /// <summary>
        /// Returns the Nullable as stored; HasValue distinguishes a missing entry from a real time.
        /// </summary>
        public System.Nullable<System.DateTime> HoraEntrada
        {
            get
            {
                return this.horaEntrada;
            }

            set
            {
                this.horaEntrada = value;
            }
        }

        /// <summary>
        /// Nullable passthrough; a null HoraSalida with a set HoraEntrada is accepted without
        /// complaint.
        /// </summary>
        public System.Nullable<System.DateTime> HoraSalida
        {
            get
            {
                return this.horaSalida;
            }

            set
            {
                this.horaSalida = value;
            }
        }

        public string Tardanza
        {
            get
            {
                return this.tardanza;
            }

            set
            {
                this.tardanza = value;
            }
        }

        /// <summary>
        /// Last member of the last class; plain string passthrough like the others.
        /// </summary>
        public string EstadoID
        {
            get
            {
                return this.estadoID;
            }

            set
            {
                this.estadoID = value;
            }
        }
    }
}
