/*
 * Describes one development step of a lesson, tied to it by LeccionID and the Leccion reference.
 */
using System.Collections.Generic;

namespace TalreNia
{
    public class LeccionDesarrollo
    {
        /// <summary>
        /// Empty sets let callers add quizzes and tasks without a null check.
        /// </summary>
        public LeccionDesarrollo()
        {
            this.Quiz = new HashSet<Quiz>();
            this.Tarea = new HashSet<Tarea>();
        }

        public int LeccionDesarrolloID { get; set; }
        public int LeccionID { get; set; }
        public string TituloDesarrollo { get; set; }

        public virtual Leccion Leccion { get; set; }
        public virtual ICollection<Quiz> Quiz { get; set; }
        public virtual ICollection<Tarea> Tarea { get; set; }
    }
}
