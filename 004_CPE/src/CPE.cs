/*
 * Data carriers for one electronic payment document: CPE holds the header, issuer, customer,
 * totals and references, with its lines in detalle and each line's extra properties in
 * adicional_detalle. CPEConfig reads a CPE in envio and GenerarSoloXML: the number fields name the
 * output file, COD_TIPO_DOCUMENTO picks which CrearXML piece writes the XML, CONTRA_FIRMA unlocks
 * the signing certificate, the SOL pair goes to ServiceSunat, and TIPO_PROCESO picks the service
 * address. Most text fields start as empty strings, so an unset one reads as "" rather than null.
 */
using System.Collections.Generic;

namespace CPE
{
    /// <summary>
    /// One line of a document. COD_TIPO_OPERACION is the IGV affectation code (10 taxed, 20
    /// exempt, 30 unaffected); the amounts may be left unset.
    /// </summary>
    public class CPE_DETALLE
    {
        /// <summary>
        /// Nothing here numbers the lines, so a line left unset keeps 0.
        /// </summary>
        public int ITEM { get; set; }
        public string CODIGO { get; set; } = string.Empty;
        public string COD_SUNAT { get; set; } = string.Empty;
        public string DESCRIPCION { get; set; } = string.Empty;
        public string UNIDAD_MEDIDA { get; set; } = string.Empty;
        public string COD_TIPO_OPERACION { get; set; } = string.Empty;
        public string PRECIO_TIPO_CODIGO { get; set; } = string.Empty;
        public string TIPO_ISC { get; set; } = string.Empty;
        public int FLG_ICBPER { get; set; }
        /// <summary>
        /// These amounts are nullable, unlike the document totals. In C# adding a null decimal?
        /// gives null, so summing IMPORTE over three lines where one is unset yields null, not the
        /// total of the other two.
        /// </summary>
        public decimal? CANTIDAD { get; set; }
        public decimal? PRECIO { get; set; }
        public decimal? PRECIO_SIN_IMPUESTO { get; set; }
        public decimal? IMPORTE { get; set; }
        public decimal? SUB_TOTAL { get; set; }
        public decimal? IGV { get; set; }
        public decimal? ISC { get; set; }
        public decimal? BI_ISC { get; set; }
        public decimal? POR_ISC { get; set; }
        public decimal? IMPORTE_BP { get; set; }
        public decimal? IMPUESTO_BP { get; set; }
        /// <summary>
        /// Starts as an empty list, so properties can be added without creating it; an empty list
        /// means the line has none.
        /// </summary>
        public List<CPE_DETALLE_ADICIONAL> adicional_detalle { get; set; } = new List<CPE_DETALLE_ADICIONAL>();
    }

    /// <summary>
    /// A property of an item (catalogue 55): its name, code and value.
    /// </summary>
    public class CPE_DETALLE_ADICIONAL
    {
        /// <summary>
        /// Unlike the line's text fields, these have no initial value and stay null until set.
        /// </summary>
        public string NOMBRE { get; set; }
        public string CODIGO { get; set; }
        public string VALOR { get; set; }
    }
}

namespace CPE.Clases.CPE
{
    /// <summary>
    /// One invoice, boleta, credit or debit note as CrearXML writes it: issuer, customer, totals,
    /// references, the SOL credentials and the lines. Dates travel as yyyy-MM-dd text and codes as
    /// the authority's catalogue codes. TIPO_PROCESO is 1 production, 2 homologation, 3 test.
    /// </summary>
    public class CPE : CPE_BASE
    {
        /// <summary>
        /// CPEConfig.mpUrl picks the production address only for 1; 2, 3 and the 0 of an unset
        /// value all get the test address.
        /// </summary>
        public int TIPO_PROCESO { get; set; }
        /// <summary>
        /// Passed unchanged to ServiceSunat.Envio; unlike most text fields here, these and
        /// CONTRA_FIRMA start null.
        /// </summary>
        public string USUARIO_SOL_EMPRESA { get; set; }
        public string PASS_SOL_EMPRESA { get; set; }
        /// <summary>
        /// Password of the certificate at XERT_RUTA_FIRMA, handed to the signer as contra_Firma.
        /// </summary>
        public string CONTRA_FIRMA { get; set; }

        public string TIPO_OPERACION { get; set; } = string.Empty;
        /// <summary>
        /// "07" is written by CrearXML.CPE_NC1, "08" by CPE_ND, and any other value ("01", "03" or
        /// empty) by CPE1; it is also the second part of the file name.
        /// </summary>
        public string COD_TIPO_DOCUMENTO { get; set; } = string.Empty;
        /// <summary>
        /// Joined after the RUC and type to name both files: with RUC 20123456789 and type "01",
        /// "F001-123" gives 20123456789-01-F001-123.xml and the receipt
        /// R-20123456789-01-F001-123.xml.
        /// </summary>
        public string NRO_COMPROBANTE { get; set; } = string.Empty;
        public string FECHA_DOCUMENTO { get; set; } = string.Empty;
        public string FECHA_VTO { get; set; } = string.Empty;
        public string COD_MONEDA { get; set; } = string.Empty;
        public string TOTAL_LETRAS { get; set; } = string.Empty;
        public string COD_LEYENDA { get; set; } = string.Empty;
        public string DESCRIPCION_LEYENDA { get; set; } = string.Empty;
        public string NRO_GUIA_REMISION { get; set; } = string.Empty;
        public string FECHA_GUIA_REMISION { get; set; } = string.Empty;
        public string COD_GUIA_REMISION { get; set; } = string.Empty;
        public string NRO_OTR_COMPROBANTE { get; set; } = string.Empty;
        public string COD_OTR_COMPROBANTE { get; set; } = string.Empty;
        public string PLACA_VEHICULO { get; set; } = string.Empty;
        public string COD_MEDIO_PAGO { get; set; } = string.Empty;
        public string CTA_BANCARIA_BN { get; set; } = string.Empty;
        public string CODIGO_DETRACCION { get; set; } = string.Empty;

