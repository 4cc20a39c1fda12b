/*
 * Holds one flat record of numeric keys, a title, a flag, a date and three file-name strings as
 * settable properties with no behavior.
 */
namespace PeldeZa
{
    using System;
    
    public class uspGetLeccion
    {
        public int LeccionID { get; set; }
        public short PensunID { get; set; }
        public int PlanEstudiosID { get; set; }
        public short PeriodoID { get; set; }
        public short CarreraID { get; set; }
        /// <summary>
        /// SemestreID and TurnoID are bytes, limited to 0 through 255, while the other numeric keys
        /// use short or int.
        /// </summary>
        public byte SemestreID { get; set; }
        public short MateriaID { get; set; }
        public byte TurnoID { get; set; }
        public string SeccionID { get; set; }
        public int DocenteID { get; set; }
        public short OrdenID { get; set; }
        public string TituloLeccion { get; set; }
        /// <summary>
        /// BancoLeccion reads false when never set.
        /// </summary>
        public bool BancoLeccion { get; set; }
        public System.DateTime FechaAlta { get; set; }
        public string EstadoID { get; set; }
        public string NombreArchivo { get; set; }
        public string NombreArchivoOriginal { get; set; }
        public string ExtensionArchivo { get; set; }
    }
}
