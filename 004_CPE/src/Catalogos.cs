namespace CPE.models.Catalogos
{
    /// <summary>
    /// Codes of TipoPersonaID on event rows (string, like "A" for a student elsewhere). Staff and
    /// external graduates are looked up among the staff, every other code among the students.
    /// </summary>
    public static class TipoPersona
    {
        public const string personal = "P";
        public const string EgresadoExterno = "E";
    }

    /// <summary>
    /// Codes of TipoEventoID, the letters the activity types use ('A' notice, 'B' job board).
    /// </summary>
    public static class TipoEvento
    {
        public const string Aviso = "A";
        public const string BolsaTrabajo = "B";
        public const string FinSemestre = "F";
    }
}

namespace CPE.Enums.Evento
{
    /// <summary>
    /// State an event is set to; sent to the database as 0 or 1.
    /// </summary>
    public enum Estado
    {
        Desactivado = 0,
        Activado = 1
    }
}
