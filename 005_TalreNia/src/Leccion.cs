/*
 * Holds one Leccion: its place in a study plan through PensunID, PeriodoID, CarreraID, MateriaID
 * and related keys, its DocenteID, title and attached file, plus audit fields. It links to one
 * Materia and owns three collections, Quiz, LeccionDesarrollo and Tarea, which the constructor
 * starts empty.
 */
namespace TalreNia
{
    using System;
    using System.Collections.Generic;
    
    public partial class Leccion
    {
        public Leccion()
        {
            this.Quiz = new HashSet<Quiz>();
            this.LeccionDesarrollo = new HashSet<LeccionDesarrollo>();
            this.Tarea = new HashSet<Tarea>();
        }
    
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
        /// OrdenID is the only non-nullable field besides LeccionID, so it reads as 0 when never
        /// set.
        /// </summary>
        public short OrdenID { get; set; }
        public string TituloLeccion { get; set; }
        public string ArchivoLeccion { get; set; }
        public string ExtensionArchivo { get; set; }
        public string EstadoID { get; set; }
        public Nullable<System.DateTime> FechaAlta { get; set; }
        public Nullable<System.DateTime> FechaUltMod { get; set; }
        /// <summary>
        /// Unlike UsuarioAltaID in the other records here, which is a string, this one is a
        /// nullable int.
        /// </summary>
        public Nullable<int> UsuarioAltaID { get; set; }
        public Nullable<int> UsuarioModID { get; set; }
        public string EmpresaID { get; set; }
    
        public virtual Materia Materia { get; set; }
        public virtual ICollection<Quiz> Quiz { get; set; }
        public virtual ICollection<LeccionDesarrollo> LeccionDesarrollo { get; set; }
        public virtual ICollection<Tarea> Tarea { get; set; }
    }
}
