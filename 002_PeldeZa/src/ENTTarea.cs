/*
 * Holds one record's values as a mutable object. It has a public parameterless constructor and a
 * private backing field behind each public get/set property, and the accessors store and return
 * values unchanged, with no checks, conversions or cross-field rules. Five properties carry
 * DataAnnotations Required attributes with Spanish error messages. These take effect only when a
 * caller runs validation over the object, such as Validator.TryValidateObject or framework model
 * binding, and not on assignment. Fields never set keep their CLR defaults: 0 for numbers, false
 * for flags, null for strings and nullable values, and DateTime.MinValue for the two non-nullable
 * DateTime fields.
 */
using System;
using System.ComponentModel.DataAnnotations;
namespace PeldeZa
{
    public class ENTTarea
    {
        /// <summary>
        /// The integer identifiers default to 0, so a fresh instance looks the same as one whose
        /// identifiers were explicitly set to 0.
        /// </summary>
        private int tareaID;
        private int leccionID;
        private int leccionDesarrolloID;
        private int registroNotasID;
        private int criterioID;
        /// <summary>
        /// This is the only nullable integer identifier, so an unset value is null rather than 0;
        /// the Required attribute on DesarrolloID depends on that null.
        /// </summary>
        private int? desarrolloID;
        /// <summary>
        /// Text fields start as null; the setters accept null, empty or any other string as given.
        /// </summary>
        private string tituloTarea;
        private string descripcionTarea;
        /// <summary>
        /// Nullable, so "no date chosen" is represented as null, which is exactly the case the
        /// Required attributes on the matching properties reject.
        /// </summary>
        private DateTime? fechaHoraInicio;
        private DateTime? fechaHoraFin;
        private bool calificable;
        private bool restringirFecha;
        private bool bancoTarea;
        /// <summary>
        /// Non-nullable, so if never assigned it reads back as DateTime.MinValue rather than null.
        /// </summary>
        private DateTime fechaAlta;
        private DateTime fechaUltMod;
        private int usuarioAltaID;
        private int usuarioModID;
        private string empresaID;
        private int planEstudiosID;
        private int planEstudiosDetalleID;
        /// <summary>
        /// Short fields hold -32768 to 32767 and byte fields 0 to 255; an int narrowed by an
        /// unchecked explicit cast wraps, for example (byte)300 gives 44.
        /// </summary>
        private short periodoID;
        private short carreraID;
        private byte semestreID;
        private short materiaID;
        private byte turnoID;
        private string seccionID;
        /// <summary>
        /// Date and time of day are also kept as separate nullable fields, independent of
        /// fechaHoraInicio and fechaHoraFin; nothing in the class keeps the two forms in step.
        /// </summary>
        private DateTime? fechaInicio;
        private DateTime? fechaFin;
        /// <summary>
        /// TimeSpan? accepts any span, including negative values or spans longer than 24 hours, and
        /// null when unset.
        /// </summary>
        private TimeSpan? horaInicio;
        private TimeSpan? horaFin;
        /// <summary>
        /// Nullable byte: null when unset, otherwise 0 through 255.
        /// </summary>
        private byte? unidadID;
        private string tipoCriterioID;
        private string descripcionCriterio;
        private string estadoID;

