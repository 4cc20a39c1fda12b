/*
 * Asks the billing service for the status of a document's cancellation (operation
 * "consultar_anulacion") and returns the service's answer. The document type's government code
 * picks the service's numeric voucher type, and the series and number come from the header. The
 * request is serialized to JSON and posted with the company's API address and token. The reply
 * becomes either the full response or, when it carries errors, a response holding only those
 * errors as JSON text.
 */
using System;
using System.Text;
using System.Data.SqlClient;
using System.Data;
using System.Security.Cryptography;

using Newtonsoft.Json;

using Newtonsoft.Json.Linq;

using PeldeZa;
using System.Transactions;
using System.Data.Entity;
namespace AppNeg
{
public partial class NubeFacT
{
public Respuesta mpConsulatEnvioBajaNubefact(CPE.DATOSEMPRESA datosEmpresa, ENTGetIngresoEgresoElectronico_Result cabecera)
{
CNSistema soSistema = new CNSistema(appSession);

CNTipoDocumento soTipoDocumento = new CNTipoDocumento(appSession);
Respuesta retorno = new Respuesta();
ENTTipoDocumento beanTipoDocumento = soTipoDocumento.mpObtenerTipoDocumento(cabecera.TipoDocumentoID);

dynamic resultado;
Invoice registro = new Invoice();
registro.operacion = "consultar_anulacion";
// Codes "01", "03", "07" and "08" map to voucher types 1 to 4; for example "07" gives 3. Any other
// code leaves tipo_de_comprobante unset.
switch (Convert.ToString(beanTipoDocumento.TipoDocumentoGob))
{
case "01":
registro.tipo_de_comprobante = 1;
break;
case "03":
registro.tipo_de_comprobante = 2;
break;
case "07":
registro.tipo_de_comprobante = 3;
break;
case "08":
registro.tipo_de_comprobante = 4;
break;
}

registro.serie = cabecera.SerieDoc;
// Convert.ToInt32 throws if NumeroDoc is not numeric text, so a number such as "F001" stops the
// method here.
registro.numero = Convert.ToInt32(cabecera.NumeroDoc);
string json = JsonConvert.SerializeObject(registro, Newtonsoft.Json.Formatting.Indented);


Console.WriteLine(json);

string respuesta;
byte[] bytes;
String data;
bytes = System.Text.Encoding.Default.GetBytes(json);
data = System.Text.Encoding.UTF8.GetString(bytes);

respuesta = PostWithToken(datosEmpresa.SunatApi, data, datosEmpresa.SunatToken);

// The reply is read into a Respuesta but held as dynamic, so the errors check below is resolved at
// run time.
resultado = JsonConvert.DeserializeObject<Respuesta>(respuesta);

if (resultado.errors == null)
{ 
// retorno becomes the deserialized response object itself, so the caller gets every field the
// service sent.
retorno = resultado;
              retorno.tipo = resultado.tipo;
             retorno.serie =(resultado.serie);
retorno.numero = resultado.numero;
retorno.url = (resultado.url);
retorno.aceptada_por_sunat = resultado.aceptada_por_sunat;
retorno.sunat_description = (resultado.sunat_description);
retorno.sunat_note = (resultado.sunat_note);
retorno.sunat_responsecode = (resultado.sunat_responsecode);
retorno.sunat_soap_error = (resultado.sunat_soap_error);
retorno.pdf_zip_base64 = (resultado.pdf_zip_base64);
retorno.xml_zip_base64 = (resultado.xml_zip_base64);
retorno.cdr_zip_base64 = (resultado.cdr_zip_base64);
retorno.cadena_para_codigo_qr = (resultado.cadena_para_codigo_qr);
retorno.codigo_hash = (resultado.codigo_hash);
retorno.codigo_de_barras = (resultado.codigo_de_barras);
retorno.enlace = (resultado.enlace);
retorno.enlace_del_pdf = (resultado.enlace_del_pdf);
retorno.enlace_del_cdr = (resultado.enlace_del_cdr);
retorno.enlace_del_xml = (resultado.enlace_del_xml);
return retorno;

}
else
{
// On failure only the errors field is filled, as indented JSON text; the other fields stay at
// their defaults.
retorno.errors = JsonConvert.SerializeObject(resultado.errors, Newtonsoft.Json.Formatting.Indented);return retorno;
}
}
}
}
