/*
 * Holds one schedule entry as a mutable set of values: identifiers, names, a date, a start time
 * and an end time, then one selection flag and 366 separate boolean day flags laid out month by
 * month, with February given 29 days. Each property is a get and set pair over its own private
 * field. Data only goes in through setters and comes out through getters, and nothing is computed,
 * checked or kept in step between properties. No call order is required. An instance made with the
 * parameterless constructor keeps every field at its type default until a caller assigns it.
 */
using System;

namespace PeldeZa
{
    /// <summary>
    /// Public class whose only members are property accessors and a parameterless constructor with
    /// an empty body. A new instance therefore holds zeros, false, null strings, DateTime.MinValue
    /// for Fecha and TimeSpan.Zero for both times. Every property has a public setter, so any code
    /// holding a reference can change any value at any time. Two holders of the same instance see
    /// each other's writes because both read the same fields. The class does not override Equals or
    /// GetHashCode, so two instances compare by reference even when every value matches.
    /// </summary>
    public class HorarioEstructura
    {
        /// <summary>
        /// Constructor de la Clase
        /// </summary>
        public HorarioEstructura()
        {

        }

        #region Datos Generales del Horario
        //Datos Generales del Horario
        private short _SemanaID;
        /// <summary>
        /// Stored as short, so it holds values from -32768 to 32767. An int source must be cast
        /// before it is assigned. In the default unchecked context, casting 40000 wraps to -25536
        /// (40000 minus 65536) instead of throwing. The default 0 cannot be told apart from an
        /// explicit 0.
        /// </summary>
        public short SemanaID
        {
            // Returns the field as stored. The getter has no side effects, so repeated reads
            // return the same value until the next assignment, whatever other properties are
            // touched in between.
            get { return _SemanaID; }
            // Stores the value without comparing it to the previous one and without raising any
            // notification. Code that cached an earlier read is not told that the value changed.
            set { _SemanaID = value; }
        }
        private string _NombreSemana;
        /// <summary>
        /// Text kept separate from SemanaID. Setting either one leaves the other untouched, so a
        /// caller that changes the number must also set this string if the two are meant to agree.
        /// When unassigned it is null, not empty, so string calls on it need a null check first.
        /// </summary>
        public string NombreSemana
        {
            // Strings are immutable, so the reference returned here cannot be used to change the
            // stored text. Only the setter can replace it.
            get { return _NombreSemana; }
            set { _NombreSemana = value; }
        }
        private DateTime _Fecha;
        /// <summary>
        /// A full DateTime value, including its time of day and Kind. The setter keeps whatever
        /// time part and Kind it receives, so two values on the same calendar day but with
        /// different times are stored as different values. Until it is set, it equals
        /// DateTime.MinValue. No member reads it to fill the day flags, so setting Fecha to a day
        /// in May leaves the matching MAYO flag false.
        /// </summary>
        public DateTime Fecha
        {
            // DateTime is a struct, so the caller gets a copy. Calling AddDays on the result
            // returns a new value, and that value only reaches _Fecha if it is passed back through
            // the setter.
            get { return _Fecha; }
            set { _Fecha = value; }
        }
        private string _NombreFecha;
        /// <summary>
        /// Linked to Fecha by name only. Turning Fecha into this text is left to whoever sets it,
        /// and a later change to Fecha does not refresh it.
        /// </summary>
        public string NombreFecha
        {
            get { return _NombreFecha; }
            set { _NombreFecha = value; }
        }
        private short _SesionID;
        /// <summary>
        /// Another short identifier, with the same range and the same wrap on cast as SemanaID.
        /// Nothing here checks it against the start and end times that follow.
        /// </summary>
        public short SesionID
        {
            get { return _SesionID; }
            set { _SesionID = value; }
        }
        private TimeSpan _HoraInicio;
        /// <summary>
        /// A TimeSpan rather than a DateTime, so it carries no date, and its default is
        /// TimeSpan.Zero. TimeSpan allows negative values and values of a day or more, and the
        /// setter stores them as given. For example, twenty-six hours is stored as 1.02:00:00.
        /// </summary>
        public TimeSpan HoraInicio
        {
            // TimeSpan is a struct, so the caller gets a copy. Adding to the returned value
            // changes nothing here until the result is assigned back.
            get { return _HoraInicio; }
            set { _HoraInicio = value; }
        }
        private TimeSpan _HoraFin;
        /// <summary>
        /// Stored independently of HoraInicio, and nothing requires HoraFin to be at least
        /// HoraInicio. A caller that computes HoraFin minus HoraInicio gets 02:00 for 08:00 to
        /// 10:00, but -02:00 if the two were assigned the other way round. Checking the order is
        /// left to the caller.
        /// </summary>
        public TimeSpan HoraFin
        {
            get { return _HoraFin; }
            set { _HoraFin = value; }
        }
        private string _NombreHoraInicioFin;
        /// <summary>
        /// Not derived from HoraInicio or HoraFin. After the two times are set to 08:00 and 10:00,
        /// this property still returns null, or whatever text it held before, until a caller writes
        /// it.
        /// </summary>
        public string NombreHoraInicioFin
        {
            get { return _NombreHoraInicioFin; }
            set { _NombreHoraInicioFin = value; }
        }
        private short _AulaID;
        /// <summary>
        /// A short identifier. As with the other IDs, zero is both the default and a legal stored
        /// value, so a zero here does not show whether the caller ever assigned it.
        /// </summary>
        public short AulaID
        {
            get { return _AulaID; }
            set { _AulaID = value; }
        }
        private short _HorarioID;
        /// <summary>
        /// A short, independent of every other ID in the class. The class does not use it as a key
        /// or compare instances by it, so two instances with the same HorarioID are still different
        /// objects to reference equality and to default hashing.
        /// </summary>
        public short HorarioID
        {
            get { return _HorarioID; }
            set { _HorarioID = value; }
        }
        private int _AgendaDetalleDiaID;
        /// <summary>
        /// Declared as int rather than short, so it accepts values up to 2147483647 without a cast
        /// from an int source. Together with DocenteID, it is one of the two int identifiers.
        /// </summary>
        public int AgendaDetalleDiaID
        {
            get { return _AgendaDetalleDiaID; }
            set { _AgendaDetalleDiaID = value; }
        }
        private int _RowIndex;
        /// <summary>
        /// A plain int with no bounds check, so negative values are kept as given. No member of
        /// this class reads it, so whatever it means comes only from the code that sets and reads
        /// it.
        /// </summary>
        public int RowIndex
        {
            get { return _RowIndex; }
            set { _RowIndex = value; }
        }
        private short _MateriaID;
        /// <summary>
        /// A short, read and written only through this pair of accessors. No other member touches
        /// _MateriaID.
        /// </summary>
        public short MateriaID
        {
            get { return _MateriaID; }
            set { _MateriaID = value; }
        }
        private short _CarreraID;
        /// <summary>
        /// Independent of MateriaID. The class does not check that the two identifiers belong
        /// together, so any pair of shorts can be stored side by side.
        /// </summary>
        public short CarreraID
        {
            get { return _CarreraID; }
            set { _CarreraID = value; }
        }
        private int _DocenteID;
        /// <summary>
        /// An int, unlike most identifiers above, so a value such as 50000 fits without a cast.
        /// Copying that value into one of the short IDs would need a cast, and in an unchecked
        /// context it would wrap to -15536.
        /// </summary>
        public int DocenteID
        {
            get { return _DocenteID; }
            set { _DocenteID = value; }
        }
        private string _NombreAula;
        /// <summary>
        /// Kept separate from AulaID, just as NombreSemana is from SemanaID. It may be null, empty
        /// or unrelated to the stored AulaID, because nothing compares the two.
        /// </summary>
        public string NombreAula
        {
            get { return _NombreAula; }
            set { _NombreAula = value; }
        }
        #endregion

        #region Datos Calendario
        //Datos Calendario
        private bool _SeleccionadoSN;
        /// <summary>
        /// One flag for the whole instance, separate from the day flags below. Setting it to true
        /// marks no day, and marking days leaves it false. Like every bool field in the class, it
        /// starts false.
        /// </summary>
        public bool SeleccionadoSN
        {
            // Returns the stored flag with no side effects.
            get { return _SeleccionadoSN; }
            set { _SeleccionadoSN = value; }
        }

