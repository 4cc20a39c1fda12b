/*
 * A data holder for one assignment-style record tied to several parent ids, with an optional start
 * and end time. It has matching virtual references and a TareaAlumno child collection. The ids and
 * references are independent properties and are not synced by this class.
 */
using System;
using System.Collections.Generic;

namespace TalreNia
{
    public class Tarea
    {
        public int TareaID { get; set; }

        /// <summary>
        /// This is a non-nullable int, so a new instance has 0 until it is set, unlike the nullable
        /// ids below.
        /// </summary>
        public int LeccionID { get; set; }

        public int? LeccionDesarrolloID { get; set; }

        public int? RegistroNotasID { get; set; }

        public int? CriterioID { get; set; }

        public string TituloTarea { get; set; }

        public string DescripcionTarea { get; set; }

        public bool? Calificable { get; set; }

        public bool? RestringirFecha { get; set; }

        public DateTime? FechaHoraInicio { get; set; }

        /// <summary>
        /// Nothing here requires FechaHoraFin to follow FechaHoraInicio or ties either to
        /// RestringirFecha.
        /// </summary>
        public DateTime? FechaHoraFin { get; set; }

        public DateTime? FechaAlta { get; set; }

        public DateTime? FechaUltMod { get; set; }

        public int? UsuarioAltaID { get; set; }

        public int? UsuarioModID { get; set; }

        public string EmpresaID { get; set; }

        public virtual CriterioNota CriterioNota { get; set; }

        public virtual RegistroNota RegistroNota { get; set; }

        public virtual Leccion Leccion { get; set; }

        public virtual LeccionDesarrollo LeccionDesarrollo { get; set; }

        /// <summary>
        /// This starts as an empty HashSet, so adding to it needs no null check on a new instance.
        /// </summary>
        public virtual ICollection<TareaAlumno> TareaAlumno { get; set; } = new HashSet<TareaAlumno>();
    }
}
