/*
 * Carries one row of a report listing, grouped by a type, with counts, person contact and name
 * fields, career, employment, company and period data.
 */
namespace PeldeZa
{
    using System;

    public class ListadoPorTipoAnalisisDTO
    {
        public int TipoID { get; set; }
        public string Descripcion { get; set; }
        public string CampoID { get; set; }
        public int Cantidad { get; set; }
        public string NroDocumento { get; set; }
        public string TelefonoMovil { get; set; }
        public string EmailInstitucional { get; set; }
        public string ApellidoPaterno { get; set; }
        public string ApellidoMaterno { get; set; }
        public string Nombres { get; set; }
        /// <summary>
        /// Computed on every read and never stored. Null parts join as empty text and Trim only
        /// strips the ends. For example, "A", null and "B" give "A  B" with an inner double space,
        /// and all three null give an empty string.
        /// </summary>
        public string NombresCompletosAlumno { get { return (ApellidoPaterno + " " + ApellidoMaterno + " " + Nombres).Trim(); } }
        public string NombreCarrera { get; set; }
        public string NombrePeriodoEgreso { get; set; }
        public string TrabajaSN { get; set; }
        public string EmpresaID { get; set; }
        public string RazonSocial { get; set; }
        /// <summary>
        /// Nullable, unlike the other numeric and date fields, so a row may have no start date.
        /// </summary>
        public Nullable<System.DateTime> FechaIngreso { get; set; }
        public string Ruc { get; set; }
        public string CargoID { get; set; }
        public string TituloCampo { get; set; }
        public string TituloReporte { get; set; }
        public short PeriodoID { get; set; }
        public string NombrePeriodo { get; set; }
    }
}
