/*
 * Holds the same fields as uspGetLeccion except BancoLeccion, plus LeccionDesarrolloID and
 * TituloDesarrollo, as one flat settable record; the two classes share no base type, so a change
 * to one is not carried into the other.
 */
namespace PeldeZa
{
    using System;
    
    public class uspGetLeccionDesarrollo
    {
        public int LeccionID { get; set; }
        public short PensunID { get; set; }
        public int PlanEstudiosID { get; set; }
        public short PeriodoID { get; set; }
        public short CarreraID { get; set; }
        public byte SemestreID { get; set; }
        public short MateriaID { get; set; }
        public byte TurnoID { get; set; }
        public string SeccionID { get; set; }
        public int DocenteID { get; set; }
        public short OrdenID { get; set; }
        public string TituloLeccion { get; set; }
        /// <summary>
        /// FechaAlta is non-nullable, so an unset value reads as DateTime.MinValue.
        /// </summary>
        public System.DateTime FechaAlta { get; set; }
        public string EstadoID { get; set; }
        public string NombreArchivo { get; set; }
        public string NombreArchivoOriginal { get; set; }
        public string ExtensionArchivo { get; set; }
        public int LeccionDesarrolloID { get; set; }
        public string TituloDesarrollo { get; set; }
    }
}
