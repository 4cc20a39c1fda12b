/*
 * Holds one flat record through public get/set auto-properties and contains no logic. Whatever
 * fills the object decides every value, and nothing here checks or derives one. Amount and
 * document fields sit in the same object as per-line fields such as IngresoDetalleID, ConceptoID
 * and NroCuota.
 */
using System;

namespace PeldeZa
{
    public class ENTGetBoletaIngreso_Result
    {
        public int IngresoID { get; set; }
        /// <summary>
        /// System.DateTime is the same type as DateTime on the next line, and both read as
        /// DateTime.MinValue rather than null when unassigned.
        /// </summary>
        public System.DateTime FechaProceso { get; set; }
        public DateTime FechaDocumento { get; set; }
        public DateTime FechaCancelacion { get; set; }
        public decimal BaseImponible { get; set; }
        public decimal MontoIgv { get; set; }
        /// <summary>
        /// MontoTotal is stored, not computed, so nothing here keeps it equal to BaseImponible plus
        /// MontoIgv and callers must set all three consistently.
        /// </summary>
        public decimal MontoTotal { get; set; }
        public string SerieDoc { get; set; }
        public string NumeroDoc { get; set; }
        /// <summary>
        /// SerieNumero is set independently of SerieDoc and NumeroDoc, and changing either of those
        /// does not update it.
        /// </summary>
        public string SerieNumero { get; set; }
        public short TipoDocumentoID { get; set; }
        public string DescripcionDocumento { get; set; }
        public string EstadoDocumento { get; set; }
        public string TipoPersonaID { get; set; }
        public int PersonaID { get; set; }
        public string CodigoAlumno { get; set; }
        public short TipoDocumentoCliente { get; set; }
        public string NroDocumentoCliente { get; set; }
        public string NombrePersona { get; set; }
        public string DireccionCliente { get; set; }
        public string TipoFondoID { get; set; }
        public short CajaID { get; set; }
        public string BancoID { get; set; }
        public short CuentaBancoID { get; set; }
        public string CuentaBancoNro { get; set; }
        public short MedioPagoID { get; set; }
        public string MonedaID { get; set; }
        public decimal TipoCambio { get; set; }
        public string NroCheque { get; set; }
        public string TipoIngresoID { get; set; }
        public string EstadoID { get; set; }
        public short SucursalID { get; set; }
        public string HashCDR { get; set; }
        public string TipoOpeElectronica { get; set; }
        public bool Electronico { get; set; }
        /// <summary>
        /// A byte holds 0 to 255, so assigning an int needs an explicit cast, and an unchecked cast
        /// wraps, for example 300 becomes 44.
        /// </summary>
        public byte PorIgvCabe { get; set; }
        public string NroDocRef { get; set; }
        public int IngresoDetalleID { get; set; }
        public int PlanPagoID { get; set; }
        public short TasaID { get; set; }
        public string DescriMoneda { get; set; }
        /// <summary>
        /// A plain string with no link to MontoTotal, so it is not recomputed when the amount
        /// changes.
        /// </summary>
        public string MontoTotalLetras { get; set; }
        public byte TipoTasaID { get; set; }
        public string ConceptoID { get; set; }
        public short CuentaID { get; set; }
        public byte NroCuota { get; set; }
        public string Descripcion { get; set; }
        public short Cantidad { get; set; }
        public decimal MonACobrarPrecio { get; set; }
        public decimal MontoCobrado { get; set; }
        public string NombreSucursal { get; set; }
        /// <summary>
        /// The only nullable date here, so null means no value, while the other dates default to
        /// DateTime.MinValue when unset.
        /// </summary>
        public DateTime? FechaDocumentoNC { get; set; }
        public string UsuarioAltaID { get; set; }
        /// <summary>
        /// Defaults to false, and this class never sets it.
        /// </summary>
        public bool Seleccionado { get; set; }
    }
}
