/*
 * Defines a plain data carrier for one egreso record: private fields under Atributos, an empty
 * parameterless constructor, and one public property per field that reads and writes that field
 * directly. No member computes, validates or links values, so amounts, document numbers, reference
 * ids and the two groups of Sunat-named fields stay exactly as the caller last set them. Numeric
 * fields start at zero and strings at null. Of the date fields, only FechaProceso, FechaDocumento
 * and FechaCancelacion can hold null.
 */
using System;

namespace PeldeZa
{
    /// <summary>
    /// Each property maps one to one onto its same-named backing field and there is no other state,
    /// so a field and its property must be added, renamed or removed together.
    /// </summary>
    public class ENTEgreso
    {
        #region Atributos

        /// <summary>
        /// Defaults to 0 until assigned and nothing here generates or checks it, so 0 can mean
        /// either an unset record or a value the caller supplied.
        /// </summary>
        private int egresoID;
        private int idCabe;
        private string tipoFondoID;
        /// <summary>
        /// bancoID and cuentaBancoID are stored independently; nothing checks that the account
        /// belongs to the bank.
        /// </summary>
        private string bancoID;
        private short cuentaBancoID;
        private short medioPagoID;
        private string monedaID;
        private short cajaID;
        private string conCreID;
        private string tipoEgresoID;
        private string tipoPersonaID;
        private int personaID;
        /// <summary>
        /// Stored as byte, so it holds only 0 to 255; assigning from an int needs an explicit cast.
        /// </summary>
        private byte tipoNCID;
        private short tipoDocumentoID;
        private string serieDoc;
        private string numeroDoc;
        /// <summary>
        /// Kept apart from serieDoc and numeroDoc: assigning those two neither builds nor updates
        /// this one, so all three must be set separately.
        /// </summary>
        private string serieNumero;
        /// <summary>
        /// Defaults to 0m if never assigned, and no member here multiplies or divides any amount by
        /// it.
        /// </summary>
        private decimal tipoCambio;
        private string nroCheque;
        private string nroFactura;
        /// <summary>
        /// The three nullable dates use null for not set; reading .Value on one that is null throws
        /// InvalidOperationException, so check HasValue first.
        /// </summary>
        private DateTime? fechaProceso;
        private DateTime? fechaDocumento;
        private DateTime? fechaCancelacion;
        private string estadoID;
        /// <summary>
        /// A stored flag only: changing it does not recompute montoTotal, baseImponible or
        /// montoIgv.
        /// </summary>
        private bool incluyeIgv;
        private decimal montoTotal;
        private int solicitudID;
        private string inicialEmpresa;
        private string nroDocRef;
        /// <summary>
        /// docExonIgv and totalExonerado are independent, so setting the flag to false leaves any
        /// exonerated total in place.
        /// </summary>
        private bool docExonIgv;
        private decimal totalExonerado;
        /// <summary>
        /// ingresoIDDocRef, tipoDocRefID and the string nroDocRef are three separate reference
        /// values; none is derived from or checked against the others.
        /// </summary>
        private int ingresoIDDocRef;
        private short tipoDocRefID;
        private decimal baseImponible;
        private decimal montoIgv;
        /// <summary>
        /// codMsgSunat, hashCPE and hashCDR are plain strings not tied to electronico, which can be
        /// false while these are filled, or true while they are null.
        /// </summary>
        private string codMsgSunat;
        private string hashCPE;
        private string hashCDR;
        private bool electronico;
        /// <summary>
        /// The Anula fields form a second set alongside codMsgSunat, hashCPE and hashCDR, plus
        /// mensajeAnulacion and nroTicketAnula; writing to one set never changes the other.
        /// </summary>
        private string codMsgSunatAnula;
        private string mensajeAnulacion;
        private string hashCPEAnula;
        private string hashCDRAnula;
        private string nroTicketAnula;

        /// <summary>
        /// Unlike the three nullable dates above, fechaAlta and fechaUltMod are plain DateTime, so
        /// an unassigned value reads as DateTime.MinValue rather than null.
        /// </summary>
        private DateTime fechaAlta;
        private DateTime fechaUltMod;
        /// <summary>
        /// User ids are strings here, while ENTEncuesta stores UsuarioAltaID and UsuarioModID as
        /// int, so copying between the two classes needs a conversion.
        /// </summary>
        private string usuarioAltaID;
        private string usuarioModID;
        private short sucursalID;
        private string empresaID;
        private short almacenID;
        private short inventarioID;
        private string descripcion;

        #endregion Atributos

        #region Constructor

        public ENTEgreso()
        {
        }

        #endregion Constructor

        #region Métodos Get y Set

        /// <summary>
        /// No property checks its input, so null strings, negative ids and negative amounts are all
        /// stored as given.
        /// </summary>
        public int EgresoID
        {
            get { return egresoID; }
            set { egresoID = value; }
        }

        public int IDCabe
        {
            get { return idCabe; }
            set { idCabe = value; }
        }

        public string TipoFondoID
        {
            get { return tipoFondoID; }
            set { tipoFondoID = value; }
        }

        public string BancoID
        {
            get { return bancoID; }
            set { bancoID = value; }
        }

        public short CuentaBancoID
        {
            get { return cuentaBancoID; }
            set { cuentaBancoID = value; }
        }

        public short MedioPagoID
        {
            get { return medioPagoID; }
            set { medioPagoID = value; }
        }

        public string MonedaID
        {
            get { return monedaID; }
            set { monedaID = value; }
        }

        public short CajaID
        {
            get { return cajaID; }
            set { cajaID = value; }
        }

