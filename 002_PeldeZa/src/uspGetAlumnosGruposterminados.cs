/*
 * Describes one student enrollment together with its curriculum plan, program, section and period
 * text. using System supplies Nullable and DateTime for FechaInicio and FechaFin. Every value is a
 * private field behind a public get/set property, and the setters store values unchecked. The
 * empty constructor is the only other member, so a caller creates the object and sets properties
 * in any order.
 */
using System;

namespace PeldeZa
{

    /// <summary>
    /// Clase usp uspGetAlumnosGruposterminados
    /// </summary>  
    public class uspGetAlumnosGruposterminados
    {
        /// <summary>
        /// Parameterless and empty; both dates start as null and all other fields at 0 or null.
        /// </summary>
        public uspGetAlumnosGruposterminados()
        {
        }
        /// <summary>
        /// PensunID corresponde a pensum_id_plc
        /// </summary>
        private short pensunID;
        /// <summary>
        /// PensunID and PlanCurricularID are both shorts but are separate fields; nothing here
        /// relates one to the other.
        /// </summary>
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
        /// <summary>
        /// PlanCurricularID corresponde a plan_curricular_id_c
        /// </summary>
        private short planCurricularID;
        public short PlanCurricularID
        {
            get
            {
                return this.planCurricularID;
            }

            set
            {
                this.planCurricularID = value;
            }
        }
        /// <summary>
        /// AlumnoID corresponde a alumno_id_mat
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
        /// PeriodoID corresponde a periodo_id_mat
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
        /// CarreraID corresponde a carrera_id_mat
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
        /// SemestreID corresponde a semestre_id_mat
        /// </summary>
        private byte semestreID;
        /// <summary>
        /// SemestreID and TurnoID are bytes holding 0 to 255; an unchecked cast of 260 stores 4.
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
        /// TurnoID corresponde a turno_id_mat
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
        /// SeccionID corresponde a seccion_id_mat
        /// </summary>
        private string seccionID;
        /// <summary>
        /// SeccionID is a string, so null (the default) and an empty string are both possible and
        /// stored as given.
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
        /// EstadoID corresponde a estado_id_em
        /// </summary>
        private string estadoID;
        /// <summary>
        /// EstadoID is a free string code; no allowed values are enforced.
        /// </summary>
        public string EstadoID
        {
            get
            {
                return this.estadoID;
            }

            set
            {
                this.estadoID = value;
            }
        }
        /// <summary>
        /// NombreCarrera corresponde a nombre_c
        /// </summary>
        private string nombreCarrera;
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
        /// NombrePlanCurricular corresponde a nombre_plc
        /// </summary>
        private string nombrePlanCurricular;
        public string NombrePlanCurricular
        {
            get
            {
                return this.nombrePlanCurricular;
            }

            set
            {
                this.nombrePlanCurricular = value;
            }
        }
        /// <summary>
        /// TipoPlanID corresponde a tipo_plan_id_plc
        /// </summary>
        private string tipoPlanID;
        public string TipoPlanID
        {
            get
            {
                return this.tipoPlanID;
            }

            set
            {
                this.tipoPlanID = value;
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
        /// FechaInicio corresponde a fecha_inicio_mat
        /// </summary>
        private Nullable<System.DateTime> fechaInicio;
        /// <summary>
        /// FechaInicio and FechaFin are nullable, so either may be absent. Readers must test
        /// HasValue before using .Value, which throws when the value is null.
        /// </summary>
        public Nullable<System.DateTime> FechaInicio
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
        /// <summary>
        /// FechaFin corresponde a fecha_fin_mat
        /// </summary>
        private Nullable<System.DateTime> fechaFin;
        public Nullable<System.DateTime> FechaFin
        {
            get
            {
                return this.fechaFin;
            }

            set
            {
                // No ordering check between the two dates is made, so a FechaFin earlier than
                // FechaInicio is stored as given.
                this.fechaFin = value;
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
        /// NombresCompletosAlumno corresponde a nombre_completo_a
        /// </summary>
        private string nombresCompletosAlumno;
        /// <summary>
        /// NombresCompletosAlumno is stored text; it is not derived from AlumnoID.
        /// </summary>
        public string NombresCompletosAlumno
        {
            get
            {
                return this.nombresCompletosAlumno;
            }

            set
            {
                this.nombresCompletosAlumno = value;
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
        /// TituloCiclo corresponde a titulo_c
        /// </summary>
        private string tituloCiclo;
        /// <summary>
        /// The last property; its setter replaces the string and its getter returns that same
        /// reference, with null read back as null.
        /// </summary>
        public string TituloCiclo
        {
            get
            {
                return this.tituloCiclo;
            }

            set
            {
                this.tituloCiclo = value;
            }
        }
    }
}