        //Enero
        private bool _ENERO1;
        /// <summary>
        /// First of the day flags. Each is a bool named by the month in upper case followed by the
        /// day number, backed by its own field and starting false. The flags are independent:
        /// marking the first and third of January sets just those two fields and leaves ENERO2
        /// false. There is no array, indexer or count over them, so finding how many days are
        /// marked means reading each flag in turn.
        /// </summary>
        public bool ENERO1
        {
            // Returns only this day's field. Reading it has no effect on the neighbouring days or
            // on SeleccionadoSN.
            get { return _ENERO1; }
            // Stores only this day's field. Setting it to true does not clear any other day, so
            // several days in a month, or across months, can all be true at once.
            set { _ENERO1 = value; }
        }
        private bool _ENERO2;
        public bool ENERO2
        {
            get { return _ENERO2; }
            set { _ENERO2 = value; }
        }
        private bool _ENERO3;
        public bool ENERO3
        {
            get { return _ENERO3; }
            set { _ENERO3 = value; }
        }
        private bool _ENERO4;
        public bool ENERO4
        {
            get { return _ENERO4; }
            set { _ENERO4 = value; }
        }
        private bool _ENERO5;
        public bool ENERO5
        {
            get { return _ENERO5; }
            set { _ENERO5 = value; }
        }
        private bool _ENERO6;
        /// <summary>
        /// Counting in declaration order, ENERO6 is day flag 6. January's positions match its day
        /// numbers because no month comes before it.
        /// </summary>
        public bool ENERO6
        {
            get { return _ENERO6; }
            set { _ENERO6 = value; }
        }
        private bool _ENERO7;
        public bool ENERO7
        {
            get { return _ENERO7; }
            set { _ENERO7 = value; }
        }
        private bool _ENERO8;
        public bool ENERO8
        {
            get { return _ENERO8; }
            set { _ENERO8 = value; }
        }
        private bool _ENERO9;
        public bool ENERO9
        {
            get { return _ENERO9; }
            set { _ENERO9 = value; }
        }
        private bool _ENERO10;
        public bool ENERO10
        {
            get { return _ENERO10; }
            set { _ENERO10 = value; }
        }
        private bool _ENERO11;
        public bool ENERO11
        {
            get { return _ENERO11; }
            set { _ENERO11 = value; }
        }
        private bool _ENERO12;
        public bool ENERO12
        {
            get { return _ENERO12; }
            set { _ENERO12 = value; }
        }
        private bool _ENERO13;
        public bool ENERO13
        {
            get { return _ENERO13; }
            set { _ENERO13 = value; }
        }
        private bool _ENERO14;
        public bool ENERO14
        {
            get { return _ENERO14; }
            set { _ENERO14 = value; }
        }
        private bool _ENERO15;
        /// <summary>
        /// Middle of January. Positions in declaration order still equal day numbers here, so
        /// ENERO15 is flag 15.
        /// </summary>
        public bool ENERO15
        {
            get { return _ENERO15; }
            set { _ENERO15 = value; }
        }
        private bool _ENERO16;
        public bool ENERO16
        {
            get { return _ENERO16; }
            set { _ENERO16 = value; }
        }
        private bool _ENERO17;
        public bool ENERO17
        {
            get { return _ENERO17; }
            set { _ENERO17 = value; }
        }
        private bool _ENERO18;
        public bool ENERO18
        {
            get { return _ENERO18; }
            set { _ENERO18 = value; }
        }
        private bool _ENERO19;
        public bool ENERO19
        {
            get { return _ENERO19; }
            set { _ENERO19 = value; }
        }
        private bool _ENERO20;
        public bool ENERO20
        {
            get { return _ENERO20; }
            set { _ENERO20 = value; }
        }
        private bool _ENERO21;
        public bool ENERO21
        {
            get { return _ENERO21; }
            set { _ENERO21 = value; }
        }
        private bool _ENERO22;
        public bool ENERO22
        {
            get { return _ENERO22; }
            set { _ENERO22 = value; }
        }
        private bool _ENERO23;
        public bool ENERO23
        {
            get { return _ENERO23; }
            set { _ENERO23 = value; }
        }
        private bool _ENERO24;
        public bool ENERO24
        {
            get { return _ENERO24; }
            set { _ENERO24 = value; }
        }
        private bool _ENERO25;
        public bool ENERO25
        {
            get { return _ENERO25; }
            set { _ENERO25 = value; }
        }
        private bool _ENERO26;
        public bool ENERO26
        {
            get { return _ENERO26; }
            set { _ENERO26 = value; }
        }
        private bool _ENERO27;
        public bool ENERO27
        {
            get { return _ENERO27; }
            set { _ENERO27 = value; }
        }
        private bool _ENERO28;
        public bool ENERO28
        {
            get { return _ENERO28; }
            set { _ENERO28 = value; }
        }
        private bool _ENERO29;
        public bool ENERO29
        {
            get { return _ENERO29; }
            set { _ENERO29 = value; }
        }
        private bool _ENERO30;
        public bool ENERO30
        {
            get { return _ENERO30; }
            set { _ENERO30 = value; }
        }
        private bool _ENERO31;
        /// <summary>
        /// Last January flag, giving January 31 flags, ENERO1 through ENERO31, with no gap in the
        /// numbering.
        /// </summary>
        public bool ENERO31
        {
            get { return _ENERO31; }
            set { _ENERO31 = value; }
        }

        //Febrero
        private bool _FEBRERO1;
        /// <summary>
        /// February starts at declaration position 32, right after January's 31 flags. Its flags
        /// run from FEBRERO1 to FEBRERO29.
        /// </summary>
        public bool FEBRERO1
        {
            get { return _FEBRERO1; }
            set { _FEBRERO1 = value; }
        }
        private bool _FEBRERO2;
        public bool FEBRERO2
        {
            get { return _FEBRERO2; }
            set { _FEBRERO2 = value; }
        }
        private bool _FEBRERO3;
        public bool FEBRERO3
        {
            get { return _FEBRERO3; }
            set { _FEBRERO3 = value; }
        }
        private bool _FEBRERO4;
        public bool FEBRERO4
        {
            get { return _FEBRERO4; }
            set { _FEBRERO4 = value; }
        }
        private bool _FEBRERO5;
        public bool FEBRERO5
        {
            get { return _FEBRERO5; }
            set { _FEBRERO5 = value; }
        }
        private bool _FEBRERO6;
        public bool FEBRERO6
        {
            get { return _FEBRERO6; }
            set { _FEBRERO6 = value; }
        }
        private bool _FEBRERO7;
        public bool FEBRERO7
        {
            get { return _FEBRERO7; }
            set { _FEBRERO7 = value; }
        }
        private bool _FEBRERO8;
        public bool FEBRERO8
        {
            get { return _FEBRERO8; }
            set { _FEBRERO8 = value; }
        }
        private bool _FEBRERO9;
        public bool FEBRERO9
        {
            get { return _FEBRERO9; }
            set { _FEBRERO9 = value; }
        }
        private bool _FEBRERO10;
        public bool FEBRERO10
        {
            get { return _FEBRERO10; }
            set { _FEBRERO10 = value; }
        }
        private bool _FEBRERO11;
        public bool FEBRERO11
        {
            get { return _FEBRERO11; }
            set { _FEBRERO11 = value; }
        }
        private bool _FEBRERO12;
        public bool FEBRERO12
        {
            get { return _FEBRERO12; }
            set { _FEBRERO12 = value; }
        }
        private bool _FEBRERO13;
        public bool FEBRERO13
        {
            get { return _FEBRERO13; }
            set { _FEBRERO13 = value; }
        }
        private bool _FEBRERO14;
        public bool FEBRERO14
        {
            get { return _FEBRERO14; }
            set { _FEBRERO14 = value; }
        }
        private bool _FEBRERO15;
        /// <summary>
        /// Counting in declaration order, FEBRERO15 is flag 46 (31 for January plus 15).
        /// </summary>
        public bool FEBRERO15
        {
            get { return _FEBRERO15; }
            set { _FEBRERO15 = value; }
        }
        private bool _FEBRERO16;
        public bool FEBRERO16
        {
            get { return _FEBRERO16; }
            set { _FEBRERO16 = value; }
        }
        private bool _FEBRERO17;
        public bool FEBRERO17
        {
            get { return _FEBRERO17; }
            set { _FEBRERO17 = value; }
        }
        private bool _FEBRERO18;
        public bool FEBRERO18
        {
            get { return _FEBRERO18; }
            set { _FEBRERO18 = value; }
        }
        private bool _FEBRERO19;
        public bool FEBRERO19
        {
            get { return _FEBRERO19; }
            set { _FEBRERO19 = value; }
        }
        private bool _FEBRERO20;
        public bool FEBRERO20
        {
            get { return _FEBRERO20; }
            set { _FEBRERO20 = value; }
        }
        private bool _FEBRERO21;
        public bool FEBRERO21
        {
            get { return _FEBRERO21; }
            set { _FEBRERO21 = value; }
        }
        private bool _FEBRERO22;
        public bool FEBRERO22
        {
            get { return _FEBRERO22; }
            set { _FEBRERO22 = value; }
        }
        private bool _FEBRERO23;
        public bool FEBRERO23
        {
            get { return _FEBRERO23; }
            set { _FEBRERO23 = value; }
        }
        private bool _FEBRERO24;
        public bool FEBRERO24
        {
            get { return _FEBRERO24; }
            set { _FEBRERO24 = value; }
        }
        private bool _FEBRERO25;
        public bool FEBRERO25
        {
            get { return _FEBRERO25; }
            set { _FEBRERO25 = value; }
        }
        private bool _FEBRERO26;
        public bool FEBRERO26
        {
            get { return _FEBRERO26; }
            set { _FEBRERO26 = value; }
        }
        private bool _FEBRERO27;
        public bool FEBRERO27
        {
            get { return _FEBRERO27; }
            set { _FEBRERO27 = value; }
        }
        private bool _FEBRERO28;
        /// <summary>
        /// The twenty-eighth flag. A month of 28 days would end here, but one more February flag
        /// follows.
        /// </summary>
        public bool FEBRERO28
        {
            get { return _FEBRERO28; }
            set { _FEBRERO28 = value; }
        }
        private bool _FEBRERO29;
        /// <summary>
        /// Present in every instance, whatever the year. The class stores no year, so this flag can
        /// be set to true even when the year the caller means has no twenty-ninth of February.
        /// There are no flags for February 30 or 31, and the month ends at declaration position 60.
        /// </summary>
        public bool FEBRERO29
        {
            get { return _FEBRERO29; }
            set { _FEBRERO29 = value; }
        }

