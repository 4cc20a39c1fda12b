/*
 * Flat row pairing a record ID and a session date with a subject's ID and name, plus a bool flag.
 * Values pass through unchecked get/set properties.
 */
using System;

namespace PeldeZa
{
    public class MateriasAsistenciaAusencia
    {
        private int registroAsistenciaDetalleID;
        private DateTime fechaSesion;
        private short materiaID;
        private string nombreMateria;
        /// <summary>
        /// Held as a string rather than a number, so any summing needs parsing and a guard against
        /// null or non-numeric text.
        /// </summary>
        private string horasAsistidas;
        /// <summary>
        /// A bool starts false until set.
        /// </summary>
        private bool seleccionarSN;
        public int RegistroAsistenciaDetalleID { get => registroAsistenciaDetalleID; set => registroAsistenciaDetalleID = value; }
        public DateTime FechaSesion { get => fechaSesion; set => fechaSesion = value; }
        public short MateriaID { get => materiaID; set => materiaID = value; }
        public string NombreMateria { get => nombreMateria; set => nombreMateria = value; }
        public string HorasAsistidas { get => horasAsistidas; set => horasAsistidas = value; }
        public bool SeleccionarSN { get => seleccionarSN; set => seleccionarSN = value; }
    }

}
