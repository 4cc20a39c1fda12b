/*
 * Holds one header record with money, bank, document, person and status fields, and owns a
 * collection of IngresoDetalle lines through the IngresoDetalle property. The class has no logic
 * beyond its constructor, so every value arrives through property setters, and the nullable fields
 * stay null until assigned. Each IngresoDetalle points back through its own Ingreso and IngresoID
 * properties, which nothing here keeps in step with this collection.
 */
namespace TalreNia
{
    using System;
    using System.Collections.Generic;
    
    public partial class Ingreso
    {
        /// <summary>
        /// Starts IngresoDetalle as an empty HashSet so callers can add lines at once without a
        /// null check; being a set, adding the same line object twice keeps a single entry.
        /// </summary>
        public Ingreso()
        {
            this.IngresoDetalle = new HashSet<IngresoDetalle>();
        }
    
        public int IngresoID { get; set; }
        public string TipoFondoID { get; set; }
        public string BancoID { get; set; }
        public Nullable<short> CuentaBancoID { get; set; }
        public Nullable<short> MedioPagoID { get; set; }
        public string MonedaID { get; set; }
        public Nullable<decimal> TipoCambio { get; set; }
        public string NroCheque { get; set; }
        public string TipoIngresoID { get; set; }
        public Nullable<short> TipoDocumentoID { get; set; }
        public string SerieDoc { get; set; }
        public string NumeroDoc { get; set; }
        /// <summary>
        /// SerieNumero is stored apart from SerieDoc and NumeroDoc; setting either of those does
        /// not update it, so callers must set it themselves.
        /// </summary>
        public string SerieNumero { get; set; }
        public string TipoPersonaID { get; set; }
        public Nullable<int> PersonaID { get; set; }
        public Nullable<System.DateTime> FechaProceso { get; set; }
        public string EstadoID { get; set; }
        public Nullable<bool> IncluyeIgv { get; set; }
        public Nullable<decimal> MontoTotal { get; set; }
        public Nullable<int> SolicitudID { get; set; }
        public string InicialEmpresa { get; set; }
        public Nullable<short> CajaID { get; set; }
        public string NroDocRef { get; set; }
        public Nullable<System.DateTime> FechaDocumento { get; set; }
        public Nullable<System.DateTime> FechaCancelacion { get; set; }
        public Nullable<decimal> BaseImponible { get; set; }
        public string CodMsgSunat { get; set; }
        public string HashCPE { get; set; }
        public string HashCDR { get; set; }
        public Nullable<decimal> MontoIgv { get; set; }
        public Nullable<bool> Electronico { get; set; }
        public Nullable<int> ProveedorClienteID { get; set; }
        public string CodMsgSunatAnula { get; set; }
        public string HashCPEAnula { get; set; }
        public string HashCDRAnula { get; set; }
        public string NroTicketAnula { get; set; }
        public Nullable<byte> TipoTarjetaID { get; set; }
        public string NroTarjeta { get; set; }
        public string MensajeTransmision { get; set; }
        public string MensajeAnulacion { get; set; }
        public string TipoOpeElectronica { get; set; }
        public Nullable<byte> PorIgv { get; set; }
        public Nullable<System.DateTime> FechaAlta { get; set; }
        public Nullable<System.DateTime> FechaUltMod { get; set; }
        public string UsuarioAltaID { get; set; }
        public string UsuarioModID { get; set; }
        public Nullable<short> SucursalID { get; set; }
        public string EmpresaID { get; set; }
    
        /// <summary>
        /// Virtual and settable, so the collection can be replaced wholesale, including with null
        /// after construction.
        /// </summary>
        public virtual ICollection<IngresoDetalle> IngresoDetalle { get; set; }
    }
}
