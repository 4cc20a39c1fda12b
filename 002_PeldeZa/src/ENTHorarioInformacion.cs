using System;

namespace PeldeZa
{
    /// <summary>
    /// Flat view of one class session, holding course, room, teacher, times, state and meeting
    /// links. Most members are plain accessors; only DescriEstadoHorario computes anything.
    /// </summary>
    public class ENTHorarioInformacion
    {
        #region STRINGS
        /// <summary>
        /// Manejo del color
        /// </summary>
        private string mColor;
        /// <summary>
        /// Descripcion de la carrera
        /// </summary>
        private string mNombreCarrera;
        /// <summary>
        /// Nombre del aula seleccionado
        /// </summary>
        private string mNombreAula;
        /// <summary>
        /// Nombre de la fecha en dia final
        /// </summary>
        private string mNombreDia;
        /// <summary>
        /// Nombre del docente
        /// </summary>
        private string mNombreDocente;
        /// <summary>
        /// Nombre del docente Alterno
        /// </summary>
        private string mNombreDocenteAlt;
        /// <summary>
        /// Nombre del mes sacado del calendario
        /// </summary>
        private string mNombreMesAbreviado;
        /// <summary>
        /// Nombre de la materia
        /// </summary>
        private string mNombreMateria;
        /// <summary>
        /// Descripcion del periodo
        /// </summary>
        private string mNombrePeriodo;
        /// <summary>
        /// Nombre del tema
        /// </summary>
        private string mNombreTema;
        /// <summary>
        /// Tema escogido
        /// </summary>
        private string mTemaID;
        /// <summary>
        /// Nombre turno escogido
        /// </summary>
        private string mNombreTurno;
        /// <summary>
        /// Dia de la realizacion del horario
        /// </summary>
        private string mDiaID;
        /// <summary>
        /// Lo que seria la observacion del tema
        /// </summary>
        private string mObservaciones;
        /// <summary>
        /// Refrencia del aula seleccionado
        /// </summary>
        private string mReferenciaAula;
        /// <summary>
        /// Docente escogido
        /// </summary>
        private string mDocenteID;
        /// <summary>
        /// Docente alterno escogido
        /// </summary>
        private string mDocenteIDAlt;
        /// <summary>
        /// codigo del plan curriculum
        /// </summary>
        private string mSeccionID;
        /// <summary>
        /// Titulo 
        /// </summary>
        private string mTitulo;
        /// <summary>
        /// Tipo del plan
        /// </summary>
        private string mTipoPlanID;
        /// <summary>
        /// Tipo de tema
        /// </summary>
        private string mTipoTemaID;
        /// <summary>
        /// Hora de la sesion del horario
        /// </summary>
        private string mHoraSesion;
        /// <summary>
        /// Tipo de aula
        /// </summary>
        private string mTipoAulaID;
        /// <summary>
        /// Ubicacion del lugar exacto
        /// </summary>
        private string mUbicacionID;
        /// <summary>
        /// Confirmado S/N
        /// </summary>
        private string mConfirmadoSN;
        /// <summary>
        /// direccion del aula seleccionada
        /// </summary>
        private string mDireccionAula;
        /// <summary>
        /// Alias de la seccion
        /// </summary>
        private string mAliasSeccion;
        /// <summary>
        /// Numero de actualizaciones que registro la modificacion horario
        /// </summary>
        private string mCantActualizaciones;
        /// <summary>
        /// Descripcion del horario
        /// </summary>
        private string mDescripcionHorario;
        /// <summary>
        /// Descripcion del estado 
        /// </summary>
        private string mDescriEstadoHorario = string.Empty;
        /// <summary>
        /// Hora de inicio de la sesion string
        /// </summary>
        private string mHoraInicioSesionString;
        /// <summary>
        /// Hora de fin de la sesion string
        /// </summary>
        private string mHoraFinSesionString;
        /// <summary>
        /// Fecha de inicio del horario
        /// </summary>
        private string mFechaHoraInicioString;
        /// <summary>
        /// Fecha de fin del horario
        /// </summary>
        private string mFechaHoraFinString;
        /// <summary>
        /// Estado del horario
        /// </summary>
        private string mEstadoHorarioID;
        /// <summary>
        /// reunion del horario en url
        /// </summary>
        private string mUrlReunion;
        /// <summary>
        /// grabacion de la reunion
        /// </summary>
        private string mUrlGrabacion;
        #endregion
        #region INT16
        /// <summary>
        /// MES identificador
        /// </summary>
        private int mMesID;
        /// <summary>
        /// Identificador del plan curricular
        /// </summary>
        private short mPlanCurricularID;
        /// <summary>
        /// Anio de la seccion seleccionada
        /// </summary>
        private int mAnio;
        /// <summary>
        /// Numero del plan de estudios selecciondo
        /// </summary>
        private short mPensunID;
        /// <summary>
        /// Numero del plan de estudios
        /// </summary>
        private int mPlanEstudiosID;
        /// <summary>
        /// Carrera escogida
        /// </summary>
        private short mCarreraID;
        /// <summary>
        /// Semestre de la seccion etc
        /// </summary>
        private byte mSemestreID;
        /// <summary>
        /// El periodo escogido del horario
        /// </summary>
        private short mPeriodoID;
        /// <summary>
        /// Materia seleccionada segun el plan curriculum
        /// </summary>
        private short mMateriaID;

