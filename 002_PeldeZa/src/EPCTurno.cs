namespace PeldeZa
{
    /// <summary>
    /// Shifts, by TurnoID.
    /// </summary>
    public enum EPCTurno
    {
        Mañana = 1,
        Tarde = 2,
        Noche = 3
    }
}