        //Marzo
        private bool _MARZO1;
        /// <summary>
        /// March has 31 flags. No day-of-year index is exposed, so positions have to be worked out
        /// from the month lengths in this layout: January's 31 plus February's 29 put MARZO1 at
        /// position 61.
        /// </summary>
        public bool MARZO1
        {
            get { return _MARZO1; }
            set { _MARZO1 = value; }
        }
        private bool _MARZO2;
        public bool MARZO2
        {
            get { return _MARZO2; }
            set { _MARZO2 = value; }
        }
        private bool _MARZO3;
        public bool MARZO3
        {
            get { return _MARZO3; }
            set { _MARZO3 = value; }
        }
        private bool _MARZO4;
        public bool MARZO4
        {
            get { return _MARZO4; }
            set { _MARZO4 = value; }
        }
        private bool _MARZO5;
        public bool MARZO5
        {
            get { return _MARZO5; }
            set { _MARZO5 = value; }
        }
        private bool _MARZO6;
        public bool MARZO6
        {
            get { return _MARZO6; }
            set { _MARZO6 = value; }
        }
        private bool _MARZO7;
        public bool MARZO7
        {
            get { return _MARZO7; }
            set { _MARZO7 = value; }
        }
        private bool _MARZO8;
        public bool MARZO8
        {
            get { return _MARZO8; }
            set { _MARZO8 = value; }
        }
        private bool _MARZO9;
        public bool MARZO9
        {
            get { return _MARZO9; }
            set { _MARZO9 = value; }
        }
        private bool _MARZO10;
        public bool MARZO10
        {
            get { return _MARZO10; }
            set { _MARZO10 = value; }
        }
        private bool _MARZO11;
        public bool MARZO11
        {
            get { return _MARZO11; }
            set { _MARZO11 = value; }
        }
        private bool _MARZO12;
        public bool MARZO12
        {
            get { return _MARZO12; }
            set { _MARZO12 = value; }
        }
        private bool _MARZO13;
        public bool MARZO13
        {
            get { return _MARZO13; }
            set { _MARZO13 = value; }
        }
        private bool _MARZO14;
        public bool MARZO14
        {
            get { return _MARZO14; }
            set { _MARZO14 = value; }
        }
        private bool _MARZO15;
        /// <summary>
        /// With MARZO15 true and every other March flag false, reading all 31 March properties
        /// yields exactly one true value. No member caches such a count, so it has to be recomputed
        /// after any change. In declaration order this is flag 75.
        /// </summary>
        public bool MARZO15
        {
            get { return _MARZO15; }
            set { _MARZO15 = value; }
        }
        private bool _MARZO16;
        public bool MARZO16
        {
            get { return _MARZO16; }
            set { _MARZO16 = value; }
        }
        private bool _MARZO17;
        public bool MARZO17
        {
            get { return _MARZO17; }
            set { _MARZO17 = value; }
        }
        private bool _MARZO18;
        public bool MARZO18
        {
            get { return _MARZO18; }
            set { _MARZO18 = value; }
        }
        private bool _MARZO19;
        public bool MARZO19
        {
            get { return _MARZO19; }
            set { _MARZO19 = value; }
        }
        private bool _MARZO20;
        public bool MARZO20
        {
            get { return _MARZO20; }
            set { _MARZO20 = value; }
        }
        private bool _MARZO21;
        public bool MARZO21
        {
            get { return _MARZO21; }
            set { _MARZO21 = value; }
        }
        private bool _MARZO22;
        public bool MARZO22
        {
            get { return _MARZO22; }
            set { _MARZO22 = value; }
        }
        private bool _MARZO23;
        public bool MARZO23
        {
            get { return _MARZO23; }
            set { _MARZO23 = value; }
        }
        private bool _MARZO24;
        public bool MARZO24
        {
            get { return _MARZO24; }
            set { _MARZO24 = value; }
        }
        private bool _MARZO25;
        public bool MARZO25
        {
            get { return _MARZO25; }
            set { _MARZO25 = value; }
        }
        private bool _MARZO26;
        public bool MARZO26
        {
            get { return _MARZO26; }
            set { _MARZO26 = value; }
        }
        private bool _MARZO27;
        public bool MARZO27
        {
            get { return _MARZO27; }
            set { _MARZO27 = value; }
        }
        private bool _MARZO28;
        public bool MARZO28
        {
            get { return _MARZO28; }
            set { _MARZO28 = value; }
        }
        private bool _MARZO29;
        public bool MARZO29
        {
            get { return _MARZO29; }
            set { _MARZO29 = value; }
        }
        private bool _MARZO30;
        public bool MARZO30
        {
            get { return _MARZO30; }
            set { _MARZO30 = value; }
        }
        private bool _MARZO31;
        /// <summary>
        /// Ends March at 31 flags. Together with January's 31 and February's 29, that makes 91 day
        /// flags declared so far.
        /// </summary>
        public bool MARZO31
        {
            get { return _MARZO31; }
            set { _MARZO31 = value; }
        }

        //Abril
        private bool _ABRIL1;
        /// <summary>
        /// April starts at position 92 and has 30 flags. Its last property is ABRIL30.
        /// </summary>
        public bool ABRIL1
        {
            get { return _ABRIL1; }
            set { _ABRIL1 = value; }
        }
        private bool _ABRIL2;
        public bool ABRIL2
        {
            get { return _ABRIL2; }
            set { _ABRIL2 = value; }
        }
        private bool _ABRIL3;
        public bool ABRIL3
        {
            get { return _ABRIL3; }
            set { _ABRIL3 = value; }
        }
        private bool _ABRIL4;
        public bool ABRIL4
        {
            get { return _ABRIL4; }
            set { _ABRIL4 = value; }
        }
        private bool _ABRIL5;
        public bool ABRIL5
        {
            get { return _ABRIL5; }
            set { _ABRIL5 = value; }
        }
        private bool _ABRIL6;
        public bool ABRIL6
        {
            get { return _ABRIL6; }
            set { _ABRIL6 = value; }
        }
        private bool _ABRIL7;
        public bool ABRIL7
        {
            get { return _ABRIL7; }
            set { _ABRIL7 = value; }
        }
        private bool _ABRIL8;
        public bool ABRIL8
        {
            get { return _ABRIL8; }
            set { _ABRIL8 = value; }
        }
        private bool _ABRIL9;
        public bool ABRIL9
        {
            get { return _ABRIL9; }
            set { _ABRIL9 = value; }
        }
        private bool _ABRIL10;
        public bool ABRIL10
        {
            get { return _ABRIL10; }
            set { _ABRIL10 = value; }
        }
        private bool _ABRIL11;
        public bool ABRIL11
        {
            get { return _ABRIL11; }
            set { _ABRIL11 = value; }
        }
        private bool _ABRIL12;
        public bool ABRIL12
        {
            get { return _ABRIL12; }
            set { _ABRIL12 = value; }
        }
        private bool _ABRIL13;
        public bool ABRIL13
        {
            get { return _ABRIL13; }
            set { _ABRIL13 = value; }
        }
        private bool _ABRIL14;
        public bool ABRIL14
        {
            get { return _ABRIL14; }
            set { _ABRIL14 = value; }
        }
        private bool _ABRIL15;
        /// <summary>
        /// ABRIL15 is flag 106 in declaration order (91 plus 15).
        /// </summary>
        public bool ABRIL15
        {
            get { return _ABRIL15; }
            set { _ABRIL15 = value; }
        }
        private bool _ABRIL16;
        public bool ABRIL16
        {
            get { return _ABRIL16; }
            set { _ABRIL16 = value; }
        }
        private bool _ABRIL17;
        public bool ABRIL17
        {
            get { return _ABRIL17; }
            set { _ABRIL17 = value; }
        }
        private bool _ABRIL18;
        public bool ABRIL18
        {
            get { return _ABRIL18; }
            set { _ABRIL18 = value; }
        }
        private bool _ABRIL19;
        public bool ABRIL19
        {
            get { return _ABRIL19; }
            set { _ABRIL19 = value; }
        }
        private bool _ABRIL20;
        public bool ABRIL20
        {
            get { return _ABRIL20; }
            set { _ABRIL20 = value; }
        }
        private bool _ABRIL21;
        public bool ABRIL21
        {
            get { return _ABRIL21; }
            set { _ABRIL21 = value; }
        }
        private bool _ABRIL22;
        public bool ABRIL22
        {
            get { return _ABRIL22; }
            set { _ABRIL22 = value; }
        }
        private bool _ABRIL23;
        public bool ABRIL23
        {
            get { return _ABRIL23; }
            set { _ABRIL23 = value; }
        }
        private bool _ABRIL24;
        public bool ABRIL24
        {
            get { return _ABRIL24; }
            set { _ABRIL24 = value; }
        }
        private bool _ABRIL25;
        public bool ABRIL25
        {
            get { return _ABRIL25; }
            set { _ABRIL25 = value; }
        }
        private bool _ABRIL26;
        public bool ABRIL26
        {
            get { return _ABRIL26; }
            set { _ABRIL26 = value; }
        }
        private bool _ABRIL27;
        public bool ABRIL27
        {
            get { return _ABRIL27; }
            set { _ABRIL27 = value; }
        }
        private bool _ABRIL28;
        public bool ABRIL28
        {
            get { return _ABRIL28; }
            set { _ABRIL28 = value; }
        }
        private bool _ABRIL29;
        public bool ABRIL29
        {
            get { return _ABRIL29; }
            set { _ABRIL29 = value; }
        }
        private bool _ABRIL30;
        /// <summary>
        /// Highest April day. There is no ABRIL31, so code that builds names from a day counter
        /// running to 31 for every month finds no member with that name for April, June, September
        /// or November.
        /// </summary>
        public bool ABRIL30
        {
            get { return _ABRIL30; }
            set { _ABRIL30 = value; }
        }

