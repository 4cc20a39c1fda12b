/*
 * Holds one lesson record: its identifying keys, an ordering value, a title, file name and
 * extension, a bank flag, a state code and audit stamps. It also links to its Materia and to child
 * LeccionDesarrollo, Quiz and Tarea lists. LeccionDesarrollo, Quiz and Tarea are also reachable
 * from each LeccionDesarrollo, but nothing here keeps the two paths consistent.
 */
namespace PeldeZa
{
    using System;
    using System.Collections.Generic;

    
    public class Leccion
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
        public string ArchivoLeccion { get; set; }
        public string ExtensionArchivo { get; set; }
        public bool BancoLeccion { get; set; }
        public string EstadoID { get; set; }
        public System.DateTime FechaAlta { get; set; }
        public System.DateTime FechaUltMod { get; set; }
        public int UsuarioAltaID { get; set; }
        public int UsuarioModID { get; set; }
        public string EmpresaID { get; set; }
    
        /// <summary>
        /// Not set by the constructor, so it stays null until a caller assigns it.
        /// </summary>
        public Materia Materia { get; set; }
        public List<LeccionDesarrollo> LeccionDesarrollo { get; set; }
        public List<Quiz> Quiz { get; set; }
        public List<Tarea> Tarea { get; set; }



        /// <summary>
        /// Starts all three child lists empty so callers can add items without a null check; the
        /// public setters can still replace them or set them to null.
        /// </summary>
        public Leccion()
        {
            LeccionDesarrollo = new List<LeccionDesarrollo>();
            Quiz = new List<Quiz>();
            Tarea = new List<Tarea>();
        }
    }
}
