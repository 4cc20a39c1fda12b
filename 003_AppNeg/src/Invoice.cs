/*
 * Holds the data for one invoice-type document as a plain mutable object that other code fills in
 * and reads back. Every public property reads or writes its own private field directly, with no
 * validation, conversion or calculation, so values are stored exactly as they are set. Nothing is
 * derived inside the class: totals, tax amounts and line items are independent, and keeping them
 * consistent is up to the caller. Properties can be set in any order.
 */
namespace AppNeg
{
	using System;
	using System.Collections.Generic;

	/// <summary>
	/// Each member pairs a private field with a public property of the same name minus the leading
	/// underscore, so a new field also needs a matching get/set pair.
	/// </summary>
	public class Invoice
	{
		private string _operacion;
		/// <summary>
		/// Value-type fields such as this int start at 0 when never assigned, so an unset value
		/// looks the same as an explicit 0.
		/// </summary>
		private int _tipo_de_comprobante;
		private string _serie;
		private int _numero;
		private int _sunat_transaction;
		private string _motivo;
		private string _cliente_tipo_de_documento;
		private string _cliente_numero_de_documento;
		private string _cliente_denominacion;
		private string _cliente_direccion;
		private string _cliente_email;
		private string _cliente_email_1;
		private string _cliente_email_2;
		/// <summary>
		/// Unset DateTime fields stay at DateTime.MinValue rather than null, so code reading them
		/// cannot tell "not set" apart from that value.
		/// </summary>
		private DateTime _fecha_de_emision;
		private DateTime _fecha_de_vencimiento;
		private int _moneda;
		/// <summary>
		/// Fields typed as object accept any value, including null, numbers or strings, and start
		/// as null. Readers must check the runtime type before using one as a number.
		/// </summary>
		private object _tipo_de_cambio;
		/// <summary>
		/// Stored as a double, so a value such as 18 is kept as a binary floating-point number and
		/// nothing here rounds it.
		/// </summary>
		private double _porcentaje_de_igv;
		private object _descuento_global;
		private object _total_descuento;
		private object _total_anticipo;
		private object _total_gravada;
		private object _total_inafecta;
		private object _total_exonerada;
		private double _total_igv;
		private object _total_gratuita;
		private object _total_otros_cargos;
		/// <summary>
		/// The total is not computed from the items or the other totals. If total_igv is 18.0 and
		/// the gravada total is 100, nothing enforces that total is 118.0.
		/// </summary>
		private double _total;
		private object _percepcion_tipo;
		private object _percepcion_base_imponible;
		private object _total_percepcion;
		private object _total_incluido_percepcion;
		/// <summary>
		/// Bool fields default to false, so any flag that is never set behaves as switched off.
		/// </summary>
		private bool _detraccion;
		private string _observaciones;
		private object _documento_que_se_modifica_tipo;
		private string _documento_que_se_modifica_serie;
		private object _documento_que_se_modifica_numero;
		private object _tipo_de_nota_de_credito;
		private object _tipo_de_nota_de_debito;
		private bool _enviar_automaticamente_a_la_sunat;
		private bool _enviar_automaticamente_al_cliente;
		private string _codigo_unico;
		private string _condiciones_de_pago;
		private string _medio_de_pago;
		private string _placa_vehiculo;
		private string _orden_compra_servicio;
		private string _tabla_personalizada_codigo;
		private string _formato_de_pdf;
		/// <summary>
		/// Both list fields start as null, not as empty lists. Calling items.Add or guias.Add
		/// before assigning a list throws a NullReferenceException.
		/// </summary>
		private List<Items> _items;
		private List<Guias> _guias;

		/// <summary>
		/// The constructor does nothing, so every field keeps its language default until a property
		/// is assigned.
		/// </summary>
		public Invoice()
		{
		}

		public string operacion
		{
			get { return this._operacion; }
			set { this._operacion = value; }
		}

		public int tipo_de_comprobante
		{
			get { return this._tipo_de_comprobante; }
			set { this._tipo_de_comprobante = value; }
		}

		public string serie
		{
			get { return this._serie; }
			set { this._serie = value; }
		}

		public int numero
		{
			get { return this._numero; }
			set { this._numero = value; }
		}

		public int sunat_transaction
		{
			get { return this._sunat_transaction; }
			set { this._sunat_transaction = value; }
		}

		public string motivo
		{
			get { return this._motivo; }
			set { this._motivo = value; }
		}

		public string cliente_tipo_de_documento
		{
			get { return this._cliente_tipo_de_documento; }
			set { this._cliente_tipo_de_documento = value; }
		}

		public string cliente_numero_de_documento
		{
			get { return this._cliente_numero_de_documento; }
			set { this._cliente_numero_de_documento = value; }
		}

		public string cliente_denominacion
		{
			get { return this._cliente_denominacion; }
			set { this._cliente_denominacion = value; }
		}

		public string cliente_direccion
		{
			get { return this._cliente_direccion; }
			set { this._cliente_direccion = value; }
		}

		public string cliente_email
		{
			get { return this._cliente_email; }
			set { this._cliente_email = value; }
		}

		public string cliente_email_1
		{
			get { return this._cliente_email_1; }
			set { this._cliente_email_1 = value; }
		}

		public string cliente_email_2
		{
			get { return this._cliente_email_2; }
			set { this._cliente_email_2 = value; }
		}

		public DateTime fecha_de_emision
		{
			get { return this._fecha_de_emision; }
			set { this._fecha_de_emision = value; }
		}

