/*
 * Holds one entry's values in private fields exposed through plain get/set properties, with no
 * logic linking them; callers assign each property and read it back unchanged. Every member starts
 * at its type default, so FechaComienzo and FechaTermino read as DateTime.MinValue until set.
 */
using System;

namespace PeldeZa
{
    public class uspGetEncuestasAll
    {
        private int encuestaID;

        public int EncuestaID
        {
            get { return encuestaID; }
            set { encuestaID = value; }
        }

        private string nombreEncuesta;

        public string NombreEncuesta
        {
            get { return nombreEncuesta; }
            set { nombreEncuesta = value; }
        }

        private string tipoID;

        public string TipoID
        {
            get { return tipoID; }
            set { tipoID = value; }
        }

        private string instrucciones;

        public string Instrucciones
        {
            get { return instrucciones; }
            set { instrucciones = value; }
        }

        /// <summary>
        /// Nothing checks that FechaTermino falls on or after FechaComienzo, so an object whose
        /// dates run backwards is accepted as it is.
        /// </summary>
        private DateTime fechaComienzo;

        public DateTime FechaComienzo
        {
            get { return fechaComienzo; }
            set { fechaComienzo = value; }
        }

        private DateTime fechaTermino;

        public DateTime FechaTermino
        {
            get { return fechaTermino; }
            set { fechaTermino = value; }
        }

        private Int16 periodoID;

        public Int16 PeriodoID
        {
            get { return periodoID; }
            set { periodoID = value; }
        }

        private Int16 carreraID;

        public Int16 CarreraID
        {
            get { return carreraID; }
            set { carreraID = value; }
        }

        /// <summary>
        /// SemestreID and TurnoID are byte, range 0 to 255. In an unchecked context, (byte)300
        /// wraps to 44 instead of failing.
        /// </summary>
        private byte semestreID;

        public byte SemestreID
        {
            get { return semestreID; }
            set { semestreID = value; }
        }

        private Int16 materiaID;

        public Int16 MateriaID
        {
            get { return materiaID; }
            set { materiaID = value; }
        }

        private byte turnoID;

        public byte TurnoID
        {
            get { return turnoID; }
            set { turnoID = value; }
        }

        /// <summary>
        /// SeccionID is a string while the other IDs in this class are numeric.
        /// </summary>
        private string seccionID;

        public string SeccionID
        {
            get { return seccionID; }
            set { seccionID = value; }
        }

        private int docenteID;

        public int DocenteID
        {
            get { return docenteID; }
            set { docenteID = value; }
        }

        /// <summary>
        /// Int16 caps this at 32767, and no check ties it to any other property.
        /// </summary>
        private Int16 puntajeMaximo;

        public Int16 PuntajeMaximo
        {
            get { return puntajeMaximo; }
            set { puntajeMaximo = value; }
        }
    }
}
