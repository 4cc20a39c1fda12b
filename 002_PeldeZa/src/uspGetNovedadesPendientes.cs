namespace PeldeZa
{
    public class uspGetNovedadesPendientes
    {
        private int intNovedadID;
        public int NovedadID
        {
            get { return intNovedadID; }
            set { intNovedadID = value; }
        }

        private string strTitulo;
        public string Titulo
        {
            get { return strTitulo; }
            set { strTitulo = value; }
        }

        private string strTipoID;
        public string TipoID
        {
            get { return strTipoID; }
            set { strTipoID = value; }
        }

        private string strUrlNovedad;
        public string UrlNovedad
        {
            get { return strUrlNovedad; }
            set { strUrlNovedad = value; }
        }

        private string strAplicativoDestinoID;
        public string AplicativoDestinoID
        {
            get { return strAplicativoDestinoID; }
            set { strAplicativoDestinoID = value; }
        }

        private int intPersonaIDDestino;
        public int PersonaIDDestino
        {
            get { return intPersonaIDDestino; }
            set { intPersonaIDDestino = value; }
        }

        private string strCuerpoNovedad;
        public string CuerpoNovedad
        {
            get { return strCuerpoNovedad; }
            set { strCuerpoNovedad = value; }
        }

        /// <summary>
        /// Both dates are nullable and default to null, and nothing enforces FechaInicio before
        /// FechaFin, so any pair is accepted.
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
    }
}