        public string TIPO_COMPROBANTE_MODIFICA { get; set; } = string.Empty;
        public string NRO_DOCUMENTO_MODIFICA { get; set; } = string.Empty;
        public string COD_TIPO_MOTIVO { get; set; } = string.Empty;
        public string DESCRIPCION_MOTIVO { get; set; } = string.Empty;

        public int FLG_REGU_ANTICIPO { get; set; }
        public string NRO_COMPROBANTE_REF_ANT { get; set; } = string.Empty;
        public string TIPO_DOCUMENTO_EMP_REGU_ANT { get; set; } = string.Empty;
        public string NRO_DOCUMENTO_EMP_REGU_ANT { get; set; } = string.Empty;
        public decimal MONTO_REGU_ANTICIPO { get; set; }
        public decimal MONTO_REGU_ANTICIPO_TOTAL { get; set; }

        public string NRO_DOCUMENTO_CLIENTE { get; set; } = string.Empty;
        public string RAZON_SOCIAL_CLIENTE { get; set; } = string.Empty;
        public string TIPO_DOCUMENTO_CLIENTE { get; set; } = string.Empty;
        public string DIRECCION_CLIENTE { get; set; } = string.Empty;
        public string CIUDAD_CLIENTE { get; set; } = string.Empty;
        public string COD_PAIS_CLIENTE { get; set; } = string.Empty;
        public string COD_UBIGEO_CLIENTE { get; set; } = string.Empty;
        public string DEPARTAMENTO_CLIENTE { get; set; } = string.Empty;
        public string PROVINCIA_CLIENTE { get; set; } = string.Empty;
        public string DISTRITO_CLIENTE { get; set; } = string.Empty;

        public string NRO_DOCUMENTO_EMPRESA { get; set; } = string.Empty;
        public string TIPO_DOCUMENTO_EMPRESA { get; set; } = string.Empty;
        public string NOMBRE_COMERCIAL_EMPRESA { get; set; } = string.Empty;
        public string CODIGO_UBIGEO_EMPRESA { get; set; } = string.Empty;
        public string DIRECCION_EMPRESA { get; set; } = string.Empty;
        public string DEPARTAMENTO_EMPRESA { get; set; } = string.Empty;
        public string PROVINCIA_EMPRESA { get; set; } = string.Empty;
        public string DISTRITO_EMPRESA { get; set; } = string.Empty;
        public string CODIGO_PAIS_EMPRESA { get; set; } = string.Empty;
        public string RAZON_SOCIAL_EMPRESA { get; set; } = string.Empty;
        public string CONTACTO_EMPRESA { get; set; } = string.Empty;

        /// <summary>
        /// Totals are plain decimals starting at 0, so a total left unset cannot be told apart from
        /// a real zero.
        /// </summary>
        public decimal SUB_TOTAL { get; set; }
        public decimal POR_IGV { get; set; }
        public decimal TOTAL_IGV { get; set; }
        public decimal TOTAL_ISC { get; set; }
        public decimal BI_ISC { get; set; }
        public decimal TOTAL_OTR_IMP { get; set; }
        public decimal TOTAL_IMPUESTOS { get; set; }
        public decimal TOTAL { get; set; }
        public decimal TOTAL_COBRAR { get; set; }
        public decimal TOTAL_GRAVADAS { get; set; }
        public decimal TOTAL_EXONERADAS { get; set; }
        public decimal TOTAL_INAFECTA { get; set; }
        public decimal TOTAL_GRATUITAS { get; set; }
        public decimal TOTAL_EXPORTACION { get; set; }
        public decimal TOTAL_DESCUENTO { get; set; }
        public decimal ICBP { get; set; }
        public decimal POR_DETRACCION { get; set; }
        public decimal TOTAL_DETRACCIONES { get; set; }
        public decimal POR_PERCEPCIONES { get; set; }
        public decimal BI_PERCEPCIONES { get; set; }
        public decimal TOTAL_PERCEPCIONES { get; set; }
        public decimal SUB_TOTAL_PERCEPCIONES { get; set; }
        public decimal POR_RETENCIONES { get; set; }
        public decimal BI_RETENCIONES { get; set; }
        public decimal TOTAL_RETENCIONES { get; set; }
        public decimal BI_RECARGO_CONSUMO { get; set; }
        public decimal TOTAL_RECARGO_CONSUMO { get; set; }

        /// <summary>
        /// Starts empty, so lines are added with detalle.Add; assigning null would make any foreach
        /// over it throw.
        /// </summary>
        public List<CPE_DETALLE> detalle { get; set; } = new List<CPE_DETALLE>();
        /// <summary>
        /// Payment-form entries, also starting as an empty list.
        /// </summary>
        public List<CPE_FORMA_PAGO> detalle_forma_pago { get; set; } = new List<CPE_FORMA_PAGO>();
    }
}
