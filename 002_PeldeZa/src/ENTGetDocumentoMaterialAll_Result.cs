/*
 * Holds one document or material entry with its object type, account and article IDs, a default
 * quantity and a required flag. Two booleans, Seleccionado and DocumentacionCompleta, hold
 * selection and completeness state separately from the stored codes.
 */
namespace PeldeZa
{
    public class ENTGetDocumentoMaterialAll_Result
    {
        public ENTGetDocumentoMaterialAll_Result() { }

        public short DocumentoMaterialID { get; set; }
        public string TipoObjetoID { get; set; }
        public string TipoRecEnt { get; set; }
        public int CuentaID { get; set; }
        public int ArticuloID { get; set; }
        public string Descripcion { get; set; }
        /// <summary>
        /// A string flag rather than a bool; the class puts no limit on its values.
        /// </summary>
        public string ObligatorioSN { get; set; }
        public byte CantXDefecto { get; set; }
        public string EstadoID { get; set; }
        /// <summary>
        /// 1 for a document in use; the pending-documents report keeps only those.
        /// </summary>
        public long Estado { get; set; }
        public bool Seleccionado { get; set; }
        public bool DocumentacionCompleta { get; set; }
    }
}
