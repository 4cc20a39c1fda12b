/*
 * Carries an income document header and its detail lines between layers as a plain object with no
 * behaviour. The header holds payment, currency, document numbering, person,
 * electronic-transmission and audit fields, and ENTIngresoDetalle holds the lines. No code here
 * computes totals or checks that header amounts match the lines, so callers fill and reconcile
 * them.
 */
namespace PeldeZa
{
    using System;
    using System.Collections.Generic;

    public class ENTIngreso
    {
        public int IngresoID
        {
            get;
            set;
        }

        public string TipoFondoID
        {
            get;
            set;
        }

        public string BancoID
        {
            get;
            set;
        }

        public short CuentaBancoID
        {
            get;
            set;
        }

        public short MedioPagoID
        {
            get;
            set;
        }

        /// <summary>
        /// This is the only property with an initializer, so a new object starts at 1 here instead
        /// of 0; DescripcionCondicionVenta is not derived from it.
        /// </summary>
        public int CondicionVentaID { get; set; } = 1;

        public string DescripcionCondicionVenta
        {
            get;
            set;
        }

        public string MonedaID
        {
            get;
            set;
        }

        /// <summary>
        /// Decimal keeps a value such as 3.75 without binary rounding; an object left unset holds 0
        /// here, not 1.
        /// </summary>
        public decimal TipoCambio
        {
            get;
            set;
        }

        public string NroCheque
        {
            get;
            set;
        }

        public string TipoIngresoID
        {
            get;
            set;
        }

        public short TipoDocumentoID
        {
            get;
            set;
        }

        public string SerieDoc
        {
            get;
            set;
        }

        public string NumeroDoc
        {
            get;
            set;
        }

        /// <summary>
        /// Stored apart from SerieDoc and NumeroDoc and not built from them, so changing either of
        /// those does not update it.
        /// </summary>
        public string SerieNumero
        {
            get;
            set;
        }

        public string TipoPersonaID
        {
            get;
            set;
        }

        public int PersonaID
        {
            get;
            set;
        }

        /// <summary>
        /// The DateTime fields are non-nullable, so any left unset hold DateTime.MinValue rather
        /// than null, and code that stores them must treat that value as empty.
        /// </summary>
        public DateTime FechaProceso
        {
            get;
            set;
        }

        public string EstadoID
        {
            get;
            set;
        }

        public bool IncluyeIgv
        {
            get;
            set;
        }

        /// <summary>
        /// MontoTotal, BaseImponible and MontoIgv are independent; nothing here enforces that 100
        /// and 18 add up to a total of 118, so that check falls to the caller.
        /// </summary>
        public decimal MontoTotal 
        {
            get;
            set;
        }

        public int SolicitudID
        {
            get;
            set;
        }

        public string InicialEmpresa
        {
            get;
            set;
        }

        public short CajaID
        {
            get;
            set;
        }

        public string NroDocRef
        {
            get;
            set;
        }

        public DateTime FechaDocumento
        {
            get;
            set;
        }

        public DateTime FechaCancelacion
        {
            get;
            set;
        }

        public decimal BaseImponible
        {
            get;
            set;
        }

        public string CodMsgSunat
        {
            get;
            set;
        }

        public string HashCPE
        {
            get;
            set;
        }

        public string HashCDR
        {
            get;
            set;
        }

        public decimal MontoIgv
        {
            get;
            set;
        }

        public bool Electronico
        {
            get;
            set;
        }

        public int ProveedorClienteID
        {
            get;
            set;
        }

        public string CodMsgSunatAnula
        {
            get;
            set;
        }

        public string HashCPEAnula
        {
            get;
            set;
        }

        public string HashCDRAnula
        {
            get;
            set;
        }

        public string NroTicketAnula
        {
            get;
            set;
        }

        public byte TipoTarjetaID
        {
            get;
            set;
        }

        public string NroTarjeta
        {
            get;
            set;
        }

        public string MensajeTransmision
        {
            get;
            set;
        }

        public string MensajeAnulacion
        {
            get;
            set;
        }

        public string TipoOpeElectronica
        {
            get;
            set;
        }

        /// <summary>
        /// Byte, so only whole numbers from 0 to 255 fit: 18 can be stored but 18.5 cannot;
        /// ENTIngresoDetalle.IGV uses the same type.
        /// </summary>
        public byte PorIgv
        {
            get;
            set;
        }

        public DateTime FechaAlta
        {
            get;
            set;
        }

        public DateTime FechaUltMod
        {
            get;
            set;
        }

        /// <summary>
        /// User IDs are strings here, unlike the int user IDs on ENTIndicadorCompetencia, so values
        /// cannot pass between the two without conversion.
        /// </summary>
        public string UsuarioAltaID
        {
            get;
            set;
        }

        public string UsuarioModID
        {
            get;
            set;
        }

        public short SucursalID
        {
            get;
            set;
        }

        public string EmpresaID
        {
            get;
            set;
        }

        public int DeclaracionPagoID
        {
            get;
            set;
        }

        public string IngresoInternoCliente
        {
            get;
            set;
        }

        /// <summary>
        /// Starts null because no initializer creates the list, so a list must be assigned before
        /// lines are added; the property shares its name with its element type.
        /// </summary>
        public List<ENTIngresoDetalle> ENTIngresoDetalle
        {
            get;
            set;
        }
    }
}
