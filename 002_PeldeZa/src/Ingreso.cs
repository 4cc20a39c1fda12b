/*
 * Models one income document as a flat, mutable record. It holds fund, bank, MedioPagoID and
 * currency keys with an exchange rate, document type, series and number, the person it applies to,
 * dates, amounts, electronic fields with their Anula counterparts, audit data and a list of
 * IngresoDetalle lines. The constructor creates that list empty. No property computes or checks
 * another, so totals, tax amounts, SerieNumero and the detail lines agree only if callers set them
 * together. Adding a line here does not set that line's own Ingreso or IngresoID.
 */
using System;
using System.Collections.Generic;

namespace PeldeZa
{
    public class Ingreso
    {
        public Ingreso() {
            // Creating the list here lets callers append detail lines right after construction;
            // the setter does not stop a later assignment of null.
            this.IngresoDetalle = new List<IngresoDetalle>();
        }

        private int ingresoID;
        public int IngresoID
        {
            get { return ingresoID; }
            set { ingresoID = value; }
        }

        private string tipoFondoID;
        public string TipoFondoID
        {
            get { return tipoFondoID; }
            set { tipoFondoID = value; }
        }

        private string bancoID;
        public string BancoID
        {
            get { return bancoID; }
            set { bancoID = value; }
        }

        /// <summary>
        /// CuentaBancoID and MedioPagoID are short, so values outside −32768 to 32767 cannot be
        /// stored, and unset ones read as 0.
        /// </summary>
        private short cuentaBancoID;
        public short CuentaBancoID
        {
            get { return cuentaBancoID; }
            set { cuentaBancoID = value; }
        }

        private short medioPagoID;
        public short MedioPagoID
        {
            get { return medioPagoID; }
            set { medioPagoID = value; }
        }

        private string monedaID;
        public string MonedaID
        {
            get { return monedaID; }
            set { monedaID = value; }
        }

        /// <summary>
        /// TipoCambio defaults to 0, so any conversion that multiplies by it on a new instance
        /// yields 0, for example 100 × 0 = 0, until a rate is assigned.
        /// </summary>
        private decimal tipoCambio;
        public decimal TipoCambio
        {
            get { return tipoCambio; }
            set { tipoCambio = value; }
        }

        private string nroCheque;
        public string NroCheque
        {
            get { return nroCheque; }
            set { nroCheque = value; }
        }

        private string tipoIngresoID;
        public string TipoIngresoID
        {
            get { return tipoIngresoID; }
            set { tipoIngresoID = value; }
        }

        private short tipoDocumentoID;
        public short TipoDocumentoID
        {
            get { return tipoDocumentoID; }
            set { tipoDocumentoID = value; }
        }

        private string serieDoc;
        public string SerieDoc
        {
            get { return serieDoc; }
            set { serieDoc = value; }
        }

        private string numeroDoc;
        public string NumeroDoc
        {
            get { return numeroDoc; }
            set { numeroDoc = value; }
        }

        /// <summary>
        /// SerieNumero is stored separately, so changing SerieDoc or NumeroDoc leaves it unchanged.
        /// </summary>
        private string serieNumero;
        public string SerieNumero
        {
            get { return serieNumero; }
            set { serieNumero = value; }
        }

        private string tipoPersonaID;
        public string TipoPersonaID
        {
            get { return tipoPersonaID; }
            set { tipoPersonaID = value; }
        }

        private int personaID;
        public int PersonaID
        {
            get { return personaID; }
            set { personaID = value; }
        }

        /// <summary>
        /// DateTime fields default to DateTime.MinValue, so an unset FechaProceso, FechaDocumento
        /// or FechaCancelacion looks the same as a stored minimum date.
        /// </summary>
        private DateTime fechaProceso;
        public DateTime FechaProceso
        {
            get { return fechaProceso; }
            set { fechaProceso = value; }
        }

        private string estadoID;
        public string EstadoID
        {
            get { return estadoID; }
            set { estadoID = value; }
        }

        private bool incluyeIgv;
        public bool IncluyeIgv
        {
            get { return incluyeIgv; }
            set { incluyeIgv = value; }
        }

        /// <summary>
        /// MontoTotal is not derived here. For example, BaseImponible 100 and MontoIgv 18 leave
        /// MontoTotal at its last assigned value, which is 0 on a new instance, until a caller sets
        /// 118.
        /// </summary>
        private decimal montoTotal;
        public decimal MontoTotal
        {
            get { return montoTotal; }
            set { montoTotal = value; }
        }

        private int solicitudID;
        public int SolicitudID
        {
            get { return solicitudID; }
            set { solicitudID = value; }
        }

        private string inicialEmpresa;
        public string InicialEmpresa
        {
            get { return inicialEmpresa; }
            set { inicialEmpresa = value; }
        }

        private short cajaID;
        public short CajaID
        {
            get { return cajaID; }
            set { cajaID = value; }
        }

        private string nroDocRef;
        public string NroDocRef
        {
            get { return nroDocRef; }
            set { nroDocRef = value; }
        }

