/*
 * Holds one record as settable properties with no methods, checks or shared state, so members can
 * be set in any order.
 */
using System;

namespace PeldeZa
{
    public class uspGetPostulanteDocumento
    {
        public int PostulanteDocumentoID { get; set; }
        public short AdmisionID { get; set; }
        public int PostulanteID { get; set; }
        public short CarreraID { get; set; }
        public Int16 DocumentoID { get; set; }
        /// <summary>
        /// A byte, so only 0 to 255 fits.
        /// </summary>
        public Byte Cantidad { get; set; }
        public string TipoReEnt { get; set; }
        /// <summary>
        /// Null when no date is present.
        /// </summary>
        public Nullable<DateTime> FechaRecEnt { get; set; }
        public string Observacion { get; set; }
        public string DescripcionDocumento { get; set; }
        public string DescriRecepcionEntrega { get; set; }
        public string NombresPersonalRegistro { get; set; }
    }
}
