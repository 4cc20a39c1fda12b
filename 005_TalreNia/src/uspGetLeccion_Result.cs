/*
 * Represents one lesson record as settable properties with no behaviour; identifiers use narrow
 * numeric types, such as byte for semester and shift and short for period and subject.
 */
namespace TalreNia
{
    using System;
    
    public partial class uspGetLeccion_Result
    {
        public int LeccionID { get; set; }
        public Nullable<short> PensunID { get; set; }
        public Nullable<int> PlanEstudiosID { get; set; }
        public Nullable<short> PeriodoID { get; set; }
        public Nullable<short> CarreraID { get; set; }
        public Nullable<byte> SemestreID { get; set; }
        public Nullable<short> MateriaID { get; set; }
        /// <summary>
        /// Byte-typed, so only values 0 to 255 fit.
        /// </summary>
        public Nullable<byte> TurnoID { get; set; }
        public string SeccionID { get; set; }
        public Nullable<int> DocenteID { get; set; }
        public short OrdenID { get; set; }
        public string TituloLeccion { get; set; }
        public Nullable<System.DateTime> FechaAlta { get; set; }
        public string EstadoID { get; set; }
        /// <summary>
        /// The three file fields are separate strings; nothing keeps name, original name and
        /// extension consistent with each other.
        /// </summary>
        public string NombreArchivo { get; set; }
        public string NombreArchivoOriginal { get; set; }
        public string ExtensionArchivo { get; set; }
    }
}
