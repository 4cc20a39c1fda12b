namespace PeldeZa
{
    /// <summary>
    /// One row of sp_Tramite_PaQuery_Inasistencia: an absence entry of a request; every column
    /// comes from ENTTramiteInasistencia.
    /// </summary>
    public class ENTGetTramiteInasistencia_Result : ENTTramiteInasistencia
    {
        public System.DateTime FechaSesion { get; set; }
    }
}