        public string ConCreID
        {
            get { return conCreID; }
            set { conCreID = value; }
        }

        public string TipoEgresoID
        {
            get { return tipoEgresoID; }
            set { tipoEgresoID = value; }
        }

        public string TipoPersonaID
        {
            get { return tipoPersonaID; }
            set { tipoPersonaID = value; }
        }

        public int PersonaID
        {
            get { return personaID; }
            set { personaID = value; }
        }

        public byte TipoNCID
        {
            get { return tipoNCID; }
            set { tipoNCID = value; }
        }

        public short TipoDocumentoID
        {
            get { return tipoDocumentoID; }
            set { tipoDocumentoID = value; }
        }

        public string SerieDoc
        {
            get { return serieDoc; }
            set { serieDoc = value; }
        }

        public string NumeroDoc
        {
            get { return numeroDoc; }
            set { numeroDoc = value; }
        }

        /// <summary>
        /// Example: after SerieDoc = "F001" and NumeroDoc = "123", SerieNumero still returns null,
        /// or its earlier value, until it is assigned itself.
        /// </summary>
        public string SerieNumero
        {
            get { return serieNumero; }
            set { serieNumero = value; }
        }

        public decimal TipoCambio
        {
            get { return tipoCambio; }
            set { tipoCambio = value; }
        }

        public string NroCheque
        {
            get { return nroCheque; }
            set { nroCheque = value; }
        }

        public string NroFactura
        {
            get { return nroFactura; }
            set { nroFactura = value; }
        }

        public DateTime? FechaProceso
        {
            get { return fechaProceso; }
            set { fechaProceso = value; }
        }

        public DateTime? FechaDocumento
        {
            get { return fechaDocumento; }
            set { fechaDocumento = value; }
        }

        public DateTime? FechaCancelacion
        {
            get { return fechaCancelacion; }
            set { fechaCancelacion = value; }
        }

        public string EstadoID
        {
            get { return estadoID; }
            set { estadoID = value; }
        }

        public bool IncluyeIgv
        {
            get { return incluyeIgv; }
            set { incluyeIgv = value; }
        }

        /// <summary>
        /// Example: setting BaseImponible to 100 and MontoIgv to 18 leaves MontoTotal at 0 if it
        /// was never set; the total is whatever the caller stores, not a sum.
        /// </summary>
        public decimal MontoTotal
        {
            get { return montoTotal; }
            set { montoTotal = value; }
        }

        public int SolicitudID
        {
            get { return solicitudID; }
            set { solicitudID = value; }
        }

        public string InicialEmpresa
        {
            get { return inicialEmpresa; }
            set { inicialEmpresa = value; }
        }

        public string NroDocRef
        {
            get { return nroDocRef; }
            set { nroDocRef = value; }
        }

        public bool DocExonIgv
        {
            get { return docExonIgv; }
            set { docExonIgv = value; }
        }

        public decimal TotalExonerado
        {
            get { return totalExonerado; }
            set { totalExonerado = value; }
        }

        public int IngresoIDDocRef
        {
            get { return ingresoIDDocRef; }
            set { ingresoIDDocRef = value; }
        }

        public short TipoDocRefID
        {
            get { return tipoDocRefID; }
            set { tipoDocRefID = value; }
        }

        public decimal BaseImponible
        {
            get { return baseImponible; }
            set { baseImponible = value; }
        }

        public decimal MontoIgv
        {
            get { return montoIgv; }
            set { montoIgv = value; }
        }

        public string CodMsgSunat
        {
            get { return codMsgSunat; }
            set { codMsgSunat = value; }
        }

        public string HashCPE
        {
            get { return hashCPE; }
            set { hashCPE = value; }
        }

        public string HashCDR
        {
            get { return hashCDR; }
            set { hashCDR = value; }
        }

        public bool Electronico
        {
            get { return electronico; }
            set { electronico = value; }
        }

        public string CodMsgSunatAnula
        {
            get { return codMsgSunatAnula; }
            set { codMsgSunatAnula = value; }
        }

        public string MensajeAnulacion
        {
            get { return mensajeAnulacion; }
            set { mensajeAnulacion = value; }
        }

        public string HashCPEAnula
        {
            get { return hashCPEAnula; }
            set { hashCPEAnula = value; }
        }

        public string HashCDRAnula
        {
            get { return hashCDRAnula; }
            set { hashCDRAnula = value; }
        }

        public string NroTicketAnula
        {
            get { return nroTicketAnula; }
            set { nroTicketAnula = value; }
        }

        public DateTime FechaAlta
        {
            get { return fechaAlta; }
            set { fechaAlta = value; }
        }

        public DateTime FechaUltMod
        {
            get { return fechaUltMod; }
            set { fechaUltMod = value; }
        }

        public string UsuarioAltaID
        {
            get { return usuarioAltaID; }
            set { usuarioAltaID = value; }
        }

        public string UsuarioModID
        {
            get { return usuarioModID; }
            set { usuarioModID = value; }
        }

        public short SucursalID
        {
            get { return sucursalID; }
            set { sucursalID = value; }
        }

        public string EmpresaID
        {
            get { return empresaID; }
            set { empresaID = value; }
        }

        public short AlmacenID
        {
            get { return almacenID; }
            set { almacenID = value; }
        }

        public short InventarioID
        {
            get { return inventarioID; }
            set { inventarioID = value; }
        }

        public string Descripcion
        {
            get { return descripcion; }
            set { descripcion = value; }
        }

        #endregion Métodos Get y Set
    }
}
