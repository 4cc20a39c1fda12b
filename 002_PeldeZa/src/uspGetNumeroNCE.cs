namespace PeldeZa
{
    /// <summary>
    /// Same single-number shape as uspGetNumero, kept as its own type.
    /// </summary>
    public class uspGetNumeroNCE
    {
        private int intNumero;
        public int Numero
        {
            get { return intNumero; }
            set { intNumero = value; }
        }
    }
}
