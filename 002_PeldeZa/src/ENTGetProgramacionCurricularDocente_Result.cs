using System;

namespace PeldeZa
{
    /// <summary>
    /// Holds one row of a teacher's course schedule: plan, term, degree, subject, shift, section
    /// and the dates that bound the group. Every member is a plain field with a pass-through
    /// property, so nothing here checks that ids match each other or that dates run in order.
    /// </summary>
    public class ENTGetProgramacionCurricularDocente_Result
    {
        /// <summary>
        /// Prop:
        ///     •	En: PlanEstudiosID
        ///     •	De: ID del plan de estudios
        /// </summary>
        private int planEstudiosID;

        /// <summary>
        /// Prop:
        ///     •	En: TipoPlanEstdID
        ///     •	De: Tipo de plan de estudio
        /// </summary>
        private string tipoPlanEstdID;

        /// <summary>
        /// Prop:
        ///     •	En: PeriodoID
        ///     •	De: ID del período
        /// </summary>
        private short periodoID;

        /// <summary>
        /// Prop:
        ///     •	En: NombrePeriodo
        ///     •	De: Nombre del período
        /// </summary>
        private string nombrePeriodo;

        /// <summary>
        /// Prop:
        ///     •	En: CarreraID
        ///     •	De: ID de la carrera
        /// </summary>
        private short carreraID;

        /// <summary>
        /// Prop:
        ///     •	En: NombreCarrera
        ///     •	De: Nombre de la carrera
        /// </summary>
        private string nombreCarrera;

        /// <summary>
        /// Prop:
        ///     •	En: MateriaID
        ///     •	De: ID de la materia
        /// </summary>
        private short materiaID;

        /// <summary>
        /// Prop:
        ///     •	En: NombreMateria
        ///     •	De: Nombre de la materia
        /// </summary>
        private string nombreMateria;

        /// <summary>
        /// Prop:
        ///     •	En: SemestreID
        ///     •	De: Semestre
        /// </summary>
        private byte semestreID;

        /// <summary>
        /// Prop:
        ///     •	En: Titulo
        ///     •	De: Titulo
        /// </summary>
        private string titulo;

        /// <summary>
        /// Prop:
        ///     •	En: TurnoID
        ///     •	De: Turno
        /// </summary>
        private byte turnoID;

        /// <summary>
        /// Prop:
        ///     •	En: PensunID
        ///     •	De: Pensum
        /// </summary>
        private short pensunID;

        /// <summary>
        /// Prop:
        ///     •	En: NombreTurno
        ///     •	De: Turno
        /// </summary>
        private string nombreTurno;

        /// <summary>
        /// Prop:
        ///     •	En: SeccionID
        ///     •	De: ID Seccion
        /// </summary>
        private string seccionID;

        /// <summary>
        /// Prop:
        ///     •	En: AliasSeccion
        ///     •	De: Alias de la seccion
        /// </summary>
        private string aliasSeccion;

        /// <summary>
        /// Prop:
        ///     •	En: DocenteID
        ///     •	De: Codigo de docente
        /// </summary>
        private int docenteID;

        /// <summary>
        /// Prop:
        ///     •	En: FechaIniSubsa
        ///     •	De: Fecha inicio de la suspension
        /// </summary>
        private Nullable<DateTime> fechaIniSubsa;

        /// <summary>
        /// Prop:
        ///     •	En: FechaFinSubsa
        ///     •	De: Fecha fin de la suspension
        /// </summary>
        private Nullable<DateTime> fechaFinSubsa;

        /// <summary>
        /// Prop:
        ///     •	En: NombreDocente
        ///     •	De: Nombre del docente
        /// </summary>
        private string nombreDocente;

        /// <summary>
        /// Prop:
        ///     •	En: HoraInicio
        ///     •	De: Hora inicio
        /// </summary>
        private DateTime horaInicio;

        /// <summary>
        /// Prop:
        ///     •	En: HoraFin
        ///     •	De: Hora fin
        /// </summary>
        private DateTime horaFin;