        #endregion
        #region INT32
        /// <summary>
        /// ID del aula
        /// </summary>
        private short mAulaID;
        /// <summary>
        /// Total de horas que realizaran los alumnos
        /// </summary>
        private int mTotalHorasTeoricas;
        /// <summary>
        /// Total de horas de practica realizados en el aula virtual
        /// </summary>
        private int mTotalHorasPracticas;
        /// <summary>
        /// Total general de horas
        /// </summary>
        private int mTotalGeneralHoras;
        /// <summary>
        /// ID de la tabal en la DB para controlar asistencia
        /// </summary>
        private int mRegistroAsistenciaID;
        /// <summary>
        /// Identificar de la agenda 
        /// </summary>
        private int mHorarioAcademicoID;
        /// <summary>
        /// Identificar de la agenda de el horario
        /// </summary>
        private int mAgendaDetalleDiaID;
        #endregion
        /// <summary>
        /// Turno de la sesion
        /// </summary>
        private byte mTurnoID;
        /// <summary>
        /// Semana del mes
        /// </summary>
        private byte mSemanaID;
        /// <summary>
        /// Sesion seleccionada
        /// </summary>
        private byte mSesionID;
        /// <summary>
        /// fecha sin la hora DateTime
        /// </summary>
        private DateTime mFecha;
        /// <summary>
        /// Empieza datetime de la hora de la sesion
        /// </summary>
        private DateTime mFechaHoraInicio;
        /// <summary>
        /// Termina datetime de la hora de la sesion
        /// </summary>
        private DateTime mFechaHoraFin;
        /// <summary>
        /// Inicio de la marcacion laboral
        /// </summary>
        private DateTime mFechaHoraInicioMarcacion;
        /// <summary>
        /// Fin de la marcacion
        /// </summary>
        private DateTime mFechaHoraFinMarcacion;
        /// <summary>
        /// Inicio del horario tipo hora
        /// </summary>
        private TimeSpan mHoraInicioSesion;
        /// <summary>
        /// Fin del horario tipo hora
        /// </summary>
        private TimeSpan mHoraFinSesion;
        /// <summary>
        /// The empty constructor leaves every string null except the state description, which
        /// starts as an empty string. Numbers start at zero, and dates start at DateTime.MinValue.
        /// </summary>
        public ENTHorarioInformacion()
        {
        }
        public int HorarioAcademicoID
        {
            get { return this.mHorarioAcademicoID; }
            set { this.mHorarioAcademicoID = value; }
        }
        public int RegistroAsistenciaID
        {
            get { return this.mRegistroAsistenciaID; }
            set { this.mRegistroAsistenciaID = value; }
        }

        public short PeriodoID
        {
            get { return this.mPeriodoID; }
            set { this.mPeriodoID = value; }
        }

        public int MesID
        {
            get { return this.mMesID; }
            set { this.mMesID = value; }
        }

