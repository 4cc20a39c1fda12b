/*
 * Carries one flat set of values named for a period, a materia, unit scores, attendance,
 * enrollment status and an alumno, all in one object that only stores them. Each public property
 * reads or writes its own private field directly. There is no validation, conversion or shared
 * state, so whatever a caller assigns is exactly what a later read returns. Fields start at their
 * language defaults: zero for the numeric ones, and null for the strings and the three nullable
 * dates.
 */
namespace PeldeZa
{
    public class uspGetActas
    {
        /// <summary>
        /// short holds -32768 to 32767. The period fields of the other classes here use the same
        /// short type, so values copy between them without a cast.
        /// </summary>
        private short periodoID;
        private short carreraID;
        /// <summary>
        /// byte limits SemestreID to 0 through 255. Assigning from an int needs an explicit cast,
        /// and in an unchecked context (byte)256 wraps to 0 instead of failing.
        /// </summary>
        private byte semestreID;
        /// <summary>
        /// SeccionID is a string, not a number, so equality is by text: "02" and "2" are different
        /// values, and null is accepted as well.
        /// </summary>
        private string seccionID;
        private byte turnoID;
        /// <summary>
        /// Null here means no value, and reading FechaInicio.Value while it is null throws
        /// InvalidOperationException, so check HasValue first. Nothing requires FechaFin to follow
        /// FechaInicio or both to be set together.
        /// </summary>
        private System.Nullable<System.DateTime> fechaInicio;
        private System.Nullable<System.DateTime> fechaFin;
        private short materiaID;
        private string nombreMateria;
        private int docenteID;
        /// <summary>
        /// decimal keeps base-10 values exactly, so 14.5 round-trips unchanged. These fields
        /// default to 0, so an unset value and an assigned 0 cannot be told apart.
        /// </summary>
        private decimal notaUnidad1;
        private decimal notaUnidad2;
        private decimal notaFinalSemestre;
        /// <summary>
        /// PorAsistencia holds whole numbers only, so a fractional value must be converted before
        /// assignment; casting 87.6m to short truncates it to 87.
        /// </summary>
        private short porAsistencia;
        private int matriculaID;
        /// <summary>
        /// The three enrollment strings are stored independently, and nothing keeps
        /// DescripcionEstadoMatricula in step with EstadoMatricula or CondicionMatricula.
        /// </summary>
        private string condicionMatricula;
        private string descripcionEstadoMatricula;
        private string estadoMatricula;
        private int alumnoID;
        private string nombresCompletos;
        private string sexo;
        private System.Nullable<System.DateTime> fechaNacimiento;
        private string nroDocumento;
        /// <summary>
        /// Edad is stored, not computed from FechaNacimiento, so the two can disagree. A null
        /// FechaNacimiento leaves Edad at whatever was assigned, which is 0 by default.
        /// </summary>
        private int edad;
        /// <summary>
        /// The empty constructor leaves every field at its default until a setter runs, which is
        /// what lets an object initializer such as new uspGetActas { PeriodoID = 3 } build a partly
        /// filled instance.
        /// </summary>
        public uspGetActas()
        {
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
        public byte SemestreID
        {
            get
            {
                return this.semestreID;
            }
            set
            {
                this.semestreID = value;
            }
        }
        public string SeccionID
        {
            get
            {
                return this.seccionID;
            }
            set
            {
                this.seccionID = value;
            }
        }
        public byte TurnoID
        {
            get
            {
                return this.turnoID;
            }
            set
            {
                this.turnoID = value;
            }
        }
        public System.Nullable<System.DateTime> FechaInicio
        {
            get
            {
                return this.fechaInicio;
            }
            set
            {
                this.fechaInicio = value;
            }
        }
        public System.Nullable<System.DateTime> FechaFin
        {
            get
            {
                return this.fechaFin;
            }
            set
            {
                this.fechaFin = value;
            }
        }
        public short MateriaID
        {
            get
            {
                return this.materiaID;
            }
            set
            {
                this.materiaID = value;
            }
        }
        public string NombreMateria
        {
            get
            {
                return this.nombreMateria;
            }
            set
            {
                this.nombreMateria = value;
            }
        }
        public int DocenteID
        {
            get
            {
                return this.docenteID;
            }
            set
            {
                this.docenteID = value;
            }
        }
        /// <summary>
        /// The getter returns the stored decimal as is, with no rounding to a fixed number of
        /// places on either set or get.
        /// </summary>
        public decimal NotaUnidad1
        {
            get
            {
                return this.notaUnidad1;
            }
            set
            {
                this.notaUnidad1 = value;
            }
        }
        public decimal NotaUnidad2
        {
            get
            {
                return this.notaUnidad2;
            }
            set
            {
                this.notaUnidad2 = value;
            }
        }
        public decimal NotaFinalSemestre
        {
            get
            {
                return this.notaFinalSemestre;
            }
            set
            {
                this.notaFinalSemestre = value;
            }
        }
        public short PorAsistencia
        {
            get
            {
                return this.porAsistencia;
            }
            set
            {
                this.porAsistencia = value;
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
        public string CondicionMatricula
        {
            get
            {
                return this.condicionMatricula;
            }
            set
            {
                this.condicionMatricula = value;
            }
        }
        public string DescripcionEstadoMatricula
        {
            get
            {
                return this.descripcionEstadoMatricula;
            }
            set
            {
                this.descripcionEstadoMatricula = value;
            }
        }
        public string EstadoMatricula
        {
            get
            {
                return this.estadoMatricula;
            }
            set
            {
                this.estadoMatricula = value;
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
        public string NombresCompletos
        {
            get
            {
                return this.nombresCompletos;
            }
            set
            {
                this.nombresCompletos = value;
            }
        }
        public string Sexo
        {
            get
            {
                return this.sexo;
            }
            set
            {
                this.sexo = value;
            }
        }
        public System.Nullable<System.DateTime> FechaNacimiento
        {
            get
            {
                return this.fechaNacimiento;
            }
            set
            {
                this.fechaNacimiento = value;
            }
        }
        public string NroDocumento
        {
            get
            {
                return this.nroDocumento;
            }
            set
            {
                this.nroDocumento = value;
            }
        }
        public int Edad
        {
            get
            {
                return this.edad;
            }
            set
            {
                this.edad = value;
            }
        }
    }
}