        //Mayo
        private bool _MAYO1;
        /// <summary>
        /// May has 31 flags. MAYO1 is the 122nd day flag, after 31 + 29 + 31 + 30 = 121 earlier
        /// ones.
        /// </summary>
        public bool MAYO1
        {
            get { return _MAYO1; }
            set { _MAYO1 = value; }
        }
        private bool _MAYO2;
        public bool MAYO2
        {
            get { return _MAYO2; }
            set { _MAYO2 = value; }
        }
        private bool _MAYO3;
        public bool MAYO3
        {
            get { return _MAYO3; }
            set { _MAYO3 = value; }
        }
        private bool _MAYO4;
        public bool MAYO4
        {
            get { return _MAYO4; }
            set { _MAYO4 = value; }
        }
        private bool _MAYO5;
        /// <summary>
        /// Day numbers below ten have no leading zero, so this is MAYO5 and not MAYO05. A name
        /// formatted with two digits matches no property.
        /// </summary>
        public bool MAYO5
        {
            get { return _MAYO5; }
            set { _MAYO5 = value; }
        }
        private bool _MAYO6;
        public bool MAYO6
        {
            get { return _MAYO6; }
            set { _MAYO6 = value; }
        }
        private bool _MAYO7;
        public bool MAYO7
        {
            get { return _MAYO7; }
            set { _MAYO7 = value; }
        }
        private bool _MAYO8;
        public bool MAYO8
        {
            get { return _MAYO8; }
            set { _MAYO8 = value; }
        }
        private bool _MAYO9;
        public bool MAYO9
        {
            get { return _MAYO9; }
            set { _MAYO9 = value; }
        }
        private bool _MAYO10;
        public bool MAYO10
        {
            get { return _MAYO10; }
            set { _MAYO10 = value; }
        }
        private bool _MAYO11;
        public bool MAYO11
        {
            get { return _MAYO11; }
            set { _MAYO11 = value; }
        }
        private bool _MAYO12;
        public bool MAYO12
        {
            get { return _MAYO12; }
            set { _MAYO12 = value; }
        }
        private bool _MAYO13;
        public bool MAYO13
        {
            get { return _MAYO13; }
            set { _MAYO13 = value; }
        }
        private bool _MAYO14;
        public bool MAYO14
        {
            get { return _MAYO14; }
            set { _MAYO14 = value; }
        }
        private bool _MAYO15;
        public bool MAYO15
        {
            // MAYO15 sits at position 136 in declaration order (121 plus 15).
            get { return _MAYO15; }
            set { _MAYO15 = value; }
        }
        private bool _MAYO16;
        public bool MAYO16
        {
            get { return _MAYO16; }
            set { _MAYO16 = value; }
        }
        private bool _MAYO17;
        public bool MAYO17
        {
            get { return _MAYO17; }
            set { _MAYO17 = value; }
        }
        private bool _MAYO18;
        public bool MAYO18
        {
            get { return _MAYO18; }
            set { _MAYO18 = value; }
        }
        private bool _MAYO19;
        public bool MAYO19
        {
            get { return _MAYO19; }
            set { _MAYO19 = value; }
        }
        private bool _MAYO20;
        public bool MAYO20
        {
            get { return _MAYO20; }
            set { _MAYO20 = value; }
        }
        private bool _MAYO21;
        public bool MAYO21
        {
            get { return _MAYO21; }
            set { _MAYO21 = value; }
        }
        private bool _MAYO22;
        public bool MAYO22
        {
            get { return _MAYO22; }
            set { _MAYO22 = value; }
        }
        private bool _MAYO23;
        public bool MAYO23
        {
            get { return _MAYO23; }
            set { _MAYO23 = value; }
        }
        private bool _MAYO24;
        public bool MAYO24
        {
            get { return _MAYO24; }
            set { _MAYO24 = value; }
        }
        private bool _MAYO25;
        public bool MAYO25
        {
            get { return _MAYO25; }
            set { _MAYO25 = value; }
        }
        private bool _MAYO26;
        public bool MAYO26
        {
            get { return _MAYO26; }
            set { _MAYO26 = value; }
        }
        private bool _MAYO27;
        public bool MAYO27
        {
            get { return _MAYO27; }
            set { _MAYO27 = value; }
        }
        private bool _MAYO28;
        public bool MAYO28
        {
            get { return _MAYO28; }
            set { _MAYO28 = value; }
        }
        private bool _MAYO29;
        public bool MAYO29
        {
            get { return _MAYO29; }
            set { _MAYO29 = value; }
        }
        private bool _MAYO30;
        public bool MAYO30
        {
            get { return _MAYO30; }
            set { _MAYO30 = value; }
        }
        private bool _MAYO31;
        /// <summary>
        /// Closes May. Counting this one, 152 day flags have been declared.
        /// </summary>
        public bool MAYO31
        {
            get { return _MAYO31; }
            set { _MAYO31 = value; }
        }

        //Junio
        private bool _JUNIO1;
        /// <summary>
        /// June has 30 flags, JUNIO1 to JUNIO30. Like every month, they hold no weekday
        /// information, so a weekend day is stored exactly like any other.
        /// </summary>
        public bool JUNIO1
        {
            get { return _JUNIO1; }
            set { _JUNIO1 = value; }
        }
        private bool _JUNIO2;
        public bool JUNIO2
        {
            get { return _JUNIO2; }
            set { _JUNIO2 = value; }
        }
        private bool _JUNIO3;
        public bool JUNIO3
        {
            get { return _JUNIO3; }
            set { _JUNIO3 = value; }
        }
        private bool _JUNIO4;
        public bool JUNIO4
        {
            get { return _JUNIO4; }
            set { _JUNIO4 = value; }
        }
        private bool _JUNIO5;
        public bool JUNIO5
        {
            get { return _JUNIO5; }
            set { _JUNIO5 = value; }
        }
        private bool _JUNIO6;
        public bool JUNIO6
        {
            get { return _JUNIO6; }
            set { _JUNIO6 = value; }
        }
        private bool _JUNIO7;
        public bool JUNIO7
        {
            get { return _JUNIO7; }
            set { _JUNIO7 = value; }
        }
        private bool _JUNIO8;
        public bool JUNIO8
        {
            get { return _JUNIO8; }
            set { _JUNIO8 = value; }
        }
        private bool _JUNIO9;
        public bool JUNIO9
        {
            get { return _JUNIO9; }
            set { _JUNIO9 = value; }
        }
        private bool _JUNIO10;
        public bool JUNIO10
        {
            get { return _JUNIO10; }
            set { _JUNIO10 = value; }
        }
        private bool _JUNIO11;
        public bool JUNIO11
        {
            get { return _JUNIO11; }
            set { _JUNIO11 = value; }
        }
        private bool _JUNIO12;
        public bool JUNIO12
        {
            get { return _JUNIO12; }
            set { _JUNIO12 = value; }
        }
        private bool _JUNIO13;
        public bool JUNIO13
        {
            get { return _JUNIO13; }
            set { _JUNIO13 = value; }
        }
        private bool _JUNIO14;
        public bool JUNIO14
        {
            get { return _JUNIO14; }
            set { _JUNIO14 = value; }
        }
        private bool _JUNIO15;
        public bool JUNIO15
        {
            // JUNIO15 is flag 167 (152 plus 15).
            get { return _JUNIO15; }
            set { _JUNIO15 = value; }
        }
        private bool _JUNIO16;
        public bool JUNIO16
        {
            get { return _JUNIO16; }
            set { _JUNIO16 = value; }
        }
        private bool _JUNIO17;
        public bool JUNIO17
        {
            get { return _JUNIO17; }
            set { _JUNIO17 = value; }
        }
        private bool _JUNIO18;
        public bool JUNIO18
        {
            get { return _JUNIO18; }
            set { _JUNIO18 = value; }
        }
        private bool _JUNIO19;
        public bool JUNIO19
        {
            get { return _JUNIO19; }
            set { _JUNIO19 = value; }
        }
        private bool _JUNIO20;
        public bool JUNIO20
        {
            get { return _JUNIO20; }
            set { _JUNIO20 = value; }
        }
        private bool _JUNIO21;
        public bool JUNIO21
        {
            get { return _JUNIO21; }
            set { _JUNIO21 = value; }
        }
        private bool _JUNIO22;
        public bool JUNIO22
        {
            get { return _JUNIO22; }
            set { _JUNIO22 = value; }
        }
        private bool _JUNIO23;
        public bool JUNIO23
        {
            get { return _JUNIO23; }
            set { _JUNIO23 = value; }
        }
        private bool _JUNIO24;
        public bool JUNIO24
        {
            get { return _JUNIO24; }
            set { _JUNIO24 = value; }
        }
        private bool _JUNIO25;
        public bool JUNIO25
        {
            get { return _JUNIO25; }
            set { _JUNIO25 = value; }
        }
        private bool _JUNIO26;
        public bool JUNIO26
        {
            get { return _JUNIO26; }
            set { _JUNIO26 = value; }
        }
        private bool _JUNIO27;
        public bool JUNIO27
        {
            get { return _JUNIO27; }
            set { _JUNIO27 = value; }
        }
        private bool _JUNIO28;
        public bool JUNIO28
        {
            get { return _JUNIO28; }
            set { _JUNIO28 = value; }
        }
        private bool _JUNIO29;
        public bool JUNIO29
        {
            get { return _JUNIO29; }
            set { _JUNIO29 = value; }
        }
        private bool _JUNIO30;
        /// <summary>
        /// Last June flag. The running total reaches 182 here: 152 through May plus June's 30.
        /// </summary>
        public bool JUNIO30
        {
            get { return _JUNIO30; }
            set { _JUNIO30 = value; }
        }

