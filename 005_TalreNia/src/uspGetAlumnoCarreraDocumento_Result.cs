/*
 * Holds one AlumnoCarreraDocumento row as settable properties with no behaviour. Only
 * AlumnoCarreraDocumentoID is non-nullable, so it reads 0 on a new instance, while the other IDs
 * and texts start null.
 */
namespace TalreNia
{
    using System;
    
    public class uspGetAlumnoCarreraDocumento_Result
    {
        public int AlumnoCarreraDocumentoID { get; set; }
        public Nullable<int> MatriculaID { get; set; }
        public Nullable<int> AlumnoID { get; set; }
        public Nullable<short> CarreraID { get; set; }
        public Nullable<short> DocumentoID { get; set; }
        /// <summary>
        /// Cantidad is a nullable byte, so it carries 0 to 255 or null.
        /// </summary>
        public Nullable<byte> Cantidad { get; set; }
        public string TipoReEnt { get; set; }
        public Nullable<System.DateTime> FechaRecEnt { get; set; }
        public string Observacion { get; set; }
        public string DescripcionDocumento { get; set; }
        public string DescriRecepcionEntrega { get; set; }
        public string NombresPersonalRegistro { get; set; }
    }
}
