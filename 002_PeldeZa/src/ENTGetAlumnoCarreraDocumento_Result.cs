/*
 * A logic-free record of auto-properties for one document entry tied to an enrollment, a student
 * and a career. It carries flags and text fields next to the ids.
 */
namespace PeldeZa
{
    using System;
    
    public class ENTGetAlumnoCarreraDocumento_Result
    {
        public int AlumnoCarreraDocumentoID { get; set; }
        public int MatriculaID { get; set; }
        public int AlumnoID { get; set; }
        public short CarreraID { get; set; }
        public short DocumentoID { get; set; }
        /// <summary>
        /// Cantidad is a byte, so it holds only 0 to 255.
        /// </summary>
        public byte Cantidad { get; set; }
        public string TipoReEnt { get; set; }
        /// <summary>
        /// This date is nullable, so it stays null when no value is assigned.
        /// </summary>
        public Nullable<System.DateTime> FechaRecEnt { get; set; }
        public string Observacion { get; set; }
        public string DescripcionDocumento { get; set; }
        public string DescriRecepcionEntrega { get; set; }
        public string NombresPersonalRegistro { get; set; }
        /// <summary>
        /// These bool flags are non-nullable, so they are false until assigned.
        /// </summary>
        public bool Seleccionado { get; set; }
        public bool DocumentacionCompleta { get; set; }
        public bool Obligatorio { get; set; }
        public bool ObligatorioExtremo { get; set; }
        public bool MatriculaLibre { get; set; }
        public string CateDocClave { get; set; }
    }
}
