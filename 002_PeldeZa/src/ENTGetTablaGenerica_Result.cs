/*
 * Holds one entry of a generic lookup table as plain properties: codes, description, two value
 * strings, order and visibility.
 */
namespace PeldeZa
{
    public class ENTGetTablaGenerica_Result
    {
        public bool CampoTitulo { get; set; }
        public string Identificador { get; set; }
        public string CampoID { get; set; }
        public string Descripcion { get; set; }
        public string Valor { get; set; }
        public string Valor2 { get; set; }
        /// <summary>
        /// Orden is a byte, so it ranges from 0 to 255.
        /// </summary>
        public byte Orden { get; set; }
        public string DescripcionAux { get; set; }
        public bool Visible { get; set; }
        public string TipoObjetoID { get; set; }
        public string EmpresaID { get; set; }
    }
}
