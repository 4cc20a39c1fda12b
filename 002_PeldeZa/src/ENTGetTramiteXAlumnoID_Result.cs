/*
 * Carries one request row in which TramiteID is the only non-nullable value. Every other column is
 * a string or a nullable value.
 */
using System;

namespace PeldeZa
{
    /// <summary>
    /// One request (tramite) of a student, as BECA.usp_t_RegistroTramite_Get_by_AlumnoID returns it.
    /// </summary>
    public class ENTGetTramiteXAlumnoID_Result
    {
        public int TramiteID { get; set; }
        public int? AlumnoID { get; set; }
        public string TipoDocumentoID { get; set; }
        public string TipoOrigenID { get; set; }
        /// <summary>
        /// SerieDoc and NumeroDoc are stored apart from NroDocumento. NumeroDoc is int?, so it may
        /// be null even when SerieDoc is set.
        /// </summary>
        public string SerieDoc { get; set; }
        public int? NumeroDoc { get; set; }
        public string NroDocumento { get; set; }
        public string MotivoID { get; set; }
        /// <summary>
        /// FechaConclusion stays null while no conclusion date is stored.
        /// </summary>
        public DateTime? FechaTramite { get; set; }
        public DateTime? FechaConclusion { get; set; }
        public string Observacion { get; set; }
        /// <summary>
        /// AprobadoDenegado and EstadoTramiteID are text codes, so they match only an equal string,
        /// not a number or enum.
        /// </summary>
        public string AprobadoDenegado { get; set; }
        public string EstadoTramiteID { get; set; }
        public int? MatriculaID { get; set; }
        public int? IngresoID { get; set; }
        public int? PersonalIDAprobatoria { get; set; }
        public int? DeclaracionPagoID { get; set; }
        public string ObservacionGeneral { get; set; }
        public short? SucursalID { get; set; }
        public string DescriMotivoTramite { get; set; }
    }
}