        public byte SemanaID
        {
            get { return this.mSemanaID; }
            set { this.mSemanaID = value; }
        }
        /// <summary>
        /// DiaID and DocenteID are strings here, unlike the numeric forms used in the availability
        /// classes, so converting between them must allow for text that does not parse.
        /// </summary>
        public string DiaID
        {
            get { return this.mDiaID; }
            set { this.mDiaID = value; }
        }
        public DateTime Fecha
        {
            get { return this.mFecha; }
            set { this.mFecha = value; }
        }
        public byte SesionID
        {
            get { return this.mSesionID; }
            set { this.mSesionID = value; }
        }
        public string DocenteID
        {
            get { return this.mDocenteID; }
            set { this.mDocenteID = value; }
        }
        public string TemaID
        {
            get { return this.mTemaID; }
            set { this.mTemaID = value; }
        }
        public string NombreMesAbreviado
        {
            get { return this.mNombreMesAbreviado; }
            set { this.mNombreMesAbreviado = value; }
        }
        public string HoraSesion
        {
            get { return this.mHoraSesion; }
            set { this.mHoraSesion = value; }
        }
        public string NombreMateria
        {
            get { return this.mNombreMateria; }
            set { this.mNombreMateria = value; }
        }
        public string NombreTema
        {
            get { return this.mNombreTema; }
            set { this.mNombreTema = value; }
        }
        public string NombreDocente
        {
            get { return this.mNombreDocente; }
            set { this.mNombreDocente = value; }
        }
        public string DescripcionHorario
        {
            get { return this.mDescripcionHorario; }
            set { this.mDescripcionHorario = value; }
        }
        public int Anio
        {
            get { return this.mAnio; }
            set { this.mAnio = value; }
        }
        public short CarreraID
        {
            get { return this.mCarreraID; }
            set { this.mCarreraID = value; }
        }
        public string NombreCarrera
        {
            get { return this.mNombreCarrera; }
            set { this.mNombreCarrera = value; }
        }
        public byte SemestreID
        {
            get { return this.mSemestreID; }
            set { this.mSemestreID = value; }
        }
        public short MateriaID
        {
            get { return this.mMateriaID; }
            set { this.mMateriaID = value; }
        }
        public string SeccionID
        {
            get { return this.mSeccionID; }
            set { this.mSeccionID = value; }
        }
        public int PlanEstudiosID
        {
            get { return this.mPlanEstudiosID; }
            set { this.mPlanEstudiosID = value; }
        }
        public short PensunID
        {
            get { return this.mPensunID; }
            set { this.mPensunID = value; }
        }
        public short PlanCurricularID
        {
            get { return this.mPlanCurricularID; }
            set { this.mPlanCurricularID = value; }
        }
        public string NombreDia
        {
            get { return this.mNombreDia; }
            set { this.mNombreDia = value; }
        }
        public string TipoTemaID
        {
            get { return this.mTipoTemaID; }
            set { this.mTipoTemaID = value; }
        }
        public byte TurnoID
        {
            get { return this.mTurnoID; }
            set { this.mTurnoID = value; }
        }
        public string NombreTurno
        {
            get { return this.mNombreTurno; }
            set { this.mNombreTurno = value; }
        }
        public int TotalHorasTeoricas
        {
            get { return this.mTotalHorasTeoricas; }
            set { this.mTotalHorasTeoricas = value; }
        }
        public int TotalHorasPracticas
        {
            get { return this.mTotalHorasPracticas; }
            set { this.mTotalHorasPracticas = value; }
        }
        public int TotalGeneralHoras
        {
            get { return this.mTotalGeneralHoras; }
            set { this.mTotalGeneralHoras = value; }
        }
        public short AulaID
        {
            get { return this.mAulaID; }
            set { this.mAulaID = value; }
        }
        public string NombreAula
        {
            get { return this.mNombreAula; }
            set { this.mNombreAula = value; }
        }
        public string DocenteIDAlt
        {
            get { return this.mDocenteIDAlt; }
            set { this.mDocenteIDAlt = value; }
        }
        public string NombreDocenteAlt
        {
            get { return this.mNombreDocenteAlt; }
            set { this.mNombreDocenteAlt = value; }
        }
        public string TipoAulaID
        {
            get { return this.mTipoAulaID; }
            set { this.mTipoAulaID = value; }
        }
        public string UbicacionID
        {
            get { return this.mUbicacionID; }
            set { this.mUbicacionID = value; }
        }
        public int AgendaDetalleDiaID
        {
            get { return this.mAgendaDetalleDiaID; }
            set { this.mAgendaDetalleDiaID = value; }
        }
        /// <summary>
        /// The update count is kept as text, so it has to be parsed before any arithmetic.
        /// </summary>
        public string CantActualizaciones
        {
            get { return this.mCantActualizaciones; }
            set { this.mCantActualizaciones = value; }
        }
        public string ReferenciaAula
        {
            get { return this.mReferenciaAula; }
            set { this.mReferenciaAula = value; }
        }
        /// <summary>
        /// ConfirmadoSN is free text, and no code here reads it.
        /// </summary>
        public string ConfirmadoSN
        {
            get { return this.mConfirmadoSN; }
            set { this.mConfirmadoSN = value; }
        }
        public string DireccionAula
        {
            get { return this.mDireccionAula; }
            set { this.mDireccionAula = value; }
        }
        public string Observaciones
        {
            get { return this.mObservaciones; }
            set { this.mObservaciones = value; }
        }
        public string NombrePeriodo
        {
            get { return this.mNombrePeriodo; }
            set { this.mNombrePeriodo = value; }
        }
        public string Titulo
        {
            get { return this.mTitulo; }
            set { this.mTitulo = value; }
        }
        public string TipoPlanID
        {
            get { return this.mTipoPlanID; }
            set { this.mTipoPlanID = value; }
        }
        public string AliasSeccion
        {
            get { return this.mAliasSeccion; }
            set { this.mAliasSeccion = value; }
        }
        public string Color
        {
            get { return this.mColor; }
            set { this.mColor = value; }
        }
        /// <summary>
        /// The TimeSpan and string versions of the session times are set separately, and nothing
        /// keeps the two in step.
        /// </summary>
        public TimeSpan HoraInicioSesion
        {
            get { return this.mHoraInicioSesion; }
            set { this.mHoraInicioSesion = value; }
        }
        public TimeSpan HoraFinSesion
        {
            get { return this.mHoraFinSesion; }
            set { this.mHoraFinSesion = value; }
        }
        public string HoraInicioSesionString
        {
            get { return this.mHoraInicioSesionString; }
            set { this.mHoraInicioSesionString = value; }
        }
        public string HoraFinSesionString
        {
            get { return this.mHoraFinSesionString; }
            set { this.mHoraFinSesionString = value; }
        }
        public DateTime FechaHoraInicio
        {
            get { return this.mFechaHoraInicio; }
            set { this.mFechaHoraInicio = value; }
        }
        public DateTime FechaHoraFin
        {
            get { return this.mFechaHoraFin; }
            set { this.mFechaHoraFin = value; }
        }
        public string FechaHoraInicioString
        {
            get { return this.mFechaHoraInicioString; }
            set { this.mFechaHoraInicioString = value; }
        }
        public string FechaHoraFinString
        {
            get { return this.mFechaHoraFinString; }
            set { this.mFechaHoraFinString = value; }
        }
        /// <summary>
        /// The attendance-mark times default to DateTime.MinValue when no mark was recorded.
        /// </summary>
        public DateTime FechaHoraInicioMarcacion
        {
            get { return this.mFechaHoraInicioMarcacion; }
            set { this.mFechaHoraInicioMarcacion = value; }
        }
        public DateTime FechaHoraFinMarcacion
        {
            get { return this.mFechaHoraFinMarcacion; }
            set { this.mFechaHoraFinMarcacion = value; }
        }
        /// <summary>
        /// The state code drives DescriEstadoHorario. The comparison is exact and case-sensitive,
        /// so "as" matches no case.
        /// </summary>
        public string EstadoHorarioID
        {
            get { return this.mEstadoHorarioID; }
            set { this.mEstadoHorarioID = value; }
        }
        /// <summary>
        /// ReunionID is an auto-property that no other member reads.
        /// </summary>
        public int ReunionID { get; set; }