        //Julio
        private bool _JULIO1;
        /// <summary>
        /// July's 31 flags start here, and JULIO1 is flag 183 of 366.
        /// </summary>
        public bool JULIO1
        {
            get { return _JULIO1; }
            set { _JULIO1 = value; }
        }
        private bool _JULIO2;
        public bool JULIO2
        {
            get { return _JULIO2; }
            set { _JULIO2 = value; }
        }
        private bool _JULIO3;
        public bool JULIO3
        {
            get { return _JULIO3; }
            set { _JULIO3 = value; }
        }
        private bool _JULIO4;
        public bool JULIO4
        {
            get { return _JULIO4; }
            set { _JULIO4 = value; }
        }
        private bool _JULIO5;
        public bool JULIO5
        {
            get { return _JULIO5; }
            set { _JULIO5 = value; }
        }
        private bool _JULIO6;
        public bool JULIO6
        {
            get { return _JULIO6; }
            set { _JULIO6 = value; }
        }
        private bool _JULIO7;
        public bool JULIO7
        {
            get { return _JULIO7; }
            set { _JULIO7 = value; }
        }
        private bool _JULIO8;
        public bool JULIO8
        {
            get { return _JULIO8; }
            set { _JULIO8 = value; }
        }
        private bool _JULIO9;
        public bool JULIO9
        {
            get { return _JULIO9; }
            set { _JULIO9 = value; }
        }
        private bool _JULIO10;
        public bool JULIO10
        {
            get { return _JULIO10; }
            set { _JULIO10 = value; }
        }
        private bool _JULIO11;
        public bool JULIO11
        {
            get { return _JULIO11; }
            set { _JULIO11 = value; }
        }
        private bool _JULIO12;
        public bool JULIO12
        {
            get { return _JULIO12; }
            set { _JULIO12 = value; }
        }
        private bool _JULIO13;
        public bool JULIO13
        {
            get { return _JULIO13; }
            set { _JULIO13 = value; }
        }
        private bool _JULIO14;
        public bool JULIO14
        {
            get { return _JULIO14; }
            set { _JULIO14 = value; }
        }
        private bool _JULIO15;
        public bool JULIO15
        {
            // JULIO15 is flag 197 in declaration order (182 plus 15).
            get { return _JULIO15; }
            set { _JULIO15 = value; }
        }
        private bool _JULIO16;
        public bool JULIO16
        {
            get { return _JULIO16; }
            set { _JULIO16 = value; }
        }
        private bool _JULIO17;
        public bool JULIO17
        {
            get { return _JULIO17; }
            set { _JULIO17 = value; }
        }
        private bool _JULIO18;
        public bool JULIO18
        {
            get { return _JULIO18; }
            set { _JULIO18 = value; }
        }
        private bool _JULIO19;
        public bool JULIO19
        {
            get { return _JULIO19; }
            set { _JULIO19 = value; }
        }
        private bool _JULIO20;
        public bool JULIO20
        {
            get { return _JULIO20; }
            set { _JULIO20 = value; }
        }
        private bool _JULIO21;
        public bool JULIO21
        {
            get { return _JULIO21; }
            set { _JULIO21 = value; }
        }
        private bool _JULIO22;
        public bool JULIO22
        {
            get { return _JULIO22; }
            set { _JULIO22 = value; }
        }
        private bool _JULIO23;
        public bool JULIO23
        {
            get { return _JULIO23; }
            set { _JULIO23 = value; }
        }
        private bool _JULIO24;
        public bool JULIO24
        {
            get { return _JULIO24; }
            set { _JULIO24 = value; }
        }
        private bool _JULIO25;
        public bool JULIO25
        {
            get { return _JULIO25; }
            set { _JULIO25 = value; }
        }
        private bool _JULIO26;
        public bool JULIO26
        {
            get { return _JULIO26; }
            set { _JULIO26 = value; }
        }
        private bool _JULIO27;
        public bool JULIO27
        {
            get { return _JULIO27; }
            set { _JULIO27 = value; }
        }
        private bool _JULIO28;
        public bool JULIO28
        {
            get { return _JULIO28; }
            set { _JULIO28 = value; }
        }
        private bool _JULIO29;
        public bool JULIO29
        {
            get { return _JULIO29; }
            set { _JULIO29 = value; }
        }
        private bool _JULIO30;
        public bool JULIO30
        {
            get { return _JULIO30; }
            set { _JULIO30 = value; }
        }
        private bool _JULIO31;
        /// <summary>
        /// Ends July, with 213 day flags declared in total.
        /// </summary>
        public bool JULIO31
        {
            get { return _JULIO31; }
            set { _JULIO31 = value; }
        }

