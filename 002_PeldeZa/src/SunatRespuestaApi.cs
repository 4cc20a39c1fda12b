/*
 * Holds one reply as eight settable strings (a code and description, three paths, a hash and two
 * Base64 fields), with no logic.
 */
using PeldeZa;
namespace PeldeZa
{
    /// <summary>
    /// respuesta de SUNAT
    /// </summary>
    public class SunatRespuestaApi
    {
        /// <summary>
        /// Constructor SunatRespuestaApi
        /// </summary>		
        public SunatRespuestaApi() { }
        public string respuesta_sunat_codigo { get; set; }
        public string respuesta_sunat_descripcion { get; set; }
        public string ruta_xml { get; set; }
        public string ruta_cdr { get; set; }
        public string ruta_pdf { get; set; }
        public string codigo_hash { get; set; }
        /// <summary>
        /// Both Base64 fields are plain strings; nothing here checks or decodes their content.
        /// </summary>
        public string xml_base_64 { get; set; }
        public string cdr_base_64 { get; set; }
    }
}
