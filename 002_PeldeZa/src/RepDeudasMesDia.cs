/*
 * Holds one wide row of debt values per student, laid out as flat columns: identification and
 * grouping values, due and overdue totals, and twelve numbered installment groups of amount due,
 * amount paid and balance. Each of the sixty-two private fields sits behind a public property that
 * only returns and overwrites it, so no total or balance is worked out in this class. A new
 * instance has every number at zero and every string at null, and the caller must assign every
 * value it needs.
 */
using System.Data.Entity;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.Infrastructure;

namespace PeldeZa
{
    /// <summary>
    /// Installment data is spread over numbered fields rather than a collection, so code that reads
    /// it by slot must name each of the twelve groups' properties explicitly or reach them by
    /// reflection.
    /// </summary>
    public class RepDeudasMesDia
    {
        //============ INICIO: Propiedades ============
        int _AlumnoID;
        string _NombreAlumno;
        /// <summary>
        /// MesID and DiaID are stored apart from NombreMes and NombreDia, and no lookup ties an ID
        /// to its name, so the two can disagree if the caller sets them differently.
        /// </summary>
        int _MesID;
        int _DiaID;
        /// <summary>
        /// MontoDeuda is not derived from MontoVencido and MontoXVencer: setting those to 150 and
        /// 50 leaves MontoDeuda at 0 until it is assigned 200 or any other value.
        /// </summary>
        decimal _MontoDeuda;
        string _NombreMes;
        string _NombreDia;
        /// <summary>
        /// A short holds -32768 to 32767, so an int carrying a larger ID must be cast, and in an
        /// unchecked context it wraps instead of failing.
        /// </summary>
        short _CarreraID;
        string _NombreCarrera;
        /// <summary>
        /// SemestreID and TurnoID are bytes, so each holds only 0 to 255, and casting an int of 256
        /// in an unchecked context gives 0.
        /// </summary>
        byte _SemestreID;
        string _DescripcionCiclo;
        byte _TurnoID;
        string _NombreTurno;
        /// <summary>
        /// SeccionID is text, unlike the numeric IDs around it, so comparisons are by string and 01
        /// does not equal 1.
        /// </summary>
        string _SeccionID;
        string _AliasSeccion;
        /// <summary>
        /// Another short ID with the same range as CarreraID; its name string is stored separately
        /// and is not looked up.
        /// </summary>
        short _TasaEducativaID;
        string _NombreTasaEducativa;
        /// <summary>
        /// The due and overdue amounts stay independent of the per-installment balances below, and
        /// nothing here sums the Saldo fields into either one.
        /// </summary>
        decimal _MontoVencido;
        decimal _MontoXVencer;
        /// <summary>
        /// AnioID and NombreAnio follow the same ID-plus-name pairing as month and day, with no
        /// check that they match.
        /// </summary>
        int _AnioID;
        string _NombreAnio;
        /// <summary>
        /// Orden is only stored, and the class defines no comparer or sort, so any ordering by it
        /// happens wherever the rows are consumed.
        /// </summary>
        int _Orden;
        /// <summary>
        /// NroCuota is a single int that is not linked to which numbered installment fields are
        /// filled, so a value of 3 does not restrict the other groups.
        /// </summary>
        int _NroCuota;
        /// <summary>
        /// The enrollment amount is kept apart from the twelve installment groups and from
        /// MontoVarios.
        /// </summary>
        decimal _MontoMatricula;
        /// <summary>
        /// Installment group 1 holds the amount to pay, the amount paid and the balance, and the
        /// balance is not computed: with APagar1 at 100 and Pagado1 at 40, MontoCuotaSaldo1 stays 0
        /// unless the caller assigns 60.
        /// </summary>
        decimal _MontoCuotaAPagar1;
        decimal _MontoCuotaPagado1;
        decimal _MontoCuotaSaldo1;
        /// <summary>
        /// Groups 2 to 12 repeat the same three-field pattern with one suffix per installment, and
        /// none of them derives its balance either.
        /// </summary>
        decimal _MontoCuotaAPagar2;
        decimal _MontoCuotaPagado2;
        decimal _MontoCuotaSaldo2;
        decimal _MontoCuotaAPagar3;
        decimal _MontoCuotaPagado3;
        decimal _MontoCuotaSaldo3;
        decimal _MontoCuotaAPagar4;
        decimal _MontoCuotaPagado4;
        decimal _MontoCuotaSaldo4;
        decimal _MontoCuotaAPagar5;
        decimal _MontoCuotaPagado5;
        decimal _MontoCuotaSaldo5;
        decimal _MontoCuotaAPagar6;
        decimal _MontoCuotaPagado6;
        decimal _MontoCuotaSaldo6;
        decimal _MontoCuotaAPagar7;
        decimal _MontoCuotaPagado7;
        decimal _MontoCuotaSaldo7;
        decimal _MontoCuotaAPagar8;
        decimal _MontoCuotaPagado8;
        decimal _MontoCuotaSaldo8;
        decimal _MontoCuotaAPagar9;
        decimal _MontoCuotaPagado9;
        decimal _MontoCuotaSaldo9;
        decimal _MontoCuotaAPagar10;
        decimal _MontoCuotaPagado10;
        decimal _MontoCuotaSaldo10;
        decimal _MontoCuotaAPagar11;
        decimal _MontoCuotaPagado11;
        decimal _MontoCuotaSaldo11;
        /// <summary>
        /// Group 12 is the last slot, so a thirteenth installment has nowhere to go and would need
        /// three new fields and three new properties.
        /// </summary>
        decimal _MontoCuotaAPagar12;
        decimal _MontoCuotaPagado12;
        decimal _MontoCuotaSaldo12;
        /// <summary>
        /// MontoVarios is one amount outside the installment groups and is not derived from any
        /// other field.
        /// </summary>
        decimal _MontoVarios;
        short _SucursalID;
        //============ FINAL: Propiedades ============