        /// <summary>
        /// Reading this property can overwrite what the setter stored. For the codes AS, TM and CA,
        /// the derived text replaces any assigned value on every read.
        /// </summary>
        public string DescriEstadoHorario
        {
            get
            {
                // A null or unknown state code matches no case. The getter then returns the last
                // stored text, which is the assigned value or the initial empty string.
                switch (EstadoHorarioID)
                {
                    case "AS":
                        // AS is shown as automatic attendance only when an attendance record
                        // exists and there is no meeting link. For example, RegistroAsistenciaID =
                        // 5 with UrlReunion null gives "CON ASISTENCIA AUTOMATICA", while the same
                        // ID with a link gives "CONFIRMADA".
                        if (RegistroAsistenciaID > 0 && string.IsNullOrEmpty(UrlReunion))
                            mDescriEstadoHorario = "CON ASISTENCIA AUTOMATICA";
                        else
                            mDescriEstadoHorario = "CONFIRMADA";
                        break;
                    // TM always maps to automatic attendance, whatever the attendance ID or link.
                    case "TM":
                        mDescriEstadoHorario = "CON ASISTENCIA AUTOMATICA";
                        break;
                    case "CA":
                        mDescriEstadoHorario = "CANCELADA";
                        break;
                }
                return mDescriEstadoHorario;
            }
            // A value assigned here survives only while EstadoHorarioID is not AS, TM or CA.
            set { mDescriEstadoHorario = value; }
        }
        /// <summary>
        /// An empty link counts the same as null in the AS rule above, so clearing it can change
        /// the displayed state.
        /// </summary>
        public string UrlReunion { get => mUrlReunion; set => mUrlReunion = value; }
        public string UrlGrabacion { get => mUrlGrabacion; set => mUrlGrabacion = value; }
    }
}
