/*
 * Carries one Egreso header with its payment, document, amount, electronic-document and audit
 * fields, plus its list of EgresoDetalle lines. All values are stored as given through plain
 * get/set properties; the class computes no total, tax amount or series string and enforces no
 * link between fields. The constructor starts the detail list empty so lines can be added at once,
 * while each EgresoDetalle can point back to its header through its own Egreso property, which
 * this class never sets.
 */
using System;
using System.Collections.Generic;

namespace PeldeZa
{
    #region Clase Egreso
    public class Egreso
    {
        #region "Propiedades privadas"
        /// <summary>
        /// EgresoID and IDCabe are separate ints; the class does not copy either into the EgresoID
        /// of the detail lines.
        /// </summary>
        private int _EgresoID;
        private int _IDCabe;
        private string _TipoFondoID;
        private string _BancoID;
        /// <summary>
        /// Int16 IDs are limited to -32768..32767; an int such as 40000 cast to short wraps to
        /// -25536 unless checked.
        /// </summary>
        private Int16 _CuentaBancoID;
        private Int16 _MedioPagoID;
        private string _MonedaID;
        private Int16 _CajaID;
        private string _ConCreID;
        private string _TipoEgresoID;
        private string _TipoPersonaID;
        private int _PersonaID;
        /// <summary>
        /// byte holds 0..255 only.
        /// </summary>
        private byte _TipoNCID;
        private Int16 _TipoDocumentoID;
        private string _SerieDoc;
        private string _NumeroDoc;
        /// <summary>
        /// SerieNumero is its own field, not composed from SerieDoc and NumeroDoc; with SerieDoc
        /// "F001" and NumeroDoc "123" it stays null until the caller sets it.
        /// </summary>
        private string _SerieNumero;
        /// <summary>
        /// TipoCambio is a decimal starting at 0; nothing here multiplies any amount by it.
        /// </summary>
        private decimal _TipoCambio;
        private string _NroCheque;
        private string _NroFactura;
        /// <summary>
        /// These three dates are nullable, so null can mark a date not yet set, unlike FechaAlta
        /// and FechaUltMod below, which start at DateTime.MinValue.
        /// </summary>
        private DateTime? _FechaProceso;
        private DateTime? _FechaDocumento;
        private DateTime? _FechaCancelacion;
        private string _EstadoID;
        /// <summary>
        /// IncluyeIgv only records a flag; the class does not split MontoTotal into BaseImponible
        /// and MontoIgv from it.
        /// </summary>
        private bool _IncluyeIgv;
        /// <summary>
        /// decimal keeps amounts exact in base ten, so 0.1 + 0.2 equals 0.3 here, unlike with
        /// double.
        /// </summary>
        private decimal _MontoTotal;
        private int _SolicitudID;
        private string _InicialEmpresa;
        private string _NroDocRef;
        private bool _DocExonIgv;
        /// <summary>
        /// TotalExonerado, BaseImponible and MontoIgv are stored independently of MontoTotal and of
        /// the detail lines; keeping their sums consistent is up to the code that fills them.
        /// </summary>
        private decimal _TotalExonerado;
        /// <summary>
        /// IngresoIDDocRef and TipoDocRefID hold a referenced document's keys beside the NroDocRef
        /// string, with no check that they match.
        /// </summary>
        private int _IngresoIDDocRef;
        private Int16 _TipoDocRefID;
        private decimal _BaseImponible;
        private decimal _MontoIgv;
        /// <summary>
        /// Message and hash values are kept as plain strings with no format check; the fields
        /// ending in Anula are a second set of the same kind.
        /// </summary>
        private string _CodMsgSunat;
        private string _HashCPE;
        private string _HashCDR;
        /// <summary>
        /// Electronico starts false until set.
        /// </summary>
        private bool _Electronico;
        private string _CodMsgSunatAnula;
        private string _MensajeAnulacion;
        private string _HashCPEAnula;
        private string _HashCDRAnula;
        private string _NroTicketAnula;
        private DateTime _FechaAlta;
        private DateTime _FechaUltMod;
        /// <summary>
        /// Like FechaAlta and FechaUltMod, the user IDs are not stamped by the class; the caller
        /// fills them.
        /// </summary>
        private string _UsuarioAltaID;
        private string _UsuarioModID;
        /// <summary>
        /// SucursalID and EmpresaID reach each EgresoDetalle only if the caller copies them there.
        /// </summary>
        private Int16 _SucursalID;
        private string _EmpresaID;
        /// <summary>
        /// Starts as an empty list from the constructor, but the setter accepts any list, including
        /// null.
        /// </summary>
        private List<EgresoDetalle> _EgresoDetalle;
        #endregion "Propiedades privadas"