        /// <summary>
        /// FechaDocumento and FechaCancelacion are independent; nothing here requires one to fall
        /// on or after the other.
        /// </summary>
        private DateTime fechaDocumento;
        public DateTime FechaDocumento
        {
            get { return fechaDocumento; }
            set { fechaDocumento = value; }
        }

        private DateTime fechaCancelacion;
        public DateTime FechaCancelacion
        {
            get { return fechaCancelacion; }
            set { fechaCancelacion = value; }
        }

        private decimal baseImponible;
        public decimal BaseImponible
        {
            get { return baseImponible; }
            set { baseImponible = value; }
        }

        /// <summary>
        /// CodMsgSunat, HashCPE and HashCDR have Anula-suffixed counterparts further down. The two
        /// groups are separate fields, so writing one group leaves the other untouched, and each
        /// starts as null.
        /// </summary>
        private string codMsgSunat;
        public string CodMsgSunat
        {
            get { return codMsgSunat; }
            set { codMsgSunat = value; }
        }

        private string hashCPE;
        public string HashCPE
        {
            get { return hashCPE; }
            set { hashCPE = value; }
        }

        private string hashCDR;
        public string HashCDR
        {
            get { return hashCDR; }
            set { hashCDR = value; }
        }

        private decimal montoIgv;
        public decimal MontoIgv
        {
            get { return montoIgv; }
            set { montoIgv = value; }
        }

        /// <summary>
        /// Electronico is a bool that defaults to false, so a new Ingreso reads false here until a
        /// caller sets it.
        /// </summary>
        private bool electronico;
        public bool Electronico
        {
            get { return electronico; }
            set { electronico = value; }
        }

        private int proveedorClienteID;
        public int ProveedorClienteID
        {
            get { return proveedorClienteID; }
            set { proveedorClienteID = value; }
        }

        private string codMsgSunatAnula;
        public string CodMsgSunatAnula
        {
            get { return codMsgSunatAnula; }
            set { codMsgSunatAnula = value; }
        }

        private string hashCPEAnula;
        public string HashCPEAnula
        {
            get { return hashCPEAnula; }
            set { hashCPEAnula = value; }
        }

        private string hashCDRAnula;
        public string HashCDRAnula
        {
            get { return hashCDRAnula; }
            set { hashCDRAnula = value; }
        }

        private string nroTicketAnula;
        public string NroTicketAnula
        {
            get { return nroTicketAnula; }
            set { nroTicketAnula = value; }
        }

        /// <summary>
        /// TipoTarjetaID is a byte, which allows 0 to 255. NroTarjeta is free text with no format
        /// check.
        /// </summary>
        private byte tipoTarjetaID;
        public byte TipoTarjetaID
        {
            get { return tipoTarjetaID; }
            set { tipoTarjetaID = value; }
        }

        private string nroTarjeta;
        public string NroTarjeta
        {
            get { return nroTarjeta; }
            set { nroTarjeta = value; }
        }

        private string mensajeTransmision;
        public string MensajeTransmision
        {
            get { return mensajeTransmision; }
            set { mensajeTransmision = value; }
        }

        private string mensajeAnulacion;
        public string MensajeAnulacion
        {
            get { return mensajeAnulacion; }
            set { mensajeAnulacion = value; }
        }

        private string tipoOpeElectronica;
        public string TipoOpeElectronica
        {
            get { return tipoOpeElectronica; }
            set { tipoOpeElectronica = value; }
        }

        /// <summary>
        /// PorIgv is a byte, so it holds whole numbers from 0 to 255 only. A value such as 18 fits,
        /// but 18.5 cannot be stored, unlike the decimal MontoIgv.
        /// </summary>
        private byte porIgv;
        public byte PorIgv
        {
            get { return porIgv; }
            set { porIgv = value; }
        }

        private DateTime fechaAlta;
        public DateTime FechaAlta
        {
            get { return fechaAlta; }
            set { fechaAlta = value; }
        }

        private DateTime fechaUltMod;
        public DateTime FechaUltMod
        {
            get { return fechaUltMod; }
            set { fechaUltMod = value; }
        }

        /// <summary>
        /// Audit user identifiers are strings here, whereas IndicadorCompetencia holds them as int.
        /// </summary>
        private string usuarioAltaID;
        public string UsuarioAltaID
        {
            get { return usuarioAltaID; }
            set { usuarioAltaID = value; }
        }

        private string usuarioModID;
        public string UsuarioModID
        {
            get { return usuarioModID; }
            set { usuarioModID = value; }
        }

        private short sucursalID;
        public short SucursalID
        {
            get { return sucursalID; }
            set { sucursalID = value; }
        }

        private string empresaID;
        public string EmpresaID
        {
            get { return empresaID; }
            set { empresaID = value; }
        }

        /// <summary>
        /// Detail lines are held by reference. Each IngresoDetalle also has its own Ingreso and
        /// IngresoID, which this class never sets.
        /// </summary>
        private List<IngresoDetalle> ingresoDetalle;
        public List<IngresoDetalle> IngresoDetalle
        {
            get { return ingresoDetalle; }
            set { ingresoDetalle = value; }
        }
    }
}
