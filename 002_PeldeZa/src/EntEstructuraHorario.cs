/*
 * Holds one record as a plain data object with no methods or logic. It carries numeric keys with
 * matching display names, a start and end time, a date, several free-text fields, and 366 boolean
 * flags. Every value arrives through a public setter and stays until overwritten, and nothing
 * keeps names, times, the date and the flags consistent with each other. The flags fall under
 * twelve three-letter prefixes, ENE through DIC, with day counts sized like the months of a leap
 * year, so the code that fills or reads an instance decides how a date maps to a flag.
 */
using System;

namespace PeldeZa
{
    /// <summary>
    /// Instances are mutable reference objects with no Equals or GetHashCode override, so two
    /// records holding identical values still compare unequal, and a record shared between holders
    /// shows every change to all of them.
    /// </summary>
    public class EntEstructuraHorario
    {
        /// <summary>
        /// No other constructor is declared, so this explicit one behaves like the implicit
        /// default: numbers start at 0, strings at null, both TimeSpan properties at TimeSpan.Zero,
        /// Fecha at DateTime.MinValue, and every flag at false.
        /// </summary>
        public EntEstructuraHorario() { }
        /// <summary>
        /// Short keys hold only -32768 to 32767; storing an int needs an explicit cast, and under
        /// unchecked arithmetic (short)40000 silently becomes -25536 instead of failing.
        /// </summary>
        public short PeriodoID { get; set; }
        public short PlanEstudiosID { get; set; }
        /// <summary>
        /// This key is an int while PlanEstudiosID beside it is a short, so copying values between
        /// the two needs a cast in one direction.
        /// </summary>
        public int PlanEstudiosDetalleID { get; set;} 
        /// <summary>
        /// AgendaDetalleID and AgendaDetalleDiaID are separate properties, and nothing here links
        /// one to the other.
        /// </summary>
        public int AgendaDetalleID { get; set; }
        public int DocenteID { get; set; }
        /// <summary>
        /// The name is stored beside DocenteID rather than looked up from it, so changing the key
        /// leaves this text as it was unless the caller updates both.
        /// </summary>
        public string NombreDocente { get; set; }
        public short MateriaID { get; set; }
        /// <summary>
        /// As with NombreDocente, this name and MateriaID are set independently and can disagree.
        /// </summary>
        public string NombreMateria { get; set; }
        public short CarreraID { get; set; }
        public short SemanaID { get; set; }
        /// <summary>
        /// NombreSemana is a separate string next to SemanaID and is not derived from it.
        /// </summary>
        public string NombreSemana { get; set; }
        public short SesionID { get; set; }
        /// <summary>
        /// HoraInicio and HoraFin are plain TimeSpan values with no ordering check, so for 08:00
        /// and 09:30 the duration HoraFin - HoraInicio is 01:30, while swapped values give -01:30
        /// without any error.
        /// </summary>
        public TimeSpan HoraInicio { get; set; }
        public TimeSpan HoraFin { get; set; }
        /// <summary>
        /// This text is not computed from HoraInicio and HoraFin; it stays null until set and does
        /// not follow later changes to either time.
        /// </summary>
        public string NombreHoraInicioFin { get; set; }
        public short AulaID { get; set; }
        /// <summary>
        /// TemaID is numeric while TipoTemaID further down is a string, so comparing or joining the
        /// two needs an explicit conversion.
        /// </summary>
        public int TemaID { get; set; }
        public short HorarioID { get; set; }
        public int AgendaDetalleDiaID { get; set; }
        /// <summary>
        /// Fecha is not connected to the day flags, so setting it marks no flag, and setting a flag
        /// leaves Fecha unchanged; an unset Fecha equals DateTime.MinValue, not null.
        /// </summary>
        public DateTime Fecha { get; set; }
        /// <summary>
        /// NombreAula is stored independently of AulaID, like the other name fields.
        /// </summary>
        public string NombreAula { get; set; }
        /// <summary>
        /// Stored as text rather than bool, so any string, including null or one in a different
        /// case, is accepted; checks on it must compare text and handle null themselves.
        /// </summary>
        public string ConfirmadoSN { get; set; }
        public string Referencia { get; set; }
        /// <summary>
        /// Referencia and Observaciones accept text of any length and stay null until assigned.
        /// </summary>
        public string Observaciones { get; set; }
        public string TipoTemaID { get; set; }
        /// <summary>
        /// ENE1 to ENE31 give 31 flags; counting every flag in order from ENE1 as position 1, the
        /// last one here, ENE31, is position 31.
        /// </summary>
        public bool ENE1 { get; set; }
        public bool ENE2 { get; set; }
        public bool ENE3 { get; set; }
        public bool ENE4 { get; set; }
        public bool ENE5 { get; set; }
        public bool ENE6 { get; set; }
        public bool ENE7 { get; set; }
        public bool ENE8 { get; set; }
        public bool ENE9 { get; set; }
        public bool ENE10 { get; set; }
        public bool ENE11 { get; set; }
        public bool ENE12 { get; set; }
        public bool ENE13 { get; set; }
        public bool ENE14 { get; set; }
        public bool ENE15 { get; set; }
        public bool ENE16 { get; set; }
        public bool ENE17 { get; set; }
        public bool ENE18 { get; set; }
        public bool ENE19 { get; set; }
        public bool ENE20 { get; set; }
        public bool ENE21 { get; set; }
        public bool ENE22 { get; set; }
        public bool ENE23 { get; set; }
        public bool ENE24 { get; set; }
        public bool ENE25 { get; set; }
        public bool ENE26 { get; set; }
        public bool ENE27 { get; set; }
        public bool ENE28 { get; set; }
        public bool ENE29 { get; set; }
        public bool ENE30 { get; set; }
        public bool ENE31 { get; set; }
        /// <summary>
        /// FEB has 29 flags, so FEB29 exists for every year and nothing stops it from being true
        /// when the year has no such day; there is no FEB30 or FEB31. FEB1 is position 32 in the
        /// overall order.
        /// </summary>
        public bool FEB1 { get; set; }
        public bool FEB2 { get; set; }
        public bool FEB3 { get; set; }
        public bool FEB4 { get; set; }
        public bool FEB5 { get; set; }
        public bool FEB6 { get; set; }
        public bool FEB7 { get; set; }
        public bool FEB8 { get; set; }
        public bool FEB9 { get; set; }
        public bool FEB10 { get; set; }
        public bool FEB11 { get; set; }
        public bool FEB12 { get; set; }
        public bool FEB13 { get; set; }
        public bool FEB14 { get; set; }
        public bool FEB15 { get; set; }
        public bool FEB16 { get; set; }
        public bool FEB17 { get; set; }
        public bool FEB18 { get; set; }
        public bool FEB19 { get; set; }
        public bool FEB20 { get; set; }
        public bool FEB21 { get; set; }
        public bool FEB22 { get; set; }
        public bool FEB23 { get; set; }
        public bool FEB24 { get; set; }
        public bool FEB25 { get; set; }
        public bool FEB26 { get; set; }
        public bool FEB27 { get; set; }
        public bool FEB28 { get; set; }
        public bool FEB29 { get; set; }
        /// <summary>
        /// MAR1 is position 61 in the fixed 366-slot order; mapping with DateTime.DayOfYear gives
        /// 60 for that day in a non-leap year, so from here on the two numberings differ by one in
        /// such years.
        /// </summary>
        public bool MAR1 { get; set; }
        public bool MAR2 { get; set; }
        public bool MAR3 { get; set; }
        public bool MAR4 { get; set; }
        public bool MAR5 { get; set; }
        public bool MAR6 { get; set; }
        public bool MAR7 { get; set; }
        public bool MAR8 { get; set; }
        public bool MAR9 { get; set; }
        public bool MAR10 { get; set; }
        public bool MAR11 { get; set; }
        public bool MAR12 { get; set; }
        public bool MAR13 { get; set; }
        public bool MAR14 { get; set; }
        public bool MAR15 { get; set; }
        public bool MAR16 { get; set; }
        public bool MAR17 { get; set; }
        public bool MAR18 { get; set; }
        public bool MAR19 { get; set; }
        public bool MAR20 { get; set; }
        public bool MAR21 { get; set; }
        public bool MAR22 { get; set; }
        public bool MAR23 { get; set; }
        public bool MAR24 { get; set; }
        public bool MAR25 { get; set; }
        public bool MAR26 { get; set; }
        public bool MAR27 { get; set; }
        public bool MAR28 { get; set; }
        public bool MAR29 { get; set; }
        public bool MAR30 { get; set; }
        public bool MAR31 { get; set; }
        /// <summary>
        /// ABR has 30 flags and no ABR31; ABR1 is position 92.
        /// </summary>
        public bool ABR1 { get; set; }
        public bool ABR2 { get; set; }
        public bool ABR3 { get; set; }
        public bool ABR4 { get; set; }
        public bool ABR5 { get; set; }
        public bool ABR6 { get; set; }
        public bool ABR7 { get; set; }
        public bool ABR8 { get; set; }
        public bool ABR9 { get; set; }
        public bool ABR10 { get; set; }
        public bool ABR11 { get; set; }
        public bool ABR12 { get; set; }
        public bool ABR13 { get; set; }
        public bool ABR14 { get; set; }
        public bool ABR15 { get; set; }
        public bool ABR16 { get; set; }
        public bool ABR17 { get; set; }
        public bool ABR18 { get; set; }
        public bool ABR19 { get; set; }
        public bool ABR20 { get; set; }
        public bool ABR21 { get; set; }
        public bool ABR22 { get; set; }
        public bool ABR23 { get; set; }
        public bool ABR24 { get; set; }
        public bool ABR25 { get; set; }
        public bool ABR26 { get; set; }
        public bool ABR27 { get; set; }
        public bool ABR28 { get; set; }
        public bool ABR29 { get; set; }
        public bool ABR30 { get; set; }
        /// <summary>
        /// MAY1 is position 122; names use the bare day number, so code that builds a name from a
        /// date forms MAY5, not MAY05.
        /// </summary>
        public bool MAY1 { get; set; }
        public bool MAY2 { get; set; }
        public bool MAY3 { get; set; }
        public bool MAY4 { get; set; }
        public bool MAY5 { get; set; }
        public bool MAY6 { get; set; }
        public bool MAY7 { get; set; }
        public bool MAY8 { get; set; }
        public bool MAY9 { get; set; }
        public bool MAY10 { get; set; }
        public bool MAY11 { get; set; }
        public bool MAY12 { get; set; }
        public bool MAY13 { get; set; }
        public bool MAY14 { get; set; }
        public bool MAY15 { get; set; }
        public bool MAY16 { get; set; }
        public bool MAY17 { get; set; }
        public bool MAY18 { get; set; }
        public bool MAY19 { get; set; }
        public bool MAY20 { get; set; }
        public bool MAY21 { get; set; }
        public bool MAY22 { get; set; }
        public bool MAY23 { get; set; }
        public bool MAY24 { get; set; }
        public bool MAY25 { get; set; }
        public bool MAY26 { get; set; }
        public bool MAY27 { get; set; }
        public bool MAY28 { get; set; }
        public bool MAY29 { get; set; }
        public bool MAY30 { get; set; }
        public bool MAY31 { get; set; }
        /// <summary>
        /// JUN has 30 flags, ending at JUN30; JUN1 is position 153.
        /// </summary>
        public bool JUN1 { get; set; }
        public bool JUN2 { get; set; }
        public bool JUN3 { get; set; }
        public bool JUN4 { get; set; }
        public bool JUN5 { get; set; }
        public bool JUN6 { get; set; }
        public bool JUN7 { get; set; }
        public bool JUN8 { get; set; }
        public bool JUN9 { get; set; }
        public bool JUN10 { get; set; }
        public bool JUN11 { get; set; }
        public bool JUN12 { get; set; }
        public bool JUN13 { get; set; }
        public bool JUN14 { get; set; }
        public bool JUN15 { get; set; }
        public bool JUN16 { get; set; }
        public bool JUN17 { get; set; }
        public bool JUN18 { get; set; }
        public bool JUN19 { get; set; }
        public bool JUN20 { get; set; }
        public bool JUN21 { get; set; }
        public bool JUN22 { get; set; }
        public bool JUN23 { get; set; }
        public bool JUN24 { get; set; }
        public bool JUN25 { get; set; }
        public bool JUN26 { get; set; }
        public bool JUN27 { get; set; }
        public bool JUN28 { get; set; }
        public bool JUN29 { get; set; }
        public bool JUN30 { get; set; }
        /// <summary>
        /// JUL1 is position 183, after the 182 flags from ENE1 through JUN30.
        /// </summary>
        public bool JUL1 { get; set; }
        public bool JUL2 { get; set; }
        public bool JUL3 { get; set; }
        public bool JUL4 { get; set; }
        public bool JUL5 { get; set; }
        public bool JUL6 { get; set; }
        public bool JUL7 { get; set; }
        public bool JUL8 { get; set; }
        public bool JUL9 { get; set; }
        public bool JUL10 { get; set; }
        public bool JUL11 { get; set; }
        public bool JUL12 { get; set; }
        public bool JUL13 { get; set; }
        public bool JUL14 { get; set; }
        public bool JUL15 { get; set; }
        public bool JUL16 { get; set; }
        public bool JUL17 { get; set; }
        public bool JUL18 { get; set; }
        public bool JUL19 { get; set; }
        public bool JUL20 { get; set; }
        public bool JUL21 { get; set; }
        public bool JUL22 { get; set; }
        public bool JUL23 { get; set; }
        public bool JUL24 { get; set; }
        public bool JUL25 { get; set; }
        public bool JUL26 { get; set; }
        public bool JUL27 { get; set; }
        public bool JUL28 { get; set; }
        public bool JUL29 { get; set; }
        public bool JUL30 { get; set; }
        public bool JUL31 { get; set; }
        /// <summary>
        /// AGO runs to AGO31 right after JUL31, so JUL and AGO form two consecutive 31-flag groups;
        /// AGO1 is position 214.
        /// </summary>
        public bool AGO1 { get; set; }
        public bool AGO2 { get; set; }
        public bool AGO3 { get; set; }
        public bool AGO4 { get; set; }
        public bool AGO5 { get; set; }
        public bool AGO6 { get; set; }
        public bool AGO7 { get; set; }
        public bool AGO8 { get; set; }
        public bool AGO9 { get; set; }
        public bool AGO10 { get; set; }
        public bool AGO11 { get; set; }
        public bool AGO12 { get; set; }
        public bool AGO13 { get; set; }
        public bool AGO14 { get; set; }
        public bool AGO15 { get; set; }
        public bool AGO16 { get; set; }
        public bool AGO17 { get; set; }
        public bool AGO18 { get; set; }
        public bool AGO19 { get; set; }
        public bool AGO20 { get; set; }
        public bool AGO21 { get; set; }
        public bool AGO22 { get; set; }
        public bool AGO23 { get; set; }
        public bool AGO24 { get; set; }
        public bool AGO25 { get; set; }
        public bool AGO26 { get; set; }
        public bool AGO27 { get; set; }
        public bool AGO28 { get; set; }
        public bool AGO29 { get; set; }
        public bool AGO30 { get; set; }
        public bool AGO31 { get; set; }
        /// <summary>
        /// SEP has 30 flags; SEP1 is position 245.
        /// </summary>
        public bool SEP1 { get; set; }
        public bool SEP2 { get; set; }
        public bool SEP3 { get; set; }
        public bool SEP4 { get; set; }
        public bool SEP5 { get; set; }
        public bool SEP6 { get; set; }
        public bool SEP7 { get; set; }
        public bool SEP8 { get; set; }
        public bool SEP9 { get; set; }
        public bool SEP10 { get; set; }
        public bool SEP11 { get; set; }
        public bool SEP12 { get; set; }
        public bool SEP13 { get; set; }
        public bool SEP14 { get; set; }
        public bool SEP15 { get; set; }
        public bool SEP16 { get; set; }
        public bool SEP17 { get; set; }
        public bool SEP18 { get; set; }
        public bool SEP19 { get; set; }
        public bool SEP20 { get; set; }
        public bool SEP21 { get; set; }
        public bool SEP22 { get; set; }
        public bool SEP23 { get; set; }
        public bool SEP24 { get; set; }
        public bool SEP25 { get; set; }
        public bool SEP26 { get; set; }
        public bool SEP27 { get; set; }
        public bool SEP28 { get; set; }
        public bool SEP29 { get; set; }
        public bool SEP30 { get; set; }
        /// <summary>
        /// OCT1 is position 275 and OCT31 is position 305.
        /// </summary>
        public bool OCT1 { get; set; }
        public bool OCT2 { get; set; }
        public bool OCT3 { get; set; }
        public bool OCT4 { get; set; }
        public bool OCT5 { get; set; }
        public bool OCT6 { get; set; }
        public bool OCT7 { get; set; }
        public bool OCT8 { get; set; }
        public bool OCT9 { get; set; }
        public bool OCT10 { get; set; }
        public bool OCT11 { get; set; }
        public bool OCT12 { get; set; }
        public bool OCT13 { get; set; }
        public bool OCT14 { get; set; }
        public bool OCT15 { get; set; }
        public bool OCT16 { get; set; }
        public bool OCT17 { get; set; }
        public bool OCT18 { get; set; }
        public bool OCT19 { get; set; }
        public bool OCT20 { get; set; }
        public bool OCT21 { get; set; }
        public bool OCT22 { get; set; }
        public bool OCT23 { get; set; }
        public bool OCT24 { get; set; }
        public bool OCT25 { get; set; }
        public bool OCT26 { get; set; }
        public bool OCT27 { get; set; }
        public bool OCT28 { get; set; }
        public bool OCT29 { get; set; }
        public bool OCT30 { get; set; }
        public bool OCT31 { get; set; }
        /// <summary>
        /// NOV has 30 flags, so there is no NOV31; NOV1 is position 306.
        /// </summary>
        public bool NOV1 { get; set; }
        public bool NOV2 { get; set; }
        public bool NOV3 { get; set; }
        public bool NOV4 { get; set; }
        public bool NOV5 { get; set; }
        public bool NOV6 { get; set; }
        public bool NOV7 { get; set; }
        public bool NOV8 { get; set; }
        public bool NOV9 { get; set; }
        public bool NOV10 { get; set; }
        public bool NOV11 { get; set; }
        public bool NOV12 { get; set; }
        public bool NOV13 { get; set; }
        public bool NOV14 { get; set; }
        public bool NOV15 { get; set; }
        public bool NOV16 { get; set; }
        public bool NOV17 { get; set; }
        public bool NOV18 { get; set; }
        public bool NOV19 { get; set; }
        public bool NOV20 { get; set; }
        public bool NOV21 { get; set; }
        public bool NOV22 { get; set; }
        public bool NOV23 { get; set; }
        public bool NOV24 { get; set; }
        public bool NOV25 { get; set; }
        public bool NOV26 { get; set; }
        public bool NOV27 { get; set; }
        public bool NOV28 { get; set; }
        public bool NOV29 { get; set; }
        public bool NOV30 { get; set; }
        /// <summary>
        /// DIC1 is position 336 and DIC31 closes the set at position 366; the flags are separate
        /// properties with no indexer or array, so stepping through all of them needs either a
        /// name-based lookup or an explicit listing of each one.
        /// </summary>
        public bool DIC1 { get; set; }
        public bool DIC2 { get; set; }
        public bool DIC3 { get; set; }
        public bool DIC4 { get; set; }
        public bool DIC5 { get; set; }
        public bool DIC6 { get; set; }
        public bool DIC7 { get; set; }
        public bool DIC8 { get; set; }
        public bool DIC9 { get; set; }
        public bool DIC10 { get; set; }
        public bool DIC11 { get; set; }
        public bool DIC12 { get; set; }
        public bool DIC13 { get; set; }
        public bool DIC14 { get; set; }
        public bool DIC15 { get; set; }
        public bool DIC16 { get; set; }
        public bool DIC17 { get; set; }
        public bool DIC18 { get; set; }
        public bool DIC19 { get; set; }
        public bool DIC20 { get; set; }
        public bool DIC21 { get; set; }
        public bool DIC22 { get; set; }
        public bool DIC23 { get; set; }
        public bool DIC24 { get; set; }
        public bool DIC25 { get; set; }
        public bool DIC26 { get; set; }
        public bool DIC27 { get; set; }
        public bool DIC28 { get; set; }
        public bool DIC29 { get; set; }
        public bool DIC30 { get; set; }
        public bool DIC31 { get; set; }
    }
}