        /// <summary>
        /// Prop:
        ///     •	En: FechaInicio
        ///     •	De: Fecha de inicio
        /// </summary>
        private Nullable<DateTime> fechaInicio;

        /// <summary>
        /// Prop:
        ///     •	En: FechaFin
        ///     •	De: Fecha de fin
        /// </summary>
        private Nullable<DateTime> fechaFin;

        /// <summary>
        /// Prop:
        ///     •	En: FechaTopeIns
        ///     •	De: Fecha tope de inscripción
        /// </summary>
        private Nullable<DateTime> fechaTopeIns;

        /// <summary>
        /// Prop:
        ///     •	En: FechaCierreGrupo
        ///     •	De: Fecha de cierre de grupo
        /// </summary>
        private Nullable<DateTime> fechaCierreGrupo;

        /// <summary>
        /// Parameterless constructor so the record can be built and then filled property by
        /// property. Until set, ints, shorts and bytes read as zero, strings as null and the
        /// nullable dates as null.
        /// </summary>
        public ENTGetProgramacionCurricularDocente_Result()
        {
        }

        public int PlanEstudiosID
        {
            get
            {
                return this.planEstudiosID;
            }
            set
            {
                this.planEstudiosID = value;
            }
        }

        /// <summary>
        /// The plan type is a string code, unlike the numeric plan id above it, so comparisons
        /// against it are string comparisons and are case-sensitive by default.
        /// </summary>
        public string TipoPlanEstdID
        {
            get
            {
                return this.tipoPlanEstdID;
            }
            set
            {
                this.tipoPlanEstdID = value;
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

        /// <summary>
        /// Semester, shift and pensum ids use byte or short, so a value above 255 for a byte or
        /// above 32767 for a short cannot be held here. A wider source value must be checked before
        /// it is cast into these properties.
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

        public string Titulo
        {
            get
            {
                return this.titulo;
            }
            set
            {
                this.titulo = value;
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

        public short PensunID
        {
            get
            {
                return this.pensunID;
            }
            set
            {
                this.pensunID = value;
            }
        }

        public string NombreTurno
        {
            get
            {
                return this.nombreTurno;
            }
            set
            {
                this.nombreTurno = value;
            }
        }

        /// <summary>
        /// The section id is a string while the other ids are numeric, and the alias beside it is a
        /// separate value. Neither is derived from the other.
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
        /// The teacher id is an int while the teacher name is a separate string. Changing one does
        /// not update the other.
        /// </summary>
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
        /// The start and end of the suspension are both nullable and independent. Either one may be
        /// null without the other, and no order between them is enforced.
        /// </summary>
        public Nullable<DateTime> FechaIniSubsa
        {
            get
            {
                return this.fechaIniSubsa;
            }
            set
            {
                this.fechaIniSubsa = value;
            }
        }

        public Nullable<DateTime> FechaFinSubsa
        {
            get
            {
                return this.fechaFinSubsa;
            }
            set
            {
                this.fechaFinSubsa = value;
            }
        }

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
        /// The start and end hours are non-nullable DateTime values, so an unset value reads as
        /// DateTime.MinValue rather than null. Callers that need "no hour" cannot tell it apart
        /// from midnight of year one.
        /// </summary>
        public DateTime HoraInicio
        {
            get
            {
                return this.horaInicio;
            }
            set
            {
                this.horaInicio = value;
            }
        }

        public DateTime HoraFin
        {
            get
            {
                return this.horaFin;
            }
            set
            {
                this.horaFin = value;
            }
        }

        /// <summary>
        /// The course start and end, the enrolment deadline and the group closing date are
        /// nullable. A null means the date is absent; it is not a default.
        /// </summary>
        public Nullable<DateTime> FechaInicio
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

        public Nullable<DateTime> FechaFin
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

        public Nullable<DateTime> FechaTopeIns
        {
            get
            {
                return this.fechaTopeIns;
            }
            set
            {
                this.fechaTopeIns = value;
            }
        }

        public Nullable<DateTime> FechaCierreGrupo
        {
            get
            {
                return this.fechaCierreGrupo;
            }
            set
            {
                this.fechaCierreGrupo = value;
            }
        }
    }
}
