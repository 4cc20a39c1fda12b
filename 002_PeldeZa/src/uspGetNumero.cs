namespace PeldeZa
{
    /// <summary>
    /// Wraps a single int result; an unassigned instance reads 0.
    /// </summary>
    public class uspGetNumero
    {
        private int intNumero;
        public int Numero
        {
            get { return intNumero; }
            set { intNumero = value; }
        }
    }
}
