namespace AppNeg
{
    /// <summary>
    /// Option sets of the cash box and of the events' job board.
    /// </summary>
    public partial class CNEnumeraciones
    {
        /// <summary>
        /// Which movements a cash-box query reads, passed as text to the procedures (EstadoOperacion,
        /// Tipo): the income operations or the expense operations.
        /// </summary>
        public static class enTablasLlamada
        {
            public const string Operaciones = "Operaciones";
            public const string OperarcionesEgresos = "OperacionesEgresos";
        }

        /// <summary>
        /// Whether the supplier/customer saved from a job offer is the representative person or the
        /// company itself (TipoPersonaCEOEmpresaSN).
        /// </summary>
        public enum enRepresentanteOEmpresa
        {
            PersonaEmpresa = 1
        }
    }
}
