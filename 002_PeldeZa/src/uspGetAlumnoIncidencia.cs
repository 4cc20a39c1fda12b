/*
 * Holds one student incident record together with the enrollment and catalog text that goes with
 * it, as plain values in private fields behind public get/set properties. using System is there
 * for DateTime, the type of FechaIncidencia. The class has no methods besides an empty
 * constructor, so callers build it with new and set properties in any order, and no setter checks,
 * trims or derives anything. Properties left unset keep their field defaults: 0 for numbers, null
 * for strings and DateTime.MinValue for the date.
 */
using System;

namespace PeldeZa
{

    /// <summary>
    /// Clase usp uspGetAlumnoIncidencia
    /// </summary>  
    public class uspGetAlumnoIncidencia
    {
        /// <summary>
        /// Empty and parameterless, so an instance can be made with new or an object initializer
        /// before any property is set.
        /// </summary>
        public uspGetAlumnoIncidencia()
        {
        }
        /// <summary>
        /// AlumnoIncidenciaID corresponde a alumno_incidencia_id_ai
        /// </summary>
        private int alumnoIncidenciaID;
        /// <summary>
        /// AlumnoIncidenciaID is an int; 0 is its default, so a fresh instance cannot be told apart
        /// from one whose ID was set to 0.
        /// </summary>
        public int AlumnoIncidenciaID
        {
            get
            {
                return this.alumnoIncidenciaID;
            }

            set
            {
                this.alumnoIncidenciaID = value;
            }
        }
        /// <summary>
        /// AlumnoID corresponde a alumno_id_ai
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
        /// FechaIncidencia corresponde a fecha_incidencia_ai
        /// </summary>
        private DateTime fechaIncidencia;
        /// <summary>
        /// FechaIncidencia is a non-nullable DateTime, so a missing date cannot be stored as null.
        /// Unset, it reads DateTime.MinValue, and a caller testing for no date must compare with
        /// that value.
        /// </summary>
        public DateTime FechaIncidencia
        {
            get
            {
                return this.fechaIncidencia;
            }

            set
            {
                // Stores the DateTime as given, keeping its Kind and time of day; no conversion to
                // UTC or truncation to the date happens here.
                this.fechaIncidencia = value;
            }
        }
        /// <summary>
        /// TipoIncidenciaID corresponde a tipo_incidencia_id_ai
        /// </summary>
        private string tipoIncidenciaID;
        /// <summary>
        /// TipoIncidenciaID and TipoAtencionID are strings kept beside DescripcionTipoIncidencia
        /// and DescripcionTipoAtencion; nothing here keeps a code and its description consistent.
        /// </summary>
        public string TipoIncidenciaID
        {
            get
            {
                return this.tipoIncidenciaID;
            }

            set
            {
                this.tipoIncidenciaID = value;
            }
        }
        /// <summary>
        /// TipoAtencionID corresponde a tipo_atencion_id_ai
        /// </summary>
        private string tipoAtencionID;
        public string TipoAtencionID
        {
            get
            {
                return this.tipoAtencionID;
            }

            set
            {
                this.tipoAtencionID = value;
            }
        }
        /// <summary>
        /// DescripcionIncidencia corresponde a descripcion_ai
        /// </summary>
        private string descripcionIncidencia;
        public string DescripcionIncidencia
        {
            get
            {
                return this.descripcionIncidencia;
            }

            set
            {
                this.descripcionIncidencia = value;
            }
        }
        /// <summary>
        /// PersonaEncargadaID corresponde a persona_encargada_id_ai
        /// </summary>
        private int personaEncargadaID;
        /// <summary>
        /// PersonaEncargadaID is an int, while UsuarioAltaID further down is a string, so the two
        /// cannot be compared without a conversion by the caller.
        /// </summary>
        public int PersonaEncargadaID
        {
            get
            {
                return this.personaEncargadaID;
            }

            set
            {
                this.personaEncargadaID = value;
            }
        }
        /// <summary>
        /// NombresAlumno corresponde a nombre_completo_alu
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
        /// NombresPersonal corresponde a nombre_completo_p
        /// </summary>
        private string nombresPersonal;
        public string NombresPersonal
        {
            get
            {
                return this.nombresPersonal;
            }

            set
            {
                this.nombresPersonal = value;
            }
        }
        /// <summary>
        /// TipoIngresoID corresponde a tipo_ingreso_id_m
        /// </summary>
        private string tipoIngresoID;
        public string TipoIngresoID
        {
            get
            {
                return this.tipoIngresoID;
            }

            set
            {
                this.tipoIngresoID = value;
            }
        }
        /// <summary>
        /// PeriodoID corresponde a periodo_id_m
        /// </summary>
        private short periodoID;
        /// <summary>
        /// PeriodoID is a short (-32768 to 32767); an unchecked cast of a larger int wraps, e.g.
        /// 32768 becomes -32768.
        /// </summary>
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
        /// SemestreID corresponde a semestre_id_m
        /// </summary>
        private byte semestreID;
        /// <summary>
        /// SemestreID and TurnoID are bytes, so they only hold 0 to 255; (byte)256 in an unchecked
        /// cast stores 0.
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
        /// CarreraID corresponde a carrera_id_m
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
        /// MateriaID corresponde a materia_id_m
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
        /// TurnoID corresponde a turno_id_m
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
        /// SeccionID corresponde a seccion_id_m
        /// </summary>
        private string seccionID;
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
        /// EstadoID corresponde a estado_m
        /// </summary>
        private string estadoID;
        /// <summary>
        /// EstadoID is free text with no allowed set enforced here; any string, empty or null, is
        /// stored.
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
        /// GrupoID corresponde a grupo_id_add
        /// </summary>
        private int grupoID;
        /// <summary>
        /// GrupoID is an int separate from SeccionID and AliasSeccion; none of them is derived from
        /// the others.
        /// </summary>
        public int GrupoID
        {
            get
            {
                return this.grupoID;
            }

            set
            {
                this.grupoID = value;
            }
        }
        /// <summary>
        /// UsuarioAltaID corresponde a usuario_alta_id_ai
        /// </summary>
        private string usuarioAltaID;
        public string UsuarioAltaID
        {
            get
            {
                return this.usuarioAltaID;
            }

            set
            {
                this.usuarioAltaID = value;
            }
        }
        /// <summary>
        /// NombrePeriodo corresponde a nombre_p
        /// </summary>
        private string nombrePeriodo;
        /// <summary>
        /// NombrePeriodo, NombreCarrera, NombreMateria, NombreTurno and AliasSeccion are display
        /// strings paired with the IDs above; changing an ID does not update its name.
        /// </summary>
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
        /// NombreTurno corresponde a nombre_t
        /// </summary>
        private string nombreTurno;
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
        /// DescripcionTipoIncidencia corresponde a descripcion_ti
        /// </summary>
        private string descripcionTipoIncidencia;
        public string DescripcionTipoIncidencia
        {
            get
            {
                return this.descripcionTipoIncidencia;
            }

            set
            {
                this.descripcionTipoIncidencia = value;
            }
        }
        /// <summary>
        /// DescripcionTipoAtencion corresponde a descripcion_ta
        /// </summary>
        private string descripcionTipoAtencion;
        public string DescripcionTipoAtencion
        {
            get
            {
                return this.descripcionTipoAtencion;
            }

            set
            {
                this.descripcionTipoAtencion = value;
            }
        }
        /// <summary>
        /// DescripcionMatricula corresponde a descripcion_mat
        /// </summary>
        private string descripcionMatricula;
        /// <summary>
        /// The final property; like every other setter in the class it just replaces the field, and
        /// the getter returns that same string reference.
        /// </summary>
        public string DescripcionMatricula
        {
            get
            {
                return this.descripcionMatricula;
            }

            set
            {
                this.descripcionMatricula = value;
            }
        }
    }
}
