using System.Collections.Generic;

namespace PeldeZa
{
    /// <summary>
    /// Representa el sub-ciclo de un plan de estudios (Pensun).
    /// </summary>
    public class PensunDetalleSubCiclo
    {
        /// <summary>
        /// Inicializa una nueva instancia de la clase <see cref="PensunDetalleSubCiclo"/>.
        /// </summary>
        public PensunDetalleSubCiclo()
        {
            // The detail list always starts empty. The sub-cycle's link to a row comes from
            // PensunDetalle.PensunSubCicloID; adding a row to this list does not set that field.
            this.PensunDetalle = new List<PensunDetalle>();
        }
        /// <summary>
        /// This is an int key; a value of 0 also means it was never set.
        /// </summary>
        private int pensunSubCicloID;
        /// <summary>
        /// The sub-cycle is tied to a career, not to a plan. There is no PensunID field here.
        /// </summary>
        private short carreraID;
        /// <summary>
        /// This is a byte (0..255), while PensunDetalle.SemestreID is a short.
        /// </summary>
        private byte semestreID;
        private string nombrePensumSubCiclo;
        private System.Collections.Generic.List<PensunDetalle> pensunDetalle;

        /// <summary>
        /// Obtiene o establece el identificador del sub-ciclo dentro del plan de estudios.
        /// </summary>
        public int PensunSubCicloID { get => pensunSubCicloID; set => pensunSubCicloID = value; }

        /// <summary>
        /// Obtiene o establece el identificador de la carrera a la que pertenece el sub-ciclo.
        /// </summary>
        public short CarreraID { get => carreraID; set => carreraID = value; }

        /// <summary>
        /// Obtiene o establece el identificador del semestre al que pertenece el sub-ciclo.
        /// </summary>
        public byte SemestreID { get => semestreID; set => semestreID = value; }

        /// <summary>
        /// Obtiene o establece el nombre del plan del sub-ciclo.
        /// </summary>
        public string NombrePensumSubCiclo { get => nombrePensumSubCiclo; set => nombrePensumSubCiclo = value; }

        /// <summary>
        /// Obtiene o establece el detalle del pensum correspondiente a este sub-ciclo.
        /// </summary>
        public List<PensunDetalle> PensunDetalle { get => pensunDetalle; set => pensunDetalle = value; }
    }
}
