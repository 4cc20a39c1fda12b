/*
 * Holds one record of thirteen settable values. Each public property reads and writes its own
 * private backing field with no checks, conversions or side effects, so whatever a caller assigns,
 * including null strings or negative IDs, comes back unchanged. No member depends on another, and
 * the values can be assigned in any order. A newly constructed instance reports 0 for the int IDs
 * and null for every string and both dates until something sets them.
 */
namespace PeldeZa
{
    public class uspGetNovedadAll
    {
        private int intNovedadID;
        public int NovedadID
        {
            get { return intNovedadID; }
            set { intNovedadID = value; }
        }

        private string strTipoID;
        public string TipoID
        {
            get { return strTipoID; }
            set { strTipoID = value; }
        }

        private string strAplicativoDestinoID;
        public string AplicativoDestinoID
        {
            get { return strAplicativoDestinoID; }
            set { strAplicativoDestinoID = value; }
        }

        private string strDescriTipoAplicativo;
        public string DescriTipoAplicativo
        {
            get { return strDescriTipoAplicativo; }
            set { strDescriTipoAplicativo = value; }
        }

        /// <summary>
        /// PersonaIDOrigen and PersonaIDDestino are independent ints, and nothing here ties them to
        /// the two NombresCompletos strings further down, so whoever fills the object must keep
        /// each ID and name pair consistent.
        /// </summary>
        private int intPersonaIDOrigen;
        public int PersonaIDOrigen
        {
            get { return intPersonaIDOrigen; }
            set { intPersonaIDOrigen = value; }
        }

        private int intPersonaIDDestino;
        public int PersonaIDDestino
        {
            get { return intPersonaIDDestino; }
            set { intPersonaIDDestino = value; }
        }

        private string strTitulo;
        public string Titulo
        {
            get { return strTitulo; }
            set { strTitulo = value; }
        }

        private string strUrlNovedad;
        public string UrlNovedad
        {
            get { return strUrlNovedad; }
            set { strUrlNovedad = value; }
        }

        /// <summary>
        /// Nullable, so an absent value stays null rather than becoming DateTime.MinValue; readers
        /// must check HasValue before using Value.
        /// </summary>
        private System.DateTime? dtmFechaInicio;
        public System.DateTime? FechaInicio
        {
            get { return dtmFechaInicio; }
            set { dtmFechaInicio = value; }
        }

        private System.DateTime? dtmFechaFin;
        public System.DateTime? FechaFin
        {
            get { return dtmFechaFin; }
            set { dtmFechaFin = value; }
        }

        private string strEstadoID;
        public string EstadoID
        {
            get { return strEstadoID; }
            set { strEstadoID = value; }
        }

        private string strNombresCompletosPersonaOrigen;
        public string NombresCompletosPersonaOrigen
        {
            get { return strNombresCompletosPersonaOrigen; }
            set { strNombresCompletosPersonaOrigen = value; }
        }

        private string strNombresCompletosPersonaDestino;
        public string NombresCompletosPersonaDestino
        {
            get { return strNombresCompletosPersonaDestino; }
            set { strNombresCompletosPersonaDestino = value; }
        }
    }
}