		public DateTime fecha_de_vencimiento
		{
			get { return this._fecha_de_vencimiento; }
			set { this._fecha_de_vencimiento = value; }
		}

		public int moneda
		{
			get { return this._moneda; }
			set { this._moneda = value; }
		}

		/// <summary>
		/// Returns whatever object was last stored, or null if none was. A caller that expects a
		/// number must cast it or convert it.
		/// </summary>
		public object tipo_de_cambio
		{
			get { return this._tipo_de_cambio; }
			set { this._tipo_de_cambio = value; }
		}

		public double porcentaje_de_igv
		{
			get { return this._porcentaje_de_igv; }
			set { this._porcentaje_de_igv = value; }
		}

		public object descuento_global
		{
			get { return this._descuento_global; }
			set { this._descuento_global = value; }
		}

		public object total_descuento
		{
			get { return this._total_descuento; }
			set { this._total_descuento = value; }
		}

		public object total_anticipo
		{
			get { return this._total_anticipo; }
			set { this._total_anticipo = value; }
		}

		public object total_gravada
		{
			get { return this._total_gravada; }
			set { this._total_gravada = value; }
		}

		public object total_inafecta
		{
			get { return this._total_inafecta; }
			set { this._total_inafecta = value; }
		}

		public object total_exonerada
		{
			get { return this._total_exonerada; }
			set { this._total_exonerada = value; }
		}

		public double total_igv
		{
			get { return this._total_igv; }
			set { this._total_igv = value; }
		}

		public object total_gratuita
		{
			get { return this._total_gratuita; }
			set { this._total_gratuita = value; }
		}

		public object total_otros_cargos
		{
			get { return this._total_otros_cargos; }
			set { this._total_otros_cargos = value; }
		}

		/// <summary>
		/// Because this is a double, adding line amounts such as 0.1 and 0.2 can give
		/// 0.30000000000000004 unless the caller rounds before assigning.
		/// </summary>
		public double total
		{
			get { return this._total; }
			set { this._total = value; }
		}

		public object percepcion_tipo
		{
			get { return this._percepcion_tipo; }
			set { this._percepcion_tipo = value; }
		}

		public object percepcion_base_imponible
		{
			get { return this._percepcion_base_imponible; }
			set { this._percepcion_base_imponible = value; }
		}

		public object total_percepcion
		{
			get { return this._total_percepcion; }
			set { this._total_percepcion = value; }
		}

		public object total_incluido_percepcion
		{
			get { return this._total_incluido_percepcion; }
			set { this._total_incluido_percepcion = value; }
		}

		public bool detraccion
		{
			get { return this._detraccion; }
			set { this._detraccion = value; }
		}

		public string observaciones
		{
			get { return this._observaciones; }
			set { this._observaciones = value; }
		}

		public object documento_que_se_modifica_tipo
		{
			get { return this._documento_que_se_modifica_tipo; }
			set { this._documento_que_se_modifica_tipo = value; }
		}

		public string documento_que_se_modifica_serie
		{
			get { return this._documento_que_se_modifica_serie; }
			set { this._documento_que_se_modifica_serie = value; }
		}

		public object documento_que_se_modifica_numero
		{
			get { return this._documento_que_se_modifica_numero; }
			set { this._documento_que_se_modifica_numero = value; }
		}

		public object tipo_de_nota_de_credito
		{
			get { return this._tipo_de_nota_de_credito; }
			set { this._tipo_de_nota_de_credito = value; }
		}

		public object tipo_de_nota_de_debito
		{
			get { return this._tipo_de_nota_de_debito; }
			set { this._tipo_de_nota_de_debito = value; }
		}

		/// <summary>
		/// This flag and the next one are independent booleans, and the class never reads either of
		/// them itself.
		/// </summary>
		public bool enviar_automaticamente_a_la_sunat
		{
			get { return this._enviar_automaticamente_a_la_sunat; }
			set { this._enviar_automaticamente_a_la_sunat = value; }
		}

		public bool enviar_automaticamente_al_cliente
		{
			get { return this._enviar_automaticamente_al_cliente; }
			set { this._enviar_automaticamente_al_cliente = value; }
		}

		public string codigo_unico
		{
			get { return this._codigo_unico; }
			set { this._codigo_unico = value; }
		}

		public string condiciones_de_pago
		{
			get { return this._condiciones_de_pago; }
			set { this._condiciones_de_pago = value; }
		}

		public string medio_de_pago
		{
			get { return this._medio_de_pago; }
			set { this._medio_de_pago = value; }
		}

		public string placa_vehiculo
		{
			get { return this._placa_vehiculo; }
			set { this._placa_vehiculo = value; }
		}

		public string orden_compra_servicio
		{
			get { return this._orden_compra_servicio; }
			set { this._orden_compra_servicio = value; }
		}

		public string tabla_personalizada_codigo
		{
			get { return this._tabla_personalizada_codigo; }
			set { this._tabla_personalizada_codigo = value; }
		}

		public string formato_de_pdf
		{
			get { return this._formato_de_pdf; }
			set { this._formato_de_pdf = value; }
		}

		/// <summary>
		/// The setter stores the caller's list reference as is. Adding to or removing from that
		/// list afterwards changes what this property returns, and assigning null clears it.
		/// </summary>
		public List<Items> items
		{
			get { return this._items; }
			set { this._items = value; }
		}

		/// <summary>
		/// Works like items: the stored reference is shared with the caller, and the getter returns
		/// null until a list is assigned.
		/// </summary>
		public List<Guias> guias
		{
			get { return this._guias; }
			set { this._guias = value; }
		}
	}
}
