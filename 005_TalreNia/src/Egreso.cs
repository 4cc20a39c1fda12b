/*
 * Represents a header record together with its collection of EgresoDetalle lines, as a mutable
 * object of get/set properties over private fields with no validation or computed values. The
 * constructor gives every new instance an empty detail set, so iteration and Add work without a
 * null check, while every other field starts at its default. Amounts, tax figures, document
 * identifiers and the paired status fields are all stored independently, and nothing here derives
 * one from another or keeps them consistent, so the code that fills the object is responsible for
 * that. Adding a line to the collection does not set that line's Egreso or EgresoID.
 */
namespace TalreNia
{
    using System;
    using System.Collections.Generic;
    
    public class Egreso
    {
        /// <summary>
        /// Fills EgresoDetalle with an empty HashSet through the property setter; without this the
        /// collection would be null and a first Add would throw NullReferenceException.
        /// </summary>
        public Egreso()
        {
            this.EgresoDetalle = new HashSet<EgresoDetalle>();
        }
    
        /// <summary>
        /// EgresoID is the only non-nullable field and starts at 0. EgresoDetalle.EgresoID is
        /// Nullable&lt;int&gt;, so a line can hold no value or a value different from this one, and
        /// nothing copies it across.
        /// </summary>
        private int egresoID;
        private Nullable<int> iDCabe;
        private string tipoFondoID;
        /// <summary>
        /// BancoID is a string here, unlike Documento.BancoID, which is Nullable&lt;short&gt;.
        /// </summary>
        private string bancoID;
        private Nullable<short> cuentaBancoID;
        private Nullable<short> medioPagoID;
        private string monedaID;
        private Nullable<short> cajaID;
        private string conCreID;
        private string tipoEgresoID;
        private string tipoPersonaID;
        private Nullable<int> personaID;
        private Nullable<byte> tipoNCID;
        private Nullable<short> tipoDocumentoID;
        private string serieDoc;
        private string numeroDoc;
        /// <summary>
        /// SerieNumero is stored on its own: assigning SerieDoc or NumeroDoc does not change it,
        /// and assigning it does not change them.
        /// </summary>
        private string serieNumero;
        /// <summary>
        /// TipoCambio is a Nullable&lt;decimal&gt; kept as assigned; nothing here multiplies any
        /// amount by it.
        /// </summary>
        private Nullable<decimal> tipoCambio;
        private string nroCheque;
        private string nroFactura;
        private Nullable<System.DateTime> fechaProceso;
        private Nullable<System.DateTime> fechaDocumento;
        private Nullable<System.DateTime> fechaCancelacion;
        private string estadoID;
        /// <summary>
        /// The Nullable&lt;bool&gt; flags have three states. A test such as IncluyeIgv == true
        /// treats null the same as false, while IncluyeIgv.Value throws InvalidOperationException
        /// when no value is set.
        /// </summary>
        private Nullable<bool> incluyeIgv;
        /// <summary>
        /// MontoTotal, BaseImponible, MontoIgv and TotalExonerado are set independently and are not
        /// summed from the detail lines. Lifted decimal arithmetic yields null if any operand is
        /// null, so BaseImponible + MontoIgv with MontoIgv unset is null rather than BaseImponible.
        /// </summary>
        private Nullable<decimal> montoTotal;
        private Nullable<int> solicitudID;
        private string inicialEmpresa;
        private string nroDocRef;
        private Nullable<bool> docExonIgv;
        private Nullable<decimal> totalExonerado;
        private Nullable<int> ingresoIDDocRef;
        private Nullable<short> tipoDocRefID;
        private Nullable<decimal> baseImponible;
        private Nullable<decimal> montoIgv;
        private string codMsgSunat;
        private string hashCPE;
        private string hashCDR;
        private Nullable<bool> electronico;
        /// <summary>
        /// The fields ending in Anula form a second set alongside CodMsgSunat, HashCPE and HashCDR,
        /// and writing one set leaves the other untouched.
        /// </summary>
        private string codMsgSunatAnula;
        private string mensajeAnulacion;
        private string hashCPEAnula;
        private string hashCDRAnula;
        private string nroTicketAnula;
        /// <summary>
        /// No code here stamps the audit dates or users; they hold whatever the caller assigns.
        /// </summary>
        private Nullable<System.DateTime> fechaAlta;
        private Nullable<System.DateTime> fechaUltMod;
        private string usuarioAltaID;
        private string usuarioModID;
        private Nullable<short> sucursalID;
        private string empresaID;
    
