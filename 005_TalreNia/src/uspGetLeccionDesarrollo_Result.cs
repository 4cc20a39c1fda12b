/*
 * Plain data holder for a lesson row joined with a development entry; it repeats the lesson fields
 * of uspGetLeccion_Result and adds LeccionDesarrolloID and TituloDesarrollo.
 */
namespace TalreNia
{
    using System;
    
    public partial class uspGetLeccionDesarrollo_Result
    {
        public int LeccionID { get; set; }
        public Nullable<short> PensunID { get; set; }
        public Nullable<int> PlanEstudiosID { get; set; }
        public Nullable<short> PeriodoID { get; set; }
        public Nullable<short> CarreraID { get; set; }
        public Nullable<byte> SemestreID { get; set; }
        public Nullable<short> MateriaID { get; set; }
        public Nullable<byte> TurnoID { get; set; }
        public string SeccionID { get; set; }
        public Nullable<int> DocenteID { get; set; }
        /// <summary>
        /// OrdenID is a non-nullable short, so an unset value reads 0 rather than null.
        /// </summary>
        public short OrdenID { get; set; }
        public string TituloLeccion { get; set; }
        public Nullable<System.DateTime> FechaAlta { get; set; }
        public string EstadoID { get; set; }
        public string NombreArchivo { get; set; }
        public string NombreArchivoOriginal { get; set; }
        public string ExtensionArchivo { get; set; }
        /// <summary>
        /// Non-nullable int like LeccionID, so a row carries a number here even when no development
        /// value was set, defaulting to 0.
        /// </summary>
        public int LeccionDesarrolloID { get; set; }
        public string TituloDesarrollo { get; set; }
    }
}
