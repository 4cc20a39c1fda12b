namespace AppNeg
{
    /// <summary>
    /// Reply of the electronic-invoicing service to a send, query or cancellation, as its JSON
    /// names the fields; errors holds the service's error list when it refused the request.
    /// </summary>
    public class Respuesta
    {
        public int? tipo { get; set; }
        public string serie { get; set; }
        public int? numero { get; set; }
        public string url { get; set; }
        public bool? aceptada_por_sunat { get; set; }
        public string sunat_description { get; set; }
        public string sunat_note { get; set; }
        public string sunat_responsecode { get; set; }
        public string sunat_soap_error { get; set; }
        public string pdf_zip_base64 { get; set; }
        public string xml_zip_base64 { get; set; }
        public string cdr_zip_base64 { get; set; }
        public string cadena_para_codigo_qr { get; set; }
        public string codigo_hash { get; set; }
        public string codigo_de_barras { get; set; }
        public string enlace { get; set; }
        public string enlace_del_pdf { get; set; }
        public string enlace_del_cdr { get; set; }
        public string enlace_del_xml { get; set; }
        public string errors { get; set; }
        //Datos propios, no vienen del servicio
        public bool aceptada_por_proveedor { get; set; }
        public string mensaje_respuesta_sunat { get; set; }
    }

    /// <summary>
    /// One line of a document sent to the electronic-invoicing service.
    /// </summary>
    public class Items
    {
        public string unidad_de_medida { get; set; }
        public string codigo { get; set; }
        public string descripcion { get; set; }
        public decimal cantidad { get; set; }
        public decimal valor_unitario { get; set; }
        public decimal precio_unitario { get; set; }
        public decimal subtotal { get; set; }
        public int tipo_de_igv { get; set; }
        public decimal igv { get; set; }
        public decimal total { get; set; }
    }

    /// <summary>
    /// Dispatch guide referred to by a document sent to the electronic-invoicing service; no
    /// document sent here refers to one.
    /// </summary>
    public class Guias
    {
    }
}