        public int EgresoID
        {
            get { return egresoID; }
            set { egresoID = value; }
        }
    
        public Nullable<int> IDCabe
        {
            get { return iDCabe; }
            set { iDCabe = value; }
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
    
        public Nullable<short> CuentaBancoID
        {
            get { return cuentaBancoID; }
            set { cuentaBancoID = value; }
        }
    
        public Nullable<short> MedioPagoID
        {
            get { return medioPagoID; }
            set { medioPagoID = value; }
        }
    
        public string MonedaID
        {
            get { return monedaID; }
            set { monedaID = value; }
        }
    
        public Nullable<short> CajaID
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
    
        public Nullable<int> PersonaID
        {
            get { return personaID; }
            set { personaID = value; }
        }
    
        public Nullable<byte> TipoNCID
        {
            get { return tipoNCID; }
            set { tipoNCID = value; }
        }
    
        public Nullable<short> TipoDocumentoID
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
    
        public string SerieNumero
        {
            get { return serieNumero; }
            set { serieNumero = value; }
        }
    
        public Nullable<decimal> TipoCambio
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
    
        public Nullable<System.DateTime> FechaProceso
        {
            get { return fechaProceso; }
            set { fechaProceso = value; }
        }
    
        public Nullable<System.DateTime> FechaDocumento
        {
            get { return fechaDocumento; }
            set { fechaDocumento = value; }
        }
    
        public Nullable<System.DateTime> FechaCancelacion
        {
            get { return fechaCancelacion; }
            set { fechaCancelacion = value; }
        }
    
        public string EstadoID
        {
            get { return estadoID; }
            set { estadoID = value; }
        }
    
        public Nullable<bool> IncluyeIgv
        {
            get { return incluyeIgv; }
            set { incluyeIgv = value; }
        }
    
        public Nullable<decimal> MontoTotal
        {
            get { return montoTotal; }
            set { montoTotal = value; }
        }
    
        public Nullable<int> SolicitudID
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
    
        public Nullable<bool> DocExonIgv
        {
            get { return docExonIgv; }
            set { docExonIgv = value; }
        }
    
        public Nullable<decimal> TotalExonerado
        {
            get { return totalExonerado; }
            set { totalExonerado = value; }
        }
    
        public Nullable<int> IngresoIDDocRef
        {
            get { return ingresoIDDocRef; }
            set { ingresoIDDocRef = value; }
        }
    
        public Nullable<short> TipoDocRefID
        {
            get { return tipoDocRefID; }
            set { tipoDocRefID = value; }
        }
    
        public Nullable<decimal> BaseImponible
        {
            get { return baseImponible; }
            set { baseImponible = value; }
        }
    
        public Nullable<decimal> MontoIgv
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
    
        public Nullable<bool> Electronico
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
    
        public Nullable<System.DateTime> FechaAlta
        {
            get { return fechaAlta; }
            set { fechaAlta = value; }
        }
    
        public Nullable<System.DateTime> FechaUltMod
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
    
        public Nullable<short> SucursalID
        {
            get { return sucursalID; }
            set { sucursalID = value; }
        }
    
        public string EmpresaID
        {
            get { return empresaID; }
            set { empresaID = value; }
        }
    
        /// <summary>
        /// Virtual, so a derived type may override it. The setter replaces the whole collection,
        /// and setting null undoes the constructor's empty set. With the default HashSet,
        /// duplicates are judged by reference because EgresoDetalle does not override Equals or
        /// GetHashCode: adding the same instance twice keeps one entry, while two separate
        /// instances with identical values are both kept.
        /// </summary>
        public virtual ICollection<EgresoDetalle> EgresoDetalle
        {
            get { return egresoDetalle; }
            set { egresoDetalle = value; }
        }
        /// <summary>
        /// The backing field is declared after its property; field order does not matter in C#, and
        /// the constructor sets it through the property.
        /// </summary>
        private ICollection<EgresoDetalle> egresoDetalle;
    }
}