        //Agosto
        private bool _AGOSTO1;
        /// <summary>
        /// August, like July, has 31 flags, so two consecutive months in this layout both end at
        /// day 31. AGOSTO1 is flag 214.
        /// </summary>
        public bool AGOSTO1
        {
            get { return _AGOSTO1; }
            set { _AGOSTO1 = value; }
        }
        private bool _AGOSTO2;
        public bool AGOSTO2
        {
            get { return _AGOSTO2; }
            set { _AGOSTO2 = value; }
        }
        private bool _AGOSTO3;
        public bool AGOSTO3
        {
            get { return _AGOSTO3; }
            set { _AGOSTO3 = value; }
        }
        private bool _AGOSTO4;
        public bool AGOSTO4
        {
            get { return _AGOSTO4; }
            set { _AGOSTO4 = value; }
        }
        private bool _AGOSTO5;
        public bool AGOSTO5
        {
            get { return _AGOSTO5; }
            set { _AGOSTO5 = value; }
        }
        private bool _AGOSTO6;
        public bool AGOSTO6
        {
            get { return _AGOSTO6; }
            set { _AGOSTO6 = value; }
        }
        private bool _AGOSTO7;
        public bool AGOSTO7
        {
            get { return _AGOSTO7; }
            set { _AGOSTO7 = value; }
        }
        private bool _AGOSTO8;
        public bool AGOSTO8
        {
            get { return _AGOSTO8; }
            set { _AGOSTO8 = value; }
        }
        private bool _AGOSTO9;
        public bool AGOSTO9
        {
            get { return _AGOSTO9; }
            set { _AGOSTO9 = value; }
        }
        private bool _AGOSTO10;
        public bool AGOSTO10
        {
            get { return _AGOSTO10; }
            set { _AGOSTO10 = value; }
        }
        private bool _AGOSTO11;
        public bool AGOSTO11
        {
            get { return _AGOSTO11; }
            set { _AGOSTO11 = value; }
        }
        private bool _AGOSTO12;
        public bool AGOSTO12
        {
            get { return _AGOSTO12; }
            set { _AGOSTO12 = value; }
        }
        private bool _AGOSTO13;
        public bool AGOSTO13
        {
            get { return _AGOSTO13; }
            set { _AGOSTO13 = value; }
        }
        private bool _AGOSTO14;
        public bool AGOSTO14
        {
            get { return _AGOSTO14; }
            set { _AGOSTO14 = value; }
        }
        private bool _AGOSTO15;
        public bool AGOSTO15
        {
            // AGOSTO15 is flag 228 (213 plus 15).
            get { return _AGOSTO15; }
            set { _AGOSTO15 = value; }
        }
        private bool _AGOSTO16;
        public bool AGOSTO16
        {
            get { return _AGOSTO16; }
            set { _AGOSTO16 = value; }
        }
        private bool _AGOSTO17;
        public bool AGOSTO17
        {
            get { return _AGOSTO17; }
            set { _AGOSTO17 = value; }
        }
        private bool _AGOSTO18;
        public bool AGOSTO18
        {
            get { return _AGOSTO18; }
            set { _AGOSTO18 = value; }
        }
        private bool _AGOSTO19;
        public bool AGOSTO19
        {
            get { return _AGOSTO19; }
            set { _AGOSTO19 = value; }
        }
        private bool _AGOSTO20;
        public bool AGOSTO20
        {
            get { return _AGOSTO20; }
            set { _AGOSTO20 = value; }
        }
        private bool _AGOSTO21;
        public bool AGOSTO21
        {
            get { return _AGOSTO21; }
            set { _AGOSTO21 = value; }
        }
        private bool _AGOSTO22;
        public bool AGOSTO22
        {
            get { return _AGOSTO22; }
            set { _AGOSTO22 = value; }
        }
        private bool _AGOSTO23;
        public bool AGOSTO23
        {
            get { return _AGOSTO23; }
            set { _AGOSTO23 = value; }
        }
        private bool _AGOSTO24;
        public bool AGOSTO24
        {
            get { return _AGOSTO24; }
            set { _AGOSTO24 = value; }
        }
        private bool _AGOSTO25;
        public bool AGOSTO25
        {
            get { return _AGOSTO25; }
            set { _AGOSTO25 = value; }
        }
        private bool _AGOSTO26;
        public bool AGOSTO26
        {
            get { return _AGOSTO26; }
            set { _AGOSTO26 = value; }
        }
        private bool _AGOSTO27;
        public bool AGOSTO27
        {
            get { return _AGOSTO27; }
            set { _AGOSTO27 = value; }
        }
        private bool _AGOSTO28;
        public bool AGOSTO28
        {
            get { return _AGOSTO28; }
            set { _AGOSTO28 = value; }
        }
        private bool _AGOSTO29;
        public bool AGOSTO29
        {
            get { return _AGOSTO29; }
            set { _AGOSTO29 = value; }
        }
        private bool _AGOSTO30;
        public bool AGOSTO30
        {
            get { return _AGOSTO30; }
            set { _AGOSTO30 = value; }
        }
        private bool _AGOSTO31;
        /// <summary>
        /// Ends August, with 244 flags so far.
        /// </summary>
        public bool AGOSTO31
        {
            get { return _AGOSTO31; }
            set { _AGOSTO31 = value; }
        }

        //Septiembre
        private bool _SEPTIEMBRE1;
        /// <summary>
        /// September has 30 flags, and its name is spelled with the P. A name such as SETIEMBRE1
        /// therefore matches nothing in this class.
        /// </summary>
        public bool SEPTIEMBRE1
        {
            get { return _SEPTIEMBRE1; }
            set { _SEPTIEMBRE1 = value; }
        }
        private bool _SEPTIEMBRE2;
        public bool SEPTIEMBRE2
        {
            get { return _SEPTIEMBRE2; }
            set { _SEPTIEMBRE2 = value; }
        }
        private bool _SEPTIEMBRE3;
        public bool SEPTIEMBRE3
        {
            get { return _SEPTIEMBRE3; }
            set { _SEPTIEMBRE3 = value; }
        }
        private bool _SEPTIEMBRE4;
        public bool SEPTIEMBRE4
        {
            get { return _SEPTIEMBRE4; }
            set { _SEPTIEMBRE4 = value; }
        }
        private bool _SEPTIEMBRE5;
        public bool SEPTIEMBRE5
        {
            get { return _SEPTIEMBRE5; }
            set { _SEPTIEMBRE5 = value; }
        }
        private bool _SEPTIEMBRE6;
        public bool SEPTIEMBRE6
        {
            get { return _SEPTIEMBRE6; }
            set { _SEPTIEMBRE6 = value; }
        }
        private bool _SEPTIEMBRE7;
        public bool SEPTIEMBRE7
        {
            get { return _SEPTIEMBRE7; }
            set { _SEPTIEMBRE7 = value; }
        }
        private bool _SEPTIEMBRE8;
        public bool SEPTIEMBRE8
        {
            get { return _SEPTIEMBRE8; }
            set { _SEPTIEMBRE8 = value; }
        }
        private bool _SEPTIEMBRE9;
        public bool SEPTIEMBRE9
        {
            get { return _SEPTIEMBRE9; }
            set { _SEPTIEMBRE9 = value; }
        }
        private bool _SEPTIEMBRE10;
        public bool SEPTIEMBRE10
        {
            get { return _SEPTIEMBRE10; }
            set { _SEPTIEMBRE10 = value; }
        }
        private bool _SEPTIEMBRE11;
        public bool SEPTIEMBRE11
        {
            get { return _SEPTIEMBRE11; }
            set { _SEPTIEMBRE11 = value; }
        }
        private bool _SEPTIEMBRE12;
        public bool SEPTIEMBRE12
        {
            get { return _SEPTIEMBRE12; }
            set { _SEPTIEMBRE12 = value; }
        }
        private bool _SEPTIEMBRE13;
        public bool SEPTIEMBRE13
        {
            get { return _SEPTIEMBRE13; }
            set { _SEPTIEMBRE13 = value; }
        }
        private bool _SEPTIEMBRE14;
        public bool SEPTIEMBRE14
        {
            get { return _SEPTIEMBRE14; }
            set { _SEPTIEMBRE14 = value; }
        }
        private bool _SEPTIEMBRE15;
        public bool SEPTIEMBRE15
        {
            // SEPTIEMBRE15 is flag 259 in declaration order (244 plus 15).
            get { return _SEPTIEMBRE15; }
            set { _SEPTIEMBRE15 = value; }
        }
        private bool _SEPTIEMBRE16;
        public bool SEPTIEMBRE16
        {
            get { return _SEPTIEMBRE16; }
            set { _SEPTIEMBRE16 = value; }
        }
        private bool _SEPTIEMBRE17;
        public bool SEPTIEMBRE17
        {
            get { return _SEPTIEMBRE17; }
            set { _SEPTIEMBRE17 = value; }
        }
        private bool _SEPTIEMBRE18;
        public bool SEPTIEMBRE18
        {
            get { return _SEPTIEMBRE18; }
            set { _SEPTIEMBRE18 = value; }
        }
        private bool _SEPTIEMBRE19;
        public bool SEPTIEMBRE19
        {
            get { return _SEPTIEMBRE19; }
            set { _SEPTIEMBRE19 = value; }
        }
        private bool _SEPTIEMBRE20;
        public bool SEPTIEMBRE20
        {
            get { return _SEPTIEMBRE20; }
            set { _SEPTIEMBRE20 = value; }
        }
        private bool _SEPTIEMBRE21;
        public bool SEPTIEMBRE21
        {
            get { return _SEPTIEMBRE21; }
            set { _SEPTIEMBRE21 = value; }
        }
        private bool _SEPTIEMBRE22;
        public bool SEPTIEMBRE22
        {
            get { return _SEPTIEMBRE22; }
            set { _SEPTIEMBRE22 = value; }
        }
        private bool _SEPTIEMBRE23;
        public bool SEPTIEMBRE23
        {
            get { return _SEPTIEMBRE23; }
            set { _SEPTIEMBRE23 = value; }
        }
        private bool _SEPTIEMBRE24;
        public bool SEPTIEMBRE24
        {
            get { return _SEPTIEMBRE24; }
            set { _SEPTIEMBRE24 = value; }
        }
        private bool _SEPTIEMBRE25;
        public bool SEPTIEMBRE25
        {
            get { return _SEPTIEMBRE25; }
            set { _SEPTIEMBRE25 = value; }
        }
        private bool _SEPTIEMBRE26;
        public bool SEPTIEMBRE26
        {
            get { return _SEPTIEMBRE26; }
            set { _SEPTIEMBRE26 = value; }
        }
        private bool _SEPTIEMBRE27;
        public bool SEPTIEMBRE27
        {
            get { return _SEPTIEMBRE27; }
            set { _SEPTIEMBRE27 = value; }
        }
        private bool _SEPTIEMBRE28;
        public bool SEPTIEMBRE28
        {
            get { return _SEPTIEMBRE28; }
            set { _SEPTIEMBRE28 = value; }
        }
        private bool _SEPTIEMBRE29;
        public bool SEPTIEMBRE29
        {
            get { return _SEPTIEMBRE29; }
            set { _SEPTIEMBRE29 = value; }
        }
        private bool _SEPTIEMBRE30;
        /// <summary>
        /// Last September flag. With 244 + 30, 274 flags are declared so far, and there is no
        /// SEPTIEMBRE31.
        /// </summary>
        public bool SEPTIEMBRE30
        {
            get { return _SEPTIEMBRE30; }
            set { _SEPTIEMBRE30 = value; }
        }

