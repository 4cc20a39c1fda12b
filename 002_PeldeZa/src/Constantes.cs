/*
 * Holds the state codes, yes/no texts, shift names, a quote character and a table name that the
 * entities compare with, all as case-sensitive strings.
 */
namespace PeldeZa
{
    /// <summary>
    /// Fixed values and display texts the entities and the business layer compare against.
    /// </summary>
    public static partial class Constantes
    {
        /// <summary>
        /// Only the active state has a code here; inactive has just its display text. The
        /// CobranzaWeb texts repeat the same words.
        /// </summary>
        public const string EstadoIDActivo = "A";
        public const string EstadoIDActivo_Desc = "Activo";
        public const string EstadoIDInactivo_Desc = "Inactivo";
        public const string CobranzaWebActivo_Desc = "Activo";
        public const string CobranzaWebInactivo_Desc = "Inactivo";
        public const string CadenaSI = "SI";
        public const string CadenaNO = "NO";
        public const string JobTurnoNocturno = "Nocturno";
        public const string JobTurnoDiurno = "Diurno";
        public const string JobTurnoFinde = "Fin de semana";
        public const string TRAMITE_ESTADO_PENDIENTE = "0";
        public const string DECLARACIONPAGO_ESTADO_PENDIENTE = "P";
        /// <summary>
        /// The single quote is kept as a string, not a char.
        /// </summary>
        public const string Caracter_COMILLASIMPLE = "'";
        public const string TABLA_RECURSO = "LMS_Recursos";
    }
}
