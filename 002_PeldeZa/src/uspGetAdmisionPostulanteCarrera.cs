/*
 * Holds one flat record mixing admission, postulante, carrera, alumno and period values, each kept
 * in a private field behind a get/set property. No property validates anything or derives it from
 * another. For example, NombreCarrera is not looked up from CarreraID, and EstadoIDAdmision is
 * kept apart from EstadoIDPostulante.
 */
namespace PeldeZa
{
    public class uspGetAdmisionPostulanteCarrera
    {
        private int admisionPostulanteID;
        private short admisionID;
        private int postulanteID;
        /// <summary>
        /// Nota is a byte, so it holds whole numbers from 0 to 255 only. A decimal must be
        /// converted first: (byte)17.8m yields 17 because the conversion truncates, while a decimal
        /// above 255 throws OverflowException.
        /// </summary>
        private byte nota;
        /// <summary>
        /// MatriculaID and AlumnoID are non-nullable ints, so a record without them cannot show
        /// null; both read 0 instead.
        /// </summary>
        private int matriculaID;
        /// <summary>
        /// Two status strings sit side by side here, and this class neither compares them nor keeps
        /// them in step.
        /// </summary>
        private string estadoIDPostulante;
        private short carreraID;
        private string nombreCarrera;
        private int alumnoID;
        private string descripcion;
        private string estadoIDAdmision;
        /// <summary>
        /// NombrePeriodo and PeriodoID are independent fields, so changing one leaves the other
        /// untouched.
        /// </summary>
        private string nombrePeriodo;
        private short periodoID;
        /// <summary>
        /// After the empty constructor, Nota, the ID fields and PeriodoID start at 0 and every
        /// string starts at null.
        /// </summary>
        public uspGetAdmisionPostulanteCarrera()
        {
        }
        public int AdmisionPostulanteID
        {
            get
            {
                return this.admisionPostulanteID;
            }
            set
            {
                this.admisionPostulanteID = value;
            }
        }
        public short AdmisionID
        {
            get
            {
                return this.admisionID;
            }
            set
            {
                this.admisionID = value;
            }
        }
        public int PostulanteID
        {
            get
            {
                return this.postulanteID;
            }
            set
            {
                this.postulanteID = value;
            }
        }
        public byte Nota
        {
            get
            {
                return this.nota;
            }
            set
            {
                this.nota = value;
            }
        }
        public int MatriculaID
        {
            get
            {
                return this.matriculaID;
            }
            set
            {
                this.matriculaID = value;
            }
        }
        public string EstadoIDPostulante
        {
            get
            {
                return this.estadoIDPostulante;
            }
            set
            {
                this.estadoIDPostulante = value;
            }
        }
        public short CarreraID
        {
            get
            {
                return this.carreraID;
            }
            set
            {
                this.carreraID = value;
            }
        }
        public string NombreCarrera
        {
            get
            {
                return this.nombreCarrera;
            }
            set
            {
                this.nombreCarrera = value;
            }
        }
        public int AlumnoID
        {
            get
            {
                return this.alumnoID;
            }
            set
            {
                this.alumnoID = value;
            }
        }
        public string Descripcion
        {
            get
            {
                return this.descripcion;
            }
            set
            {
                this.descripcion = value;
            }
        }
        public string EstadoIDAdmision
        {
            get
            {
                return this.estadoIDAdmision;
            }
            set
            {
                this.estadoIDAdmision = value;
            }
        }
        public string NombrePeriodo
        {
            get
            {
                return this.nombrePeriodo;
            }
            set
            {
                this.nombrePeriodo = value;
            }
        }
        public short PeriodoID
        {
            get
            {
                return this.periodoID;
            }
            set
            {
                this.periodoID = value;
            }
        }
    }
}
