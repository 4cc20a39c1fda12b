/*
 * Flat row of session, cost and recipe fields with no logic. Its identifiers are strings,
 * including RecetaID, which is an int in PlanSesionReceta.
 */
namespace PeldeZa
{
    public class PlanSesionDetalleCD
    {
        public string PlanSesionID { get; set; }
        public string PlanSesionDetalleID { get; set; }
        public string RecetaID { get; set; }
        public decimal CostoXSesion { get; set; }
        public decimal CostoAlumno { get; set; }
        public string NombreTituloOReceta { get; set; }
        public decimal CostoXReceta { get; set; }
        public string TipoCD { get; set; }
        public string TituloSesion { get; set; }
        public string SesionID { get; set; }
        public string EstadoSesionID { get; set; }
        public string TipoSesionID { get; set; }
        /// <summary>
        /// byte, so only 0–255 fits.
        /// </summary>
        public byte SemanaID { get; set; }
        public string NombreReceta { get; set; }
    }
}
