/*
 * Carries one row of a student's history across periods as plain values. Each column sits in a
 * private field behind a public property whose getter returns it and whose setter stores whatever
 * is passed, with no check, conversion or derived value. Nothing runs besides the empty
 * constructor, so a caller creates the object and then sets the properties in any order. Any
 * property left unset keeps the field default: 0 for numbers, null for strings and false for the
 * bool. The class does not override Equals, so two instances holding the same values are still
 * unequal under ==.
 */
namespace PeldeZa
{

    /// <summary>
    /// Clase usp uspGetAlumnoHistoricoPorPeriodos
    /// </summary>  
    public class uspGetAlumnoHistoricoPorPeriodos
    {
        /// <summary>
        /// Takes no arguments and does nothing, so the object can be built with new and filled
        /// through an object initializer; every field starts at its default until a setter runs.
        /// </summary>
        public uspGetAlumnoHistoricoPorPeriodos()
        {
        }
        /// <summary>
        /// Unlike the other fields here, this one has no mapping summary. As a short it holds
        /// -32768 to 32767, and a caller casting a larger int in an unchecked context gets a
        /// wrapped value, e.g. (short)40000 becomes -25536.
        /// </summary>
        private short sucursalID;
        public short SucursalID
        {
            get
            {
                return this.sucursalID;
            }

            set
            {
                // Stores the value as given with no range or existence check, so 0 or a negative
                // number is accepted, and a stored 0 cannot be told apart from an unset field.
                this.sucursalID = value;
            }
        }
        /// <summary>
        /// MatriculaID corresponde a matricula_m
        /// </summary>
        private int matriculaID;
        /// <summary>
        /// An int covering -2147483648 to 2147483647; 0 is both the default and a storable value,
        /// so a reader cannot tell an unset MatriculaID from a zero one.
        /// </summary>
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
        /// <summary>
        /// PeriodoID corresponde a periodo_m
        /// </summary>
        private short periodoID;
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
        /// <summary>
        /// AlumnoID corresponde a alumno_m
        /// </summary>
        private int alumnoID;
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
        /// <summary>
        /// CarreraID corresponde a carrera_m
        /// </summary>
        private short carreraID;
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
        /// <summary>
        /// SemestreID corresponde a semestre_m
        /// </summary>
        private byte semestreID;
        /// <summary>
        /// SemestreID is a byte, so only 0 to 255 fit. Converting the int 300 with an unchecked
        /// cast stores 44 (300 minus 256), because the setter keeps the byte exactly as it arrives.
        /// </summary>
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
        /// <summary>
        /// MateriaID corresponde a materia_m
        /// </summary>
        private short materiaID;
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
        /// <summary>
        /// TurnoID corresponde a turno_m
        /// </summary>
        private byte turnoID;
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
        /// <summary>
        /// SeccionID corresponde a seccion_m
        /// </summary>
        private string seccionID;
        /// <summary>
        /// SeccionID is a string rather than a number, so it may hold null (its default) or an
        /// empty string, and the setter stores either unchanged.
        /// </summary>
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
        /// <summary>
        /// NotaUnidad1 corresponde a nota_unidad_m
        /// </summary>
        private decimal notaUnidad1;
        /// <summary>
        /// Decimal keeps base-10 digits exactly, so grades of 0.1 and 0.2 add to exactly 0.3, which
        /// a double would not; an unset grade reads 0.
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
        /// <summary>
        /// NotaUnidad2 corresponde a nota_unidad_m
        /// </summary>
        private decimal notaUnidad2;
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
        /// <summary>
        /// NotaFinalSemestre corresponde a nota_final_m
        /// </summary>
        private decimal notaFinalSemestre;
        /// <summary>
        /// NotaFinalSemestre is stored independently of NotaUnidad1 and NotaUnidad2. Nothing in
        /// this class computes it from them, so changing a unit grade leaves it as it was.
        /// </summary>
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
        /// <summary>
        /// Asistencia corresponde a por_asistencia_m
        /// </summary>
        private short porAsistencia;
        /// <summary>
        /// PorAsistencia is a short with no bounds check, so values such as -5 or 150 are stored as
        /// given.
        /// </summary>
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
        /// <summary>
        /// EstadoInicial corresponde a estado_inicial_m
        /// </summary>
        private string estadoInicial;
        /// <summary>
        /// EstadoInicial and EstadoFinal are separate strings; setting one does not change the
        /// other, and both stay null until set.
        /// </summary>
        public string EstadoInicial
        {
            get
            {
                return this.estadoInicial;
            }

            set
            {
                this.estadoInicial = value;
            }
        }
        /// <summary>
        /// EstadoFinal corresponde a sestado_final_m
        /// </summary>
        private string estadoFinal;
        public string EstadoFinal
        {
            get
            {
                return this.estadoFinal;
            }

            set
            {
                this.estadoFinal = value;
            }
        }
        /// <summary>
        /// Migrado corresponde a migrado_m
        /// </summary>
        private bool migrado;
        /// <summary>
        /// A bool cannot represent a missing value, so an unset Migrado reads false, the same as an
        /// explicit false.
        /// </summary>
        public bool Migrado
        {
            get
            {
                return this.migrado;
            }

            set
            {
                this.migrado = value;
            }
        }
        /// <summary>
        /// UnidadID corresponde a unidad_d
        /// </summary>
        private byte unidadID;
        /// <summary>
        /// UnidadID is a byte like SemestreID and TurnoID, so 0 to 255 fit and 0 is also the unset
        /// default.
        /// </summary>
        public byte UnidadID
        {
            get
            {
                return this.unidadID;
            }

            set
            {
                this.unidadID = value;
            }
        }
        /// <summary>
        /// NotaCargada corresponde a nota_cargada_d
        /// </summary>
        private decimal notaCargada;
        /// <summary>
        /// NotaCargada and NotaConvertida are kept apart. No conversion between them happens in
        /// this class, so whoever fills the object must set both.
        /// </summary>
        public decimal NotaCargada
        {
            get
            {
                return this.notaCargada;
            }

            set
            {
                this.notaCargada = value;
            }
        }
        /// <summary>
        /// NotaConvertida corresponde a nota_con_d
        /// </summary>
        private decimal notaConvertida;
        public decimal NotaConvertida
        {
            get
            {
                return this.notaConvertida;
            }

            set
            {
                this.notaConvertida = value;
            }
        }
        /// <summary>
        /// TipoCarreraID corresponde a tipo_carrera_id_c
        /// </summary>
        private string tipoCarreraID;
        public string TipoCarreraID
        {
            get
            {
                return this.tipoCarreraID;
            }

            set
            {
                this.tipoCarreraID = value;
            }
        }
        /// <summary>
        /// NombreCarrera corresponde a nombre_c
        /// </summary>
        private string nombreCarrera;
        /// <summary>
        /// NombreCarrera and the other name strings below only carry text; the IDs above are not
        /// checked against them, and changing an ID leaves its name untouched.
        /// </summary>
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
        /// <summary>
        /// NombreMateria corresponde a nombre_ma
        /// </summary>
        private string nombreMateria;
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
        /// <summary>
        /// CondicionMatriculaID corresponde a condicion_matricula_id_em
        /// </summary>
        private string condicionMatriculaID;
        public string CondicionMatriculaID
        {
            get
            {
                return this.condicionMatriculaID;
            }

            set
            {
                this.condicionMatriculaID = value;
            }
        }
        /// <summary>
        /// EstadoMatriculaID corresponde a estado_matricula_id_em
        /// </summary>
        private string estadoMatriculaID;
        public string EstadoMatriculaID
        {
            get
            {
                return this.estadoMatriculaID;
            }

            set
            {
                this.estadoMatriculaID = value;
            }
        }
        /// <summary>
        /// DocenteID corresponde a docente_id_dm
        /// </summary>
        private int docenteID;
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
        /// NombreDocente corresponde a nombre_completo_p
        /// </summary>
        private string nombreDocente;
        public string NombreDocente
        {
            get
            {
                return this.nombreDocente;
            }

            set
            {
                this.nombreDocente = value;
            }
        }
        /// <summary>
        /// NombresAlumno corresponde a nombre_completo_p
        /// </summary>
        private string nombresAlumno;
        public string NombresAlumno
        {
            get
            {
                return this.nombresAlumno;
            }

            set
            {
                this.nombresAlumno = value;
            }
        }
        /// <summary>
        /// NombrePeriodo corresponde a nombre_p
        /// </summary>
        private string nombrePeriodo;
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
        /// <summary>
        /// AliasSeccion corresponde a alias_s
        /// </summary>
        private string aliasSeccion;
        public string AliasSeccion
        {
            get
            {
                return this.aliasSeccion;
            }

            set
            {
                this.aliasSeccion = value;
            }
        }
        /// <summary>
        /// NombreCiclo corresponde a nombre_c
        /// </summary>
        private string nombreCiclo;
        /// <summary>
        /// The last property; like the others it returns exactly the reference last stored, so a
        /// null set here reads back as null.
        /// </summary>
        public string NombreCiclo
        {
            get
            {
                return this.nombreCiclo;
            }

            set
            {
                this.nombreCiclo = value;
            }
        }
    }
}