        //Octubre
        private bool _OCTUBRE1;
        /// <summary>
        /// October has 31 flags, OCTUBRE1 through OCTUBRE31, starting at position 275.
        /// </summary>
        public bool OCTUBRE1
        {
            get { return _OCTUBRE1; }
            set { _OCTUBRE1 = value; }
        }
        private bool _OCTUBRE2;
        public bool OCTUBRE2
        {
            get { return _OCTUBRE2; }
            set { _OCTUBRE2 = value; }
        }
        private bool _OCTUBRE3;
        public bool OCTUBRE3
        {
            get { return _OCTUBRE3; }
            set { _OCTUBRE3 = value; }
        }
        private bool _OCTUBRE4;
        public bool OCTUBRE4
        {
            get { return _OCTUBRE4; }
            set { _OCTUBRE4 = value; }
        }
        private bool _OCTUBRE5;
        public bool OCTUBRE5
        {
            get { return _OCTUBRE5; }
            set { _OCTUBRE5 = value; }
        }
        private bool _OCTUBRE6;
        public bool OCTUBRE6
        {
            get { return _OCTUBRE6; }
            set { _OCTUBRE6 = value; }
        }
        private bool _OCTUBRE7;
        public bool OCTUBRE7
        {
            get { return _OCTUBRE7; }
            set { _OCTUBRE7 = value; }
        }
        private bool _OCTUBRE8;
        public bool OCTUBRE8
        {
            get { return _OCTUBRE8; }
            set { _OCTUBRE8 = value; }
        }
        private bool _OCTUBRE9;
        public bool OCTUBRE9
        {
            get { return _OCTUBRE9; }
            set { _OCTUBRE9 = value; }
        }
        private bool _OCTUBRE10;
        public bool OCTUBRE10
        {
            get { return _OCTUBRE10; }
            set { _OCTUBRE10 = value; }
        }
        private bool _OCTUBRE11;
        public bool OCTUBRE11
        {
            get { return _OCTUBRE11; }
            set { _OCTUBRE11 = value; }
        }
        private bool _OCTUBRE12;
        public bool OCTUBRE12
        {
            get { return _OCTUBRE12; }
            set { _OCTUBRE12 = value; }
        }
        private bool _OCTUBRE13;
        public bool OCTUBRE13
        {
            get { return _OCTUBRE13; }
            set { _OCTUBRE13 = value; }
        }
        private bool _OCTUBRE14;
        public bool OCTUBRE14
        {
            get { return _OCTUBRE14; }
            set { _OCTUBRE14 = value; }
        }
        private bool _OCTUBRE15;
        public bool OCTUBRE15
        {
            // OCTUBRE15 is flag 289 (274 plus 15).
            get { return _OCTUBRE15; }
            set { _OCTUBRE15 = value; }
        }
        private bool _OCTUBRE16;
        public bool OCTUBRE16
        {
            get { return _OCTUBRE16; }
            set { _OCTUBRE16 = value; }
        }
        private bool _OCTUBRE17;
        public bool OCTUBRE17
        {
            get { return _OCTUBRE17; }
            set { _OCTUBRE17 = value; }
        }
        private bool _OCTUBRE18;
        public bool OCTUBRE18
        {
            get { return _OCTUBRE18; }
            set { _OCTUBRE18 = value; }
        }
        private bool _OCTUBRE19;
        public bool OCTUBRE19
        {
            get { return _OCTUBRE19; }
            set { _OCTUBRE19 = value; }
        }
        private bool _OCTUBRE20;
        public bool OCTUBRE20
        {
            get { return _OCTUBRE20; }
            set { _OCTUBRE20 = value; }
        }
        private bool _OCTUBRE21;
        public bool OCTUBRE21
        {
            get { return _OCTUBRE21; }
            set { _OCTUBRE21 = value; }
        }
        private bool _OCTUBRE22;
        public bool OCTUBRE22
        {
            get { return _OCTUBRE22; }
            set { _OCTUBRE22 = value; }
        }
        private bool _OCTUBRE23;
        public bool OCTUBRE23
        {
            get { return _OCTUBRE23; }
            set { _OCTUBRE23 = value; }
        }
        private bool _OCTUBRE24;
        public bool OCTUBRE24
        {
            get { return _OCTUBRE24; }
            set { _OCTUBRE24 = value; }
        }
        private bool _OCTUBRE25;
        public bool OCTUBRE25
        {
            get { return _OCTUBRE25; }
            set { _OCTUBRE25 = value; }
        }
        private bool _OCTUBRE26;
        public bool OCTUBRE26
        {
            get { return _OCTUBRE26; }
            set { _OCTUBRE26 = value; }
        }
        private bool _OCTUBRE27;
        public bool OCTUBRE27
        {
            get { return _OCTUBRE27; }
            set { _OCTUBRE27 = value; }
        }
        private bool _OCTUBRE28;
        public bool OCTUBRE28
        {
            get { return _OCTUBRE28; }
            set { _OCTUBRE28 = value; }
        }
        private bool _OCTUBRE29;
        public bool OCTUBRE29
        {
            get { return _OCTUBRE29; }
            set { _OCTUBRE29 = value; }
        }
        private bool _OCTUBRE30;
        public bool OCTUBRE30
        {
            get { return _OCTUBRE30; }
            set { _OCTUBRE30 = value; }
        }
        private bool _OCTUBRE31;
        /// <summary>
        /// Ends October, with 305 flags so far (274 + 31).
        /// </summary>
        public bool OCTUBRE31
        {
            get { return _OCTUBRE31; }
            set { _OCTUBRE31 = value; }
        }

        //Noviembre
        private bool _NOVIEMBRE1;
        /// <summary>
        /// November has 30 flags and starts at position 306.
        /// </summary>
        public bool NOVIEMBRE1
        {
            get { return _NOVIEMBRE1; }
            set { _NOVIEMBRE1 = value; }
        }
        private bool _NOVIEMBRE2;
        public bool NOVIEMBRE2
        {
            get { return _NOVIEMBRE2; }
            set { _NOVIEMBRE2 = value; }
        }
        private bool _NOVIEMBRE3;
        public bool NOVIEMBRE3
        {
            get { return _NOVIEMBRE3; }
            set { _NOVIEMBRE3 = value; }
        }
        private bool _NOVIEMBRE4;
        public bool NOVIEMBRE4
        {
            get { return _NOVIEMBRE4; }
            set { _NOVIEMBRE4 = value; }
        }
        private bool _NOVIEMBRE5;
        public bool NOVIEMBRE5
        {
            get { return _NOVIEMBRE5; }
            set { _NOVIEMBRE5 = value; }
        }
        private bool _NOVIEMBRE6;
        public bool NOVIEMBRE6
        {
            get { return _NOVIEMBRE6; }
            set { _NOVIEMBRE6 = value; }
        }
        private bool _NOVIEMBRE7;
        public bool NOVIEMBRE7
        {
            get { return _NOVIEMBRE7; }
            set { _NOVIEMBRE7 = value; }
        }
        private bool _NOVIEMBRE8;
        public bool NOVIEMBRE8
        {
            get { return _NOVIEMBRE8; }
            set { _NOVIEMBRE8 = value; }
        }
        private bool _NOVIEMBRE9;
        public bool NOVIEMBRE9
        {
            get { return _NOVIEMBRE9; }
            set { _NOVIEMBRE9 = value; }
        }
        private bool _NOVIEMBRE10;
        public bool NOVIEMBRE10
        {
            get { return _NOVIEMBRE10; }
            set { _NOVIEMBRE10 = value; }
        }
        private bool _NOVIEMBRE11;
        public bool NOVIEMBRE11
        {
            get { return _NOVIEMBRE11; }
            set { _NOVIEMBRE11 = value; }
        }
        private bool _NOVIEMBRE12;
        public bool NOVIEMBRE12
        {
            get { return _NOVIEMBRE12; }
            set { _NOVIEMBRE12 = value; }
        }
        private bool _NOVIEMBRE13;
        public bool NOVIEMBRE13
        {
            get { return _NOVIEMBRE13; }
            set { _NOVIEMBRE13 = value; }
        }
        private bool _NOVIEMBRE14;
        public bool NOVIEMBRE14
        {
            get { return _NOVIEMBRE14; }
            set { _NOVIEMBRE14 = value; }
        }
        private bool _NOVIEMBRE15;
        public bool NOVIEMBRE15
        {
            // NOVIEMBRE15 is flag 320 in declaration order (305 plus 15).
            get { return _NOVIEMBRE15; }
            set { _NOVIEMBRE15 = value; }
        }
        private bool _NOVIEMBRE16;
        public bool NOVIEMBRE16
        {
            get { return _NOVIEMBRE16; }
            set { _NOVIEMBRE16 = value; }
        }
        private bool _NOVIEMBRE17;
        public bool NOVIEMBRE17
        {
            get { return _NOVIEMBRE17; }
            set { _NOVIEMBRE17 = value; }
        }
        private bool _NOVIEMBRE18;
        public bool NOVIEMBRE18
        {
            get { return _NOVIEMBRE18; }
            set { _NOVIEMBRE18 = value; }
        }
        private bool _NOVIEMBRE19;
        public bool NOVIEMBRE19
        {
            get { return _NOVIEMBRE19; }
            set { _NOVIEMBRE19 = value; }
        }
        private bool _NOVIEMBRE20;
        public bool NOVIEMBRE20
        {
            get { return _NOVIEMBRE20; }
            set { _NOVIEMBRE20 = value; }
        }
        private bool _NOVIEMBRE21;
        public bool NOVIEMBRE21
        {
            get { return _NOVIEMBRE21; }
            set { _NOVIEMBRE21 = value; }
        }
        private bool _NOVIEMBRE22;
        public bool NOVIEMBRE22
        {
            get { return _NOVIEMBRE22; }
            set { _NOVIEMBRE22 = value; }
        }
        private bool _NOVIEMBRE23;
        public bool NOVIEMBRE23
        {
            get { return _NOVIEMBRE23; }
            set { _NOVIEMBRE23 = value; }
        }
        private bool _NOVIEMBRE24;
        public bool NOVIEMBRE24
        {
            get { return _NOVIEMBRE24; }
            set { _NOVIEMBRE24 = value; }
        }
        private bool _NOVIEMBRE25;
        public bool NOVIEMBRE25
        {
            get { return _NOVIEMBRE25; }
            set { _NOVIEMBRE25 = value; }
        }
        private bool _NOVIEMBRE26;
        public bool NOVIEMBRE26
        {
            get { return _NOVIEMBRE26; }
            set { _NOVIEMBRE26 = value; }
        }
        private bool _NOVIEMBRE27;
        public bool NOVIEMBRE27
        {
            get { return _NOVIEMBRE27; }
            set { _NOVIEMBRE27 = value; }
        }
        private bool _NOVIEMBRE28;
        public bool NOVIEMBRE28
        {
            get { return _NOVIEMBRE28; }
            set { _NOVIEMBRE28 = value; }
        }
        private bool _NOVIEMBRE29;
        public bool NOVIEMBRE29
        {
            get { return _NOVIEMBRE29; }
            set { _NOVIEMBRE29 = value; }
        }
        private bool _NOVIEMBRE30;
        /// <summary>
        /// Last November flag. That makes 335 declared so far (305 + 30), and no NOVIEMBRE31
        /// exists.
        /// </summary>
        public bool NOVIEMBRE30
        {
            get { return _NOVIEMBRE30; }
            set { _NOVIEMBRE30 = value; }
        }