        /// <summary>
        /// Leaves every field at its default; callers fill the object through the property setters.
        /// </summary>
        public ENTTarea()
        {
        }
        public int TareaID
        {
            get
            {
                return this.tareaID;
            }
            set
            {
                this.tareaID = value;
            }
        }
        public int LeccionID
        {
            get
            {
                return this.leccionID;
            }
            set
            {
                this.leccionID = value;
            }
        }
        public int LeccionDesarrolloID
        {
            get
            {
                return this.leccionDesarrolloID;
            }
            set
            {
                this.leccionDesarrolloID = value;
            }
        }
        public int RegistroNotasID
        {
            get
            {
                return this.registroNotasID;
            }
            set
            {
                this.registroNotasID = value;
            }
        }
        public int CriterioID
        {
            get
            {
                return this.criterioID;
            }
            set
            {
                this.criterioID = value;
            }
        }
        /// <summary>
        /// Required on an int? fails validation only when the value is null; any number, including
        /// 0, passes.
        /// </summary>
        [Required(ErrorMessage = "Seleccione el desarrollo")]
        public int? DesarrolloID
        {
            get
            {
                return this.desarrolloID;
            }
            set
            {
                this.desarrolloID = value;
            }
        }
        /// <summary>
        /// For strings, Required with its default AllowEmptyStrings = false rejects null, empty and
        /// whitespace-only text, so "   " fails just as null does.
        /// </summary>
        [Required(ErrorMessage = "Digite el título de la tarea")]
        public string TituloTarea
        {
            get
            {
                return this.tituloTarea;
            }
            set
            {
                this.tituloTarea = value;
            }
        }
        /// <summary>
        /// The same string rule applies here: null, "" and whitespace-only values fail validation
        /// with this message.
        /// </summary>
        [Required(ErrorMessage = "Digite una descripción de la tarea")]
        public string DescripcionTarea
        {
            get
            {
                return this.descripcionTarea;
            }
            set
            {
                this.descripcionTarea = value;
            }
        }
        /// <summary>
        /// Required on a DateTime? fails only when the value is null; any date passes, and nothing
        /// here compares it with FechaHoraFin.
        /// </summary>
        [Required(ErrorMessage = "Debe seleccionar la fecha de inicio")]
        public DateTime? FechaHoraInicio
        {
            get
            {
                return this.fechaHoraInicio;
            }
            set
            {
                this.fechaHoraInicio = value;
            }
        }
        /// <summary>
        /// Checked independently of FechaHoraInicio, so an end earlier than the start still passes
        /// this attribute.
        /// </summary>
        [Required(ErrorMessage = "Debe seleccionar la fecha de fin")]
        public DateTime? FechaHoraFin
        {
            get
            {
                return this.fechaHoraFin;
            }
            set
            {
                this.fechaHoraFin = value;
            }
        }
        /// <summary>
        /// The boolean flags start false and are stored exactly as assigned.
        /// </summary>
        public bool Calificable
        {
            get
            {
                return this.calificable;
            }
            set
            {
                this.calificable = value;
            }
        }
        public bool RestringirFecha
        {
            get
            {
                return this.restringirFecha;
            }
            set
            {
                this.restringirFecha = value;
            }
        }
        public bool BancoTarea
        {
            get
            {
                return this.bancoTarea;
            }
            set
            {
                this.bancoTarea = value;
            }
        }
        /// <summary>
        /// Code reading this cannot use null to detect "not set"; an unset instance reports
        /// DateTime.MinValue.
        /// </summary>
        public DateTime FechaAlta
        {
            get
            {
                return this.fechaAlta;
            }
            set
            {
                this.fechaAlta = value;
            }
        }
        public DateTime FechaUltMod
        {
            get
            {
                return this.fechaUltMod;
            }
            set
            {
                this.fechaUltMod = value;
            }
        }
        public int UsuarioAltaID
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
        public int UsuarioModID
        {
            get
            {
                return this.usuarioModID;
            }
            set
            {
                this.usuarioModID = value;
            }
        }
        /// <summary>
        /// A string key, so unlike the numeric identifiers it is null until assigned.
        /// </summary>
        public string EmpresaID
        {
            get
            {
                return this.empresaID;
            }
            set
            {
                this.empresaID = value;
            }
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
        public int PlanEstudiosDetalleID
        {
            get
            {
                return this.planEstudiosDetalleID;
            }
            set
            {
                this.planEstudiosDetalleID = value;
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
        /// Stored apart from HoraInicio; setting one does not change the other or FechaHoraInicio.
        /// </summary>
        public DateTime? FechaInicio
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
        public DateTime? FechaFin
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
        public TimeSpan? HoraInicio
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
        public TimeSpan? HoraFin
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
        public byte? UnidadID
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
        /// These trailing strings start null and are never derived from CriterioID or any other
        /// field here.
        /// </summary>
        public string TipoCriterioID
        {
            get
            {
                return this.tipoCriterioID;
            }
            set
            {
                this.tipoCriterioID = value;
            }
        }
        public string DescripcionCriterio
        {
            get
            {
                return this.descripcionCriterio;
            }
            set
            {
                this.descripcionCriterio = value;
            }
        }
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
    }
}