        #region "Propiedades publicas"
        public int EgresoID
        {
            get { return _EgresoID; }
            set { _EgresoID = value; }
        }
        public int IDCabe
        {
            get { return _IDCabe; }
            set { _IDCabe = value; }
        }
        public string TipoFondoID
        {
            get { return _TipoFondoID; }
            set { _TipoFondoID = value; }
        }
        public string BancoID
        {
            get { return _BancoID; }
            set { _BancoID = value; }
        }
        public Int16 CuentaBancoID
        {
            get { return _CuentaBancoID; }
            set { _CuentaBancoID = value; }
        }
        public Int16 MedioPagoID
        {
            get { return _MedioPagoID; }
            set { _MedioPagoID = value; }
        }
        public string MonedaID
        {
            get { return _MonedaID; }
            set { _MonedaID = value; }
        }
        public Int16 CajaID
        {
            get { return _CajaID; }
            set { _CajaID = value; }
        }
        public string ConCreID
        {
            get { return _ConCreID; }
            set { _ConCreID = value; }
        }
        public string TipoEgresoID
        {
            get { return _TipoEgresoID; }
            set { _TipoEgresoID = value; }
        }
        public string TipoPersonaID
        {
            get { return _TipoPersonaID; }
            set { _TipoPersonaID = value; }
        }
        public int PersonaID
        {
            get { return _PersonaID; }
            set { _PersonaID = value; }
        }
        public byte TipoNCID
        {
            get { return _TipoNCID; }
            set { _TipoNCID = value; }
        }
        public Int16 TipoDocumentoID
        {
            get { return _TipoDocumentoID; }
            set { _TipoDocumentoID = value; }
        }
        public string SerieDoc
        {
            get { return _SerieDoc; }
            set { _SerieDoc = value; }
        }
        public string NumeroDoc
        {
            get { return _NumeroDoc; }
            set { _NumeroDoc = value; }
        }
        public string SerieNumero
        {
            get { return _SerieNumero; }
            set { _SerieNumero = value; }
        }
        public decimal TipoCambio
        {
            get { return _TipoCambio; }
            set { _TipoCambio = value; }
        }
        public string NroCheque
        {
            get { return _NroCheque; }
            set { _NroCheque = value; }
        }
        public string NroFactura
        {
            get { return _NroFactura; }
            set { _NroFactura = value; }
        }
        public DateTime? FechaProceso
        {
            get { return _FechaProceso; }
            set { _FechaProceso = value; }
        }
        public DateTime? FechaDocumento
        {
            get { return _FechaDocumento; }
            set { _FechaDocumento = value; }
        }
        public DateTime? FechaCancelacion
        {
            get { return _FechaCancelacion; }
            set { _FechaCancelacion = value; }
        }
        public string EstadoID
        {
            get { return _EstadoID; }
            set { _EstadoID = value; }
        }
        public bool IncluyeIgv
        {
            get { return _IncluyeIgv; }
            set { _IncluyeIgv = value; }
        }
        public decimal MontoTotal
        {
            get { return _MontoTotal; }
            set { _MontoTotal = value; }
        }
        public int SolicitudID
        {
            get { return _SolicitudID; }
            set { _SolicitudID = value; }
        }
        public string InicialEmpresa
        {
            get { return _InicialEmpresa; }
            set { _InicialEmpresa = value; }
        }
        public string NroDocRef
        {
            get { return _NroDocRef; }
            set { _NroDocRef = value; }
        }
        public bool DocExonIgv
        {
            get { return _DocExonIgv; }
            set { _DocExonIgv = value; }
        }
        public decimal TotalExonerado
        {
            get { return _TotalExonerado; }
            set { _TotalExonerado = value; }
        }
        public int IngresoIDDocRef
        {
            get { return _IngresoIDDocRef; }
            set { _IngresoIDDocRef = value; }
        }
        public Int16 TipoDocRefID
        {
            get { return _TipoDocRefID; }
            set { _TipoDocRefID = value; }
        }
        public decimal BaseImponible
        {
            get { return _BaseImponible; }
            set { _BaseImponible = value; }
        }
        public decimal MontoIgv
        {
            get { return _MontoIgv; }
            set { _MontoIgv = value; }
        }
        public string CodMsgSunat
        {
            get { return _CodMsgSunat; }
            set { _CodMsgSunat = value; }
        }
        public string HashCPE
        {
            get { return _HashCPE; }
            set { _HashCPE = value; }
        }
        public string HashCDR
        {
            get { return _HashCDR; }
            set { _HashCDR = value; }
        }
        public bool Electronico
        {
            get { return _Electronico; }
            set { _Electronico = value; }
        }
        public string CodMsgSunatAnula
        {
            get { return _CodMsgSunatAnula; }
            set { _CodMsgSunatAnula = value; }
        }
        public string MensajeAnulacion
        {
            get { return _MensajeAnulacion; }
            set { _MensajeAnulacion = value; }
        }
        public string HashCPEAnula
        {
            get { return _HashCPEAnula; }
            set { _HashCPEAnula = value; }
        }
        public string HashCDRAnula
        {
            get { return _HashCDRAnula; }
            set { _HashCDRAnula = value; }
        }
        public string NroTicketAnula
        {
            get { return _NroTicketAnula; }
            set { _NroTicketAnula = value; }
        }
        public DateTime FechaAlta
        {
            get { return _FechaAlta; }
            set { _FechaAlta = value; }
        }
        public DateTime FechaUltMod
        {
            get { return _FechaUltMod; }
            set { _FechaUltMod = value; }
        }
        public string UsuarioAltaID
        {
            get { return _UsuarioAltaID; }
            set { _UsuarioAltaID = value; }
        }
        public string UsuarioModID
        {
            get { return _UsuarioModID; }
            set { _UsuarioModID = value; }
        }
        public Int16 SucursalID
        {
            get { return _SucursalID; }
            set { _SucursalID = value; }
        }
        public string EmpresaID
        {
            get { return _EmpresaID; }
            set { _EmpresaID = value; }
        }

        /// <summary>
        /// Returns the list itself, not a copy, so adding to it changes this Egreso's lines
        /// directly.
        /// </summary>
        public List<EgresoDetalle> EgresoDetalle
        {
            get { return _EgresoDetalle; }
            set { _EgresoDetalle = value; }
        }
        #endregion "Propiedades publicas"

        #region "Constructor de la clase"
        /// <summary>
        /// Only the detail list is created; every other field keeps its type default: null strings,
        /// zero numbers, false flags and null nullable dates.
        /// </summary>
        public Egreso()
        {
            _EgresoDetalle = new List<EgresoDetalle>();
        }
        #endregion "Constructor de la clase"
    }
    #endregion "Clase Egreso"
}
