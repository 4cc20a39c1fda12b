/*
 * Holds a task linked by lesson, grade-register and criterion IDs, with a flag and a start/end
 * window for dates and its per-student entries. The constructor seeds an empty TareaAlumno list so
 * callers can add entries without a null check.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
namespace PeldeZa
{
    public class Tarea
    {
        /// <summary>
        /// Constructor Tarea
        /// </summary>        
        public Tarea()
        {
            // Starts empty rather than null, so iteration and Add work on a new object; the public
            // setter can still replace it with null.
            TareaAlumno = new List<TareaAlumno>();
        }
        public int TareaID { get; set; }
        public int LeccionID { get; set; }
        public int LeccionDesarrolloID { get; set; }
        public int RegistroNotasID { get; set; }
        public int CriterioID { get; set; }
        public String TituloTarea { get; set; }
        public String DescripcionTarea { get; set; }
        public bool Calificable { get; set; }
        public bool RestringirFecha { get; set; }
        public DateTime FechaHoraInicio { get; set; }
        public DateTime FechaHoraFin { get; set; }
        public bool BancoTarea { get; set; }
        public DateTime FechaAlta { get; set; }
        public DateTime FechaUltMod { get; set; }
        public int UsuarioAltaID { get; set; }
        public int UsuarioModID { get; set; }
        public String EmpresaID { get; set; }
        public CriterioNota CriterioNota { get; set; }
        public List<TareaAlumno> TareaAlumno { get; set; }
    }
}
