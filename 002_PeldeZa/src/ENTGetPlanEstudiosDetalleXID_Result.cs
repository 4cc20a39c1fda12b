/*
 * Holds one flat record in private fields. Each field is exposed unchanged through a public
 * get/set property, with no checks and no side effects. There is no other behaviour. The only
 * rules are the DataAnnotations Required attributes on six properties: the three dates, the two
 * CantidadMaximaAlumnos/CantidadMinimaAlumnos counts and AliasSeccion. These take effect only when
 * a validator such as Validator.TryValidateObject is run over the object. Until set, every field
 * holds its type's default: 0 for numbers, false for bools, null for strings and dates.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace PeldeZa
{
    public class ENTGetPlanEstudiosDetalleXID_Result
    {
        /// <summary>
        /// InformacionGeneral is stored independently of every other field. Setting the IDs or
        /// names never fills it in, so it stays null until a caller assigns it.
        /// </summary>
        private string infogeneral;
        /// <summary>
        /// A plain flag with no link to any other field. It reads false until a caller sets it.
        /// </summary>
        private bool seleccionado;

        private Int32 planestudiosid;
        private Int32 planestudiosdetalleid;
        /// <summary>
        /// Int16 fields hold -32768 to 32767. Assigning an int needs a cast, and an unchecked cast
        /// of 40000 wraps to -25536 instead of failing.
        /// </summary>
        private Int16 pensunid;
        private Int16 plancurricularid;
        private string tipoplanestdid;

        private Int16 periodoid;
        private string nombreperiodo;
        private Int16 carreraid;
        private string nombrecarrera;
        private string tipocarreraid;
        private string tipogestionid;
        private string descripciontipogestion;


        /// <summary>
        /// Byte fields hold 0 to 255. An unchecked (byte)300 becomes 44, so larger sources must be
        /// range-checked before the cast.
        /// </summary>
        private byte semestreid;
        private string seccionid;
        private byte turnoid;

        /// <summary>
        /// The dates are nullable, so null means "not set". HasValue is false until a caller
        /// assigns a date.
        /// </summary>
        private Nullable<DateTime>  fechainicio;
   
        private Nullable<DateTime> fechafin;

        private Nullable<DateTime> fechacierregrupo;

        private Int16 cantidadmaximaalumnos;

        private Int16 cantidadminimaalumnos;
       
        private Int16 sucursalid;
        private Int16 canthoras;
        private Int16 canttiempo;
        private Int16 cantmodulos;
        private string tipotiempo;

        private string aliasseccion;

        private string tipoplanid;
        private string nombreturno;
        private string descritipoduracion;
        private string titulo;
        /// <summary>
        /// MateriaID is an Int32 here but an Int16 in ENTGetPlanEstudiosDetalle_Result. Copying
        /// from that class widens implicitly; copying back needs a cast that can wrap.
        /// </summary>
        private Int32 materiaid;
        private string nombremateria;
        private Int32 docenteid;
        private string nombrescompletosdocente;
        private string nroresolucion;
        private string nombreplancurricular;
        private string usuariocreador;
        private string descritipocarrera;
        /// <summary>
        /// FinalizadoSN is a plain bool and defaults to false. No other property reads or changes
        /// it.
        /// </summary>
        private bool finalizadosn;

        public string InformacionGeneral
        {
            get { return infogeneral; }
            set { infogeneral = value; }
        }


        public bool Seleccionado
        {
            get { return seleccionado; }
            set { seleccionado = value; }
        }

        public Int32 PlanEstudiosID
        {
            get { return planestudiosid; }
            set { planestudiosid = value; }
        }
        
        public Int32 PlanEstudiosDetalleID
        {
            get { return planestudiosdetalleid; }
            set { planestudiosdetalleid = value; }
        }

        public Int16 PensunID
        {
            get { return pensunid; }
            set { pensunid = value; }
        }

        public Int16 PlanCurricularID
        {
            get { return plancurricularid; }
            set { plancurricularid = value; }
        }

        public string TipoPlanEstdID
        {
            get { return tipoplanestdid; }
            set { tipoplanestdid = value; }
        }

        public Int16 PeriodoID
        {
            get { return periodoid; }
            set { periodoid = value; }
        }

        public string NombrePeriodo
        {
            get { return nombreperiodo; }
            set { nombreperiodo = value; }
        }

        public Int16 CarreraID
        {
            get { return carreraid; }
            set { carreraid = value; }
        }

        public string NombreCarrera
        {
            get { return nombrecarrera; }
            set { nombrecarrera = value; }
        }
        public string TipoCarreraID
        {
            get { return tipocarreraid; }
            set { tipocarreraid = value; }
        }

        public string TipoGestionID
        {
            get { return tipogestionid; }
            set { tipogestionid = value; }
        }

        public string DescripcionTipoGestion
        {
            get { return descripciontipogestion; }
            set { descripciontipogestion = value; }
        }


        public byte SemestreID
        {
            get { return semestreid; }
            set { semestreid = value; }
        }

        public string SeccionID
        {
            get { return seccionid; }
            set { seccionid = value; }
        }

        public byte TurnoID
        {
            get { return turnoid; }
            set { turnoid = value; }
        }



        /// <summary>
        /// Required on a nullable DateTime fails only when the value is null, and then reports the
        /// given message. Any date, even DateTime.MinValue, passes. Nothing here compares
        /// FechaInicio with FechaFin or FechaCierreGrupo.
        /// </summary>
        [Required(ErrorMessage = "La fecha de inicio no puede quedar vacía")]
        public Nullable<DateTime> FechaInicio
        {
            get { return fechainicio; }
            set { fechainicio = value; }
        }

        [Required(ErrorMessage = "La fecha de término no puede quedar vacía")]
        public Nullable<DateTime> FechaFin
        {
            get { return fechafin; }
            set { fechafin = value; }
        }

        [Required(ErrorMessage = "La fecha de cierre no puede quedar vacía")]
        public Nullable<DateTime> FechaCierreGrupo
        {
            get { return fechacierregrupo; }
            set { fechacierregrupo = value; }
        }

        /// <summary>
        /// Required rejects only null, and a non-nullable Int16 is never null. The check therefore
        /// passes for any value, including 0 or negative counts.
        /// </summary>
        [Required(ErrorMessage = "Digite la cantidad máxima de alumnos en la sección")]
        public Int16 CantidadMaximaAlumnos
        {
            get { return cantidadmaximaalumnos; }
            set { cantidadmaximaalumnos = value; }
        }

        /// <summary>
        /// As with the maximum, this Required check passes for every Int16 value. Nothing here
        /// checks that the minimum does not exceed the maximum, so 30 and 10 both pass.
        /// </summary>
        [Required(ErrorMessage = "Digite la cantidad mínima de alumnos en la sección")]
        public Int16 CantidadMinimaAlumnos
        {
            get { return cantidadminimaalumnos; }
            set { cantidadminimaalumnos = value; }
        }

        public Int16 SucursalID
        {
            get { return sucursalid; }
            set { sucursalid = value; }
        }

        public Int16 CantHoras
        {
            get { return canthoras; }
            set { canthoras = value; }
        }

        public Int16 CantTiempo
        {
            get { return canttiempo; }
            set { canttiempo = value; }
        }

        public Int16 CantModulos
        {
            get { return cantmodulos; }
            set { cantmodulos = value; }
        }

        public string TipoTiempo
        {
            get { return tipotiempo; }
            set { tipotiempo = value; }
        }

        /// <summary>
        /// AllowEmptyStrings is left at false, so Required rejects null, "" and whitespace-only
        /// text such as "  ". Any other string passes, whatever its length.
        /// </summary>
        [Required(ErrorMessage = "El Alias no puede quedar vacío")]
        public string AliasSeccion
        {
            get { return aliasseccion; }
            set { aliasseccion = value; }
        }

        public string TipoPlanID
        {
            get { return tipoplanid; }
            set { tipoplanid = value; }
        }

        public string NombreTurno
        {
            get { return nombreturno; }
            set { nombreturno = value; }
        }

        public string DescriTipoDuracion
        {
            get { return descritipoduracion; }
            set { descritipoduracion = value; }
        }

        public string Titulo
        {
            get { return titulo; }
            set { titulo = value; }
        }

        public Int32 MateriaID
        {
            get { return materiaid; }
            set { materiaid = value; }
        }

        public string NombreMateria
        {
            get { return nombremateria; }
            set { nombremateria = value; }
        }

        public Int32 DocenteID
        {
            get { return docenteid; }
            set { docenteid = value; }
        }

        public string NombresCompletosDocente
        {
            get { return nombrescompletosdocente; }
            set { nombrescompletosdocente = value; }
        }

        public string NroResolucion
        {
            get { return nroresolucion; }
            set { nroresolucion = value; }
        }

        public string NombrePlanCurricular
        {
            get { return nombreplancurricular; }
            set { nombreplancurricular = value; }
        }

        public string UsuarioCreador
        {
            get { return usuariocreador; }
            set { usuariocreador = value; }
        }

        public string DescriTipoCarrera
        {
            get { return descritipocarrera; }
            set { descritipocarrera = value; }
        }

        /// <summary>
        /// The setter stores the value as given. Other properties in the class do not depend on it.
        /// </summary>
        public bool FinalizadoSN
        {
            get { return finalizadosn; }
            set { finalizadosn = value; }
        }
     
    }
}
