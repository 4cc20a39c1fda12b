namespace PeldeZa
{
    /// <summary>
    /// A class's mobile attendance registration: the application that takes it.
    /// </summary>
    public class ENTRegistroAsis
    {
        public int AplicativoID { get; set; }
    }
}
