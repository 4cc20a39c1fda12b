/*
 * Holds one development section of a lesson: its own key, the owning LeccionID, a title, a link
 * back to its Leccion, and its own Quiz and Tarea lists.
 */
namespace PeldeZa
{
    using System.Collections.Generic;

    public class LeccionDesarrollo
    {
        public int LeccionDesarrolloID { get; set; }
        public int LeccionID { get; set; }
        public string TituloDesarrollo { get; set; }

        /// <summary>
        /// Left null until assigned; nothing ties it to the value in LeccionID.
        /// </summary>
        public Leccion Leccion { get; set; }
        public List<Quiz> Quiz { get; set; }
        public List<Tarea> Tarea { get; set; }

        /// <summary>
        /// Constructor: inicializa las listas Quiz y Tarea.
        /// </summary>
        public LeccionDesarrollo()
        {
            Quiz = new List<Quiz>();
            Tarea = new List<Tarea>();
        }
    }
}
