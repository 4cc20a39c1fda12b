/*
 * Stores where one labelled field is printed for a document type: sheet, row, column, X/Y
 * position, font size and bold flag. Every layout value is nullable, so any may be left unset.
 */
namespace TalreNia
{
    using System;
    
    public partial class DocCoordenadas
    {
        public int DocCoordenadasID { get; set; }
        public string TipoCabeceraDetalleID { get; set; }
        public string TipoDocumentoID { get; set; }
        public string Etiqueta { get; set; }
        public Nullable<short> NroHoja { get; set; }
        public Nullable<int> NroFila { get; set; }
        public Nullable<int> NroCol { get; set; }
        public Nullable<int> PosX { get; set; }
        public Nullable<int> PosY { get; set; }
        public Nullable<byte> TamanioLetra { get; set; }
        /// <summary>
        /// A nullable bool has three states: true, false or null (not set).
        /// </summary>
        public Nullable<bool> NegritaSN { get; set; }
        public Nullable<short> SucursalID { get; set; }
        public string EmpresaID { get; set; }
    }
}
