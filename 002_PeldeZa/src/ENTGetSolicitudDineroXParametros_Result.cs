/*
 * Get/set data holder with no logic that flattens several levels into one row: document fields,
 * request fields with their own state code and requester, and a single detail line carrying
 * ConceptoID, CuentaID and Importe. Because the levels share one flat shape, nothing here ties
 * them together or checks that they agree; whatever fills the properties decides that. Unset
 * members keep their defaults: zero for numbers, false for the flag and null for strings.
 */
namespace PeldeZa
{
    using System;
    
    public class ENTGetSolicitudDineroXParametros_Result
    {
        public int NroDocLocal { get; set; }
        public string Tipo { get; set; }
        /// <summary>
        /// FechaAlta and FechaProceso are non-nullable and read as DateTime.MinValue when unset,
        /// while FechaSolicitud and FechaRendicion can be null.
        /// </summary>
        public System.DateTime FechaAlta { get; set; }
        public int PersonaID { get; set; }
        public string Proveedor { get; set; }
        public short TipoDocumentoID { get; set; }
        public string DesTipoDocumento { get; set; }
        public string BancoID { get; set; }
        public decimal TipoCambio { get; set; }
        public string NroCheque { get; set; }
        public string SerieDoc { get; set; }
        public string NumeroDoc { get; set; }
        public System.DateTime FechaProceso { get; set; }
        /// <summary>
        /// Kept apart from EstadoIDSolicitud, so one row carries two independent state codes.
        /// </summary>
        public string EstadoIDRegistro { get; set; }
        /// <summary>
        /// Only a flag: MontoTotal and Importe are not derived from it anywhere in this class.
        /// </summary>
        public bool IncluyeIgv { get; set; }
        public decimal MontoTotal { get; set; }
        public int SolicitudID { get; set; }
        /// <summary>
        /// Separate from PersonaID, so one row can name two different people.
        /// </summary>
        public int PersonaIDSolicitante { get; set; }
        public Nullable<System.DateTime> FechaSolicitud { get; set; }
        public Nullable<System.DateTime> FechaRendicion { get; set; }
        public decimal MontoSolicitado { get; set; }
        public decimal MontoGastado { get; set; }
        public string Concepto { get; set; }
        public string Moneda { get; set; }
        public string EmpresaID { get; set; }
        public string EstadoIDSolicitud { get; set; }
        public string DesMoneda { get; set; }
        public short MedioPagoID { get; set; }
        public string DesEfecCheque { get; set; }
        public string DesEstadoSol { get; set; }
        public int IngresoDetalleID { get; set; }
        public string ConceptoID { get; set; }
        public short CuentaID { get; set; }
        public string DesCuenta { get; set; }
        public string Descripcion { get; set; }
        public decimal Importe { get; set; }
        public string NombresPersonaSolicitante { get; set; }
        public string DescriTipoMovimiento { get; set; }
        /// <summary>
        /// Kind of movement, matched against TipoObjetoID of the generic rows.
        /// </summary>
        public string TipoMovimiento { get; set; }
    }
}