        //Diciembre
        private bool _DICIEMBRE1;
        /// <summary>
        /// December holds the last 31 flags, DICIEMBRE1 through DICIEMBRE31, starting at position
        /// 336.
        /// </summary>
        public bool DICIEMBRE1
        {
            get { return _DICIEMBRE1; }
            set { _DICIEMBRE1 = value; }
        }
        private bool _DICIEMBRE2;
        public bool DICIEMBRE2
        {
            get { return _DICIEMBRE2; }
            set { _DICIEMBRE2 = value; }
        }
        private bool _DICIEMBRE3;
        public bool DICIEMBRE3
        {
            get { return _DICIEMBRE3; }
            set { _DICIEMBRE3 = value; }
        }
        private bool _DICIEMBRE4;
        public bool DICIEMBRE4
        {
            get { return _DICIEMBRE4; }
            set { _DICIEMBRE4 = value; }
        }
        private bool _DICIEMBRE5;
        public bool DICIEMBRE5
        {
            get { return _DICIEMBRE5; }
            set { _DICIEMBRE5 = value; }
        }
        private bool _DICIEMBRE6;
        public bool DICIEMBRE6
        {
            get { return _DICIEMBRE6; }
            set { _DICIEMBRE6 = value; }
        }
        private bool _DICIEMBRE7;
        public bool DICIEMBRE7
        {
            get { return _DICIEMBRE7; }
            set { _DICIEMBRE7 = value; }
        }
        private bool _DICIEMBRE8;
        public bool DICIEMBRE8
        {
            get { return _DICIEMBRE8; }
            set { _DICIEMBRE8 = value; }
        }
        private bool _DICIEMBRE9;
        public bool DICIEMBRE9
        {
            get { return _DICIEMBRE9; }
            set { _DICIEMBRE9 = value; }
        }
        private bool _DICIEMBRE10;
        public bool DICIEMBRE10
        {
            get { return _DICIEMBRE10; }
            set { _DICIEMBRE10 = value; }
        }
        private bool _DICIEMBRE11;
        public bool DICIEMBRE11
        {
            get { return _DICIEMBRE11; }
            set { _DICIEMBRE11 = value; }
        }
        private bool _DICIEMBRE12;
        public bool DICIEMBRE12
        {
            get { return _DICIEMBRE12; }
            set { _DICIEMBRE12 = value; }
        }
        private bool _DICIEMBRE13;
        public bool DICIEMBRE13
        {
            get { return _DICIEMBRE13; }
            set { _DICIEMBRE13 = value; }
        }
        private bool _DICIEMBRE14;
        public bool DICIEMBRE14
        {
            get { return _DICIEMBRE14; }
            set { _DICIEMBRE14 = value; }
        }
        private bool _DICIEMBRE15;
        public bool DICIEMBRE15
        {
            // DICIEMBRE15 is flag 350 (335 plus 15).
            get { return _DICIEMBRE15; }
            set { _DICIEMBRE15 = value; }
        }
        private bool _DICIEMBRE16;
        public bool DICIEMBRE16
        {
            get { return _DICIEMBRE16; }
            set { _DICIEMBRE16 = value; }
        }
        private bool _DICIEMBRE17;
        public bool DICIEMBRE17
        {
            get { return _DICIEMBRE17; }
            set { _DICIEMBRE17 = value; }
        }
        private bool _DICIEMBRE18;
        public bool DICIEMBRE18
        {
            get { return _DICIEMBRE18; }
            set { _DICIEMBRE18 = value; }
        }
        private bool _DICIEMBRE19;
        public bool DICIEMBRE19
        {
            get { return _DICIEMBRE19; }
            set { _DICIEMBRE19 = value; }
        }
        private bool _DICIEMBRE20;
        public bool DICIEMBRE20
        {
            get { return _DICIEMBRE20; }
            set { _DICIEMBRE20 = value; }
        }
        private bool _DICIEMBRE21;
        public bool DICIEMBRE21
        {
            get { return _DICIEMBRE21; }
            set { _DICIEMBRE21 = value; }
        }
        private bool _DICIEMBRE22;
        public bool DICIEMBRE22
        {
            get { return _DICIEMBRE22; }
            set { _DICIEMBRE22 = value; }
        }
        private bool _DICIEMBRE23;
        public bool DICIEMBRE23
        {
            get { return _DICIEMBRE23; }
            set { _DICIEMBRE23 = value; }
        }
        private bool _DICIEMBRE24;
        public bool DICIEMBRE24
        {
            get { return _DICIEMBRE24; }
            set { _DICIEMBRE24 = value; }
        }
        private bool _DICIEMBRE25;
        public bool DICIEMBRE25
        {
            get { return _DICIEMBRE25; }
            set { _DICIEMBRE25 = value; }
        }
        private bool _DICIEMBRE26;
        public bool DICIEMBRE26
        {
            get { return _DICIEMBRE26; }
            set { _DICIEMBRE26 = value; }
        }
        private bool _DICIEMBRE27;
        public bool DICIEMBRE27
        {
            get { return _DICIEMBRE27; }
            set { _DICIEMBRE27 = value; }
        }
        private bool _DICIEMBRE28;
        public bool DICIEMBRE28
        {
            get { return _DICIEMBRE28; }
            set { _DICIEMBRE28 = value; }
        }
        private bool _DICIEMBRE29;
        public bool DICIEMBRE29
        {
            get { return _DICIEMBRE29; }
            set { _DICIEMBRE29 = value; }
        }
        private bool _DICIEMBRE30;
        public bool DICIEMBRE30
        {
            get { return _DICIEMBRE30; }
            set { _DICIEMBRE30 = value; }
        }
        private bool _DICIEMBRE31;
        /// <summary>
        /// Last member of the class and the 366th day flag (335 + 31). Each flag has its own field,
        /// so a new instance carries 366 bool fields, all false. No method clears them, so
        /// resetting an instance means setting each marked flag back to false one at a time.
        /// </summary>
        public bool DICIEMBRE31
        {
            get { return _DICIEMBRE31; }
            set { _DICIEMBRE31 = value; }
        }
        #endregion
    }
}
