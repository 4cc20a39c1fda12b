/*
 * Flat record of identifiers, document series and numbers, amounts, Igv figures, codes, hashes, a
 * second set of Anula fields and audit stamps, each a private field behind a get/set property with
 * no checks. Nothing here derives one value from another or keeps related values consistent, so
 * totals, SerieNumero and the Anula fields hold only what the caller assigns.
 */
using System;
namespace PeldeZa
{
	public class uspEgresoUpdateSunatAnulacion
	{
		/// <summary>
		/// Zero is both the default and a plausible assignment for every numeric ID below, so unset
		/// and zero cannot be told apart.
		/// </summary>
		private Int32 vniEgresoID;
		public Int32 EgresoID
		{
			get { return vniEgresoID; }
			set { vniEgresoID = value; }
		}
		private Int32 vniIDCabe;
		public Int32 IDCabe
		{
			get { return vniIDCabe; }
			set { vniIDCabe = value; }
		}
		private String vnsTipoFondoID;
		public String TipoFondoID
		{
			get { return vnsTipoFondoID; }
			set { vnsTipoFondoID = value; }
		}
		private String vnsBancoID;
		public String BancoID
		{
			get { return vnsBancoID; }
			set { vnsBancoID = value; }
		}
		/// <summary>
		/// Int16 caps at 32767; an unchecked (Int16)32768 wraps to -32768.
		/// </summary>
		private Int16 vniCuentaBancoID;
		public Int16 CuentaBancoID
		{
			get { return vniCuentaBancoID; }
			set { vniCuentaBancoID = value; }
		}
		private Int16 vniMedioPagoID;
		public Int16 MedioPagoID
		{
			get { return vniMedioPagoID; }
			set { vniMedioPagoID = value; }
		}
		private String vnsMonedaID;
		public String MonedaID
		{
			get { return vnsMonedaID; }
			set { vnsMonedaID = value; }
		}
		private Int16 vniCajaID;
		public Int16 CajaID
		{
			get { return vniCajaID; }
			set { vniCajaID = value; }
		}
		private String vnsConCreID;
		public String ConCreID
		{
			get { return vnsConCreID; }
			set { vnsConCreID = value; }
		}
		private String vnsTipoEgresoID;
		public String TipoEgresoID
		{
			get { return vnsTipoEgresoID; }
			set { vnsTipoEgresoID = value; }
		}
		private String vnsTipoPersonaID;
		public String TipoPersonaID
		{
			get { return vnsTipoPersonaID; }
			set { vnsTipoPersonaID = value; }
		}
		private Int32 vniPersonaID;
		public Int32 PersonaID
		{
			get { return vniPersonaID; }
			set { vniPersonaID = value; }
		}
		/// <summary>
		/// Byte limits TipoNCID to 0 to 255; an unchecked (Byte)256 wraps to 0.
		/// </summary>
		private Byte vniTipoNCID;
		public Byte TipoNCID
		{
			get { return vniTipoNCID; }
			set { vniTipoNCID = value; }
		}
		private Int16 vniTipoDocumentoID;
		public Int16 TipoDocumentoID
		{
			get { return vniTipoDocumentoID; }
			set { vniTipoDocumentoID = value; }
		}
		private String vnsSerieDoc;
		public String SerieDoc
		{
			get { return vnsSerieDoc; }
			set { vnsSerieDoc = value; }
		}
		private String vnsNumeroDoc;
		public String NumeroDoc
		{
			get { return vnsNumeroDoc; }
			set { vnsNumeroDoc = value; }
		}
		/// <summary>
		/// Kept apart from SerieDoc and NumeroDoc; setting either of those leaves this unchanged,
		/// so callers keep the three in step themselves.
		/// </summary>
		private String vnsSerieNumero;
		public String SerieNumero
		{
			get { return vnsSerieNumero; }
			set { vnsSerieNumero = value; }
		}
		/// <summary>
		/// Decimal keeps a rate like 3.745 exact, without the binary rounding a double would add.
		/// </summary>
		private Decimal vniTipoCambio;
		public Decimal TipoCambio
		{
			get { return vniTipoCambio; }
			set { vniTipoCambio = value; }
		}
		private String vnsNroCheque;
		public String NroCheque
		{
			get { return vnsNroCheque; }
			set { vnsNroCheque = value; }
		}
		private String vnsNroFactura;
		public String NroFactura
		{
			get { return vnsNroFactura; }
			set { vnsNroFactura = value; }
		}
		/// <summary>
		/// These dates are nullable, so null marks an absent value, unlike FechaAlta and
		/// FechaUltMod, which read DateTime.MinValue when unset.
		/// </summary>
		private DateTime? vndFechaProceso;
		public DateTime? FechaProceso
		{
			get { return vndFechaProceso; }
			set { vndFechaProceso = value; }
		}
		private DateTime? vndFechaDocumento;
		public DateTime? FechaDocumento
		{
			get { return vndFechaDocumento; }
			set { vndFechaDocumento = value; }
		}
		private DateTime? vndFechaCancelacion;
		public DateTime? FechaCancelacion
		{
			get { return vndFechaCancelacion; }
			set { vndFechaCancelacion = value; }
		}
		private String vnsEstadoID;
		public String EstadoID
		{
			get { return vnsEstadoID; }
			set { vnsEstadoID = value; }
		}
		/// <summary>
		/// Booleans start false, so an unset flag reads the same as an explicit false.
		/// </summary>
		private Boolean vnbIncluyeIgv;
		public Boolean IncluyeIgv
		{
			get { return vnbIncluyeIgv; }
			set { vnbIncluyeIgv = value; }
		}
		/// <summary>
		/// Not computed: with BaseImponible 100 and MontoIgv 18 assigned, MontoTotal still reads 0
		/// until set, since no property relates the three.
		/// </summary>
		private Decimal vniMontoTotal;
		public Decimal MontoTotal
		{
			get { return vniMontoTotal; }
			set { vniMontoTotal = value; }
		}
		private Int32 vniSolicitudID;
		public Int32 SolicitudID
		{
			get { return vniSolicitudID; }
			set { vniSolicitudID = value; }
		}
		private String vnsInicialEmpresa;
		public String InicialEmpresa
		{
			get { return vnsInicialEmpresa; }
			set { vnsInicialEmpresa = value; }
		}
		private String vnsNroDocRef;
		public String NroDocRef
		{
			get { return vnsNroDocRef; }
			set { vnsNroDocRef = value; }
		}
		private Boolean vnbDocExonIgv;
		public Boolean DocExonIgv
		{
			get { return vnbDocExonIgv; }
			set { vnbDocExonIgv = value; }
		}
		/// <summary>
		/// Independent of DocExonIgv; setting that flag does not zero or fill this amount.
		/// </summary>
		private Decimal vniTotalExonerado;
		public Decimal TotalExonerado
		{
			get { return vniTotalExonerado; }
			set { vniTotalExonerado = value; }
		}
		/// <summary>
		/// An Int32 link stored alone; nothing checks that TipoDocRefID or NroDocRef match it.
		/// </summary>
		private Int32 vniIngresoIDDocRef;
		public Int32 IngresoIDDocRef
		{
			get { return vniIngresoIDDocRef; }
			set { vniIngresoIDDocRef = value; }
		}
		private Int16 vniTipoDocRefID;
		public Int16 TipoDocRefID
		{
			get { return vniTipoDocRefID; }
			set { vniTipoDocRefID = value; }
		}
		private Decimal vniBaseImponible;
		public Decimal BaseImponible
		{
			get { return vniBaseImponible; }
			set { vniBaseImponible = value; }
		}
		private Decimal vniMontoIgv;
		public Decimal MontoIgv
		{
			get { return vniMontoIgv; }
			set { vniMontoIgv = value; }
		}
		private String vnsCodMsgSunat;
		public String CodMsgSunat
		{
			get { return vnsCodMsgSunat; }
			set { vnsCodMsgSunat = value; }
		}
		/// <summary>
		/// Hash and code strings are stored verbatim with no format or length check, null until
		/// set.
		/// </summary>
		private String vnsHashCPE;
		public String HashCPE
		{
			get { return vnsHashCPE; }
			set { vnsHashCPE = value; }
		}
		private String vnsHashCDR;
		public String HashCDR
		{
			get { return vnsHashCDR; }
			set { vnsHashCDR = value; }
		}
		private Boolean vnbElectronico;
		public Boolean Electronico
		{
			get { return vnbElectronico; }
			set { vnbElectronico = value; }
		}
		/// <summary>
		/// These Anula fields are separate slots from CodMsgSunat, HashCPE and HashCDR; writing one
		/// set never touches the other.
		/// </summary>
		private String vnsCodMsgSunatAnula;
		public String CodMsgSunatAnula
		{
			get { return vnsCodMsgSunatAnula; }
			set { vnsCodMsgSunatAnula = value; }
		}
		private String vnsMensajeAnulacion;
		public String MensajeAnulacion
		{
			get { return vnsMensajeAnulacion; }
			set { vnsMensajeAnulacion = value; }
		}
		private String vnsHashCPEAnula;
		public String HashCPEAnula
		{
			get { return vnsHashCPEAnula; }
			set { vnsHashCPEAnula = value; }
		}
		private String vnsHashCDRAnula;
		public String HashCDRAnula
		{
			get { return vnsHashCDRAnula; }
			set { vnsHashCDRAnula = value; }
		}
		/// <summary>
		/// Null until set; nothing requires it to be filled when the other Anula fields are.
		/// </summary>
		private String vnsNroTicketAnula;
		public String NroTicketAnula
		{
			get { return vnsNroTicketAnula; }
			set { vnsNroTicketAnula = value; }
		}
		private DateTime vndFechaAlta;
		public DateTime FechaAlta
		{
			get { return vndFechaAlta; }
			set { vndFechaAlta = value; }
		}
		private DateTime vndFechaUltMod;
		public DateTime FechaUltMod
		{
			get { return vndFechaUltMod; }
			set { vndFechaUltMod = value; }
		}
		/// <summary>
		/// User IDs are String here but Int32 in uspCombinacionCopiarPegar, so passing values
		/// between them needs conversion.
		/// </summary>
		private String vnsUsuarioAltaID;
		public String UsuarioAltaID
		{
			get { return vnsUsuarioAltaID; }
			set { vnsUsuarioAltaID = value; }
		}
		private String vnsUsuarioModID;
		public String UsuarioModID
		{
			get { return vnsUsuarioModID; }
			set { vnsUsuarioModID = value; }
		}
		private Int16 vniSucursalID;
		public Int16 SucursalID
		{
			get { return vniSucursalID; }
			set { vniSucursalID = value; }
		}
		/// <summary>
		/// EmpresaID is a String here, not Int32 as in uspDHBGetMatriculasAll.
		/// </summary>
		private String vnsEmpresaID;
		public String EmpresaID
		{
			get { return vnsEmpresaID; }
			set { vnsEmpresaID = value; }
		}
	}
}