        //============ INICIO: Constructor ============
        public RepDeudasMesDia()
        {
        }
        //============ FINAL: Constructor ============
      

        //============ INICIO: Encapsulado ============
        public int AlumnoID
        {
            get { return _AlumnoID; }
            set { _AlumnoID = value; }
        }
        /// <summary>
        /// This property and every one after it pass straight through to the field of the same name
        /// with the underscore prefix, in the same order as the fields.
        /// </summary>
        public string NombreAlumno
        {
            get { return _NombreAlumno; }
            set { _NombreAlumno = value; }
        }
        public int MesID
        {
            get { return _MesID; }
            set { _MesID = value; }
        }
        public int DiaID
        {
            get { return _DiaID; }
            set { _DiaID = value; }
        }
        public decimal MontoDeuda
        {
            get { return _MontoDeuda; }
            set { _MontoDeuda = value; }
        }
        public string NombreMes
        {
            get { return _NombreMes; }
            set { _NombreMes = value; }
        }
        public string NombreDia
        {
            get { return _NombreDia; }
            set { _NombreDia = value; }
        }
        /// <summary>
        /// Returns a short, so reading it into an int widens implicitly, while writing back from an
        /// int needs a cast.
        /// </summary>
        public short CarreraID
        {
            get { return _CarreraID; }
            set { _CarreraID = value; }
        }
        public string NombreCarrera
        {
            get { return _NombreCarrera; }
            set { _NombreCarrera = value; }
        }
        public byte SemestreID
        {
            get { return _SemestreID; }
            set { _SemestreID = value; }
        }
        public string DescripcionCiclo
        {
            get { return _DescripcionCiclo; }
            set { _DescripcionCiclo = value; }
        }
        public byte TurnoID
        {
            get { return _TurnoID; }
            set { _TurnoID = value; }
        }
        public string NombreTurno
        {
            get { return _NombreTurno; }
            set { _NombreTurno = value; }
        }
        /// <summary>
        /// The string setter accepts null and empty text without complaint.
        /// </summary>
        public string SeccionID
        {
            get { return _SeccionID; }
            set { _SeccionID = value; }
        }
        public string AliasSeccion
        {
            get { return _AliasSeccion; }
            set { _AliasSeccion = value; }
        }
        public short TasaEducativaID
        {
            get { return _TasaEducativaID; }
            set { _TasaEducativaID = value; }
        }
        public string NombreTasaEducativa
        {
            get { return _NombreTasaEducativa; }
            set { _NombreTasaEducativa = value; }
        }
        public decimal MontoVencido
        {
            get { return _MontoVencido; }
            set { _MontoVencido = value; }
        }
        public decimal MontoXVencer
        {
            get { return _MontoXVencer; }
            set { _MontoXVencer = value; }
        }
        public int AnioID
        {
            get { return _AnioID; }
            set { _AnioID = value; }
        }
        public string NombreAnio
        {
            get { return _NombreAnio; }
            set { _NombreAnio = value; }
        }
        /// <summary>
        /// The setter accepts any int, including negative values and values repeated across rows,
        /// and nothing here keeps Orden unique.
        /// </summary>
        public int Orden
        {
            get { return _Orden; }
            set { _Orden = value; }
        }
        public int NroCuota
        {
            get { return _NroCuota; }
            set { _NroCuota = value; }
        }
        public decimal MontoMatricula
        {
            get { return _MontoMatricula; }
            set { _MontoMatricula = value; }
        }
        /// <summary>
        /// First of thirty-six installment properties, three per group in the order APagar, Pagado,
        /// Saldo, and the setter of one never touches its siblings.
        /// </summary>
        public decimal MontoCuotaAPagar1
        {
            get { return _MontoCuotaAPagar1; }
            set { _MontoCuotaAPagar1 = value; }
        }
        public decimal MontoCuotaPagado1
        {
            get { return _MontoCuotaPagado1; }
            set { _MontoCuotaPagado1 = value; }
        }
        public decimal MontoCuotaSaldo1
        {
            get { return _MontoCuotaSaldo1; }
            set { _MontoCuotaSaldo1 = value; }
        }
        public decimal MontoCuotaAPagar2
        {
            get { return _MontoCuotaAPagar2; }
            set { _MontoCuotaAPagar2 = value; }
        }
        public decimal MontoCuotaPagado2
        {
            get { return _MontoCuotaPagado2; }
            set { _MontoCuotaPagado2 = value; }
        }
        public decimal MontoCuotaSaldo2
        {
            get { return _MontoCuotaSaldo2; }
            set { _MontoCuotaSaldo2 = value; }
        }
        public decimal MontoCuotaAPagar3
        {
            get { return _MontoCuotaAPagar3; }
            set { _MontoCuotaAPagar3 = value; }
        }
        public decimal MontoCuotaPagado3
        {
            get { return _MontoCuotaPagado3; }
            set { _MontoCuotaPagado3 = value; }
        }
        public decimal MontoCuotaSaldo3
        {
            get { return _MontoCuotaSaldo3; }
            set { _MontoCuotaSaldo3 = value; }
        }
        public decimal MontoCuotaAPagar4
        {
            get { return _MontoCuotaAPagar4; }
            set { _MontoCuotaAPagar4 = value; }
        }
        public decimal MontoCuotaPagado4
        {
            get { return _MontoCuotaPagado4; }
            set { _MontoCuotaPagado4 = value; }
        }
        public decimal MontoCuotaSaldo4
        {
            get { return _MontoCuotaSaldo4; }
            set { _MontoCuotaSaldo4 = value; }
        }
        public decimal MontoCuotaAPagar5
        {
            get { return _MontoCuotaAPagar5; }
            set { _MontoCuotaAPagar5 = value; }
        }
        public decimal MontoCuotaPagado5
        {
            get { return _MontoCuotaPagado5; }
            set { _MontoCuotaPagado5 = value; }
        }
        public decimal MontoCuotaSaldo5
        {
            get { return _MontoCuotaSaldo5; }
            set { _MontoCuotaSaldo5 = value; }
        }
        public decimal MontoCuotaAPagar6
        {
            get { return _MontoCuotaAPagar6; }
            set { _MontoCuotaAPagar6 = value; }
        }
        public decimal MontoCuotaPagado6
        {
            get { return _MontoCuotaPagado6; }
            set { _MontoCuotaPagado6 = value; }
        }
        public decimal MontoCuotaSaldo6
        {
            get { return _MontoCuotaSaldo6; }
            set { _MontoCuotaSaldo6 = value; }
        }
        public decimal MontoCuotaAPagar7
        {
            get { return _MontoCuotaAPagar7; }
            set { _MontoCuotaAPagar7 = value; }
        }
        public decimal MontoCuotaPagado7
        {
            get { return _MontoCuotaPagado7; }
            set { _MontoCuotaPagado7 = value; }
        }
        public decimal MontoCuotaSaldo7
        {
            get { return _MontoCuotaSaldo7; }
            set { _MontoCuotaSaldo7 = value; }
        }
        public decimal MontoCuotaAPagar8
        {
            get { return _MontoCuotaAPagar8; }
            set { _MontoCuotaAPagar8 = value; }
        }
        public decimal MontoCuotaPagado8
        {
            get { return _MontoCuotaPagado8; }
            set { _MontoCuotaPagado8 = value; }
        }
        public decimal MontoCuotaSaldo8
        {
            get { return _MontoCuotaSaldo8; }
            set { _MontoCuotaSaldo8 = value; }
        }
        public decimal MontoCuotaAPagar9
        {
            get { return _MontoCuotaAPagar9; }
            set { _MontoCuotaAPagar9 = value; }
        }
        public decimal MontoCuotaPagado9
        {
            get { return _MontoCuotaPagado9; }
            set { _MontoCuotaPagado9 = value; }
        }
        public decimal MontoCuotaSaldo9
        {
            get { return _MontoCuotaSaldo9; }
            set { _MontoCuotaSaldo9 = value; }
        }
        public decimal MontoCuotaAPagar10
        {
            get { return _MontoCuotaAPagar10; }
            set { _MontoCuotaAPagar10 = value; }
        }
        public decimal MontoCuotaPagado10
        {
            get { return _MontoCuotaPagado10; }
            set { _MontoCuotaPagado10 = value; }
        }
        public decimal MontoCuotaSaldo10
        {
            get { return _MontoCuotaSaldo10; }
            set { _MontoCuotaSaldo10 = value; }
        }
        public decimal MontoCuotaAPagar11
        {
            get { return _MontoCuotaAPagar11; }
            set { _MontoCuotaAPagar11 = value; }
        }
        public decimal MontoCuotaPagado11
        {
            get { return _MontoCuotaPagado11; }
            set { _MontoCuotaPagado11 = value; }
        }
        public decimal MontoCuotaSaldo11
        {
            get { return _MontoCuotaSaldo11; }
            set { _MontoCuotaSaldo11 = value; }
        }
        public decimal MontoCuotaAPagar12
        {
            get { return _MontoCuotaAPagar12; }
            set { _MontoCuotaAPagar12 = value; }
        }
        public decimal MontoCuotaPagado12
        {
            get { return _MontoCuotaPagado12; }
            set { _MontoCuotaPagado12 = value; }
        }
        /// <summary>
        /// Last installment property; any new group's fields and properties belong in this same
        /// sequence.
        /// </summary>
        public decimal MontoCuotaSaldo12
        {
            get { return _MontoCuotaSaldo12; }
            set { _MontoCuotaSaldo12 = value; }
        }
        public decimal MontoVarios
        {
            get { return _MontoVarios; }
            set { _MontoVarios = value; }
        }
        public short SucursalID
        {
            get { return _SucursalID; }
            set { _SucursalID = value; }
        }

        //============ FINAL: Encapsulado ============
   
    }
}
