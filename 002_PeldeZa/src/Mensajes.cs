namespace PeldeZa
{
    /// <summary>
    /// Survey states and the texts shown for them.
    /// </summary>
    public static partial class Mensajes
    {
        public const string EstadoInactivo = "I";
        public const string EstadoRealizada = "R";
        public const string DESInactiva = "Inactiva";
        public const string DESRealizada = "Realizada";
        public const string DESActiva = "Activa";
    }
}
