/*
 * Holds one row of scheduling data as a mutable object: the period, month, week, day and date of a
 * session with its start and end times, the subject, topic, teacher and an alternate teacher, the
 * career, semester, section and shift, the classroom with its type, location and address, and hour
 * totals. Next to most numeric keys it carries the matching display names. Every property is a
 * direct get and set, so nothing ties the keys to the names or the totals to one another. Estado
 * is the one auto-implemented property and has no named field.
 */
using System;

namespace PeldeZa
{
    public class RepAgenda
    {
        #region Atributos

        private Int16 periodoID;

        private Int32 mesID;

        private byte semanaID;

        private string diaID;

        private DateTime fecha;

        private byte sesionID;

        /// <summary>
        /// docenteID and materiaID are strings here, while the grade record and the class with the
        /// subject counts declare DocenteID and MateriaID as numbers, so values copied between
        /// these classes need a conversion.
        /// </summary>
        private string docenteID;

        private string materiaID;

        private string temaID;

        private string nombreMes;

        /// <summary>
        /// horaSesion is a string kept apart from the TimeSpan fields horaInicioSesion and
        /// horaFinSesion, and setting one does not update the others.
        /// </summary>
        private string horaSesion;

        private string nombreMateria;

        private string nombreTema;

        private string nombreDocente;

        private string descripcionHorario;

        /// <summary>
        /// anio is an Int32 separate from fecha, and nothing keeps it equal to fecha.Year.
        /// </summary>
        private Int32 anio;

        private Int16 carreraID;

        private string nombreCarrera;

        private byte semestreID;

        private string seccionID;

        private int planEstudiosID;

        private Int16 pensunID;

        private Int16 planCurricularID;

        private string nombreDia;

        private string tipoTemaID;

        private byte turnoID;

        private string nombreTurno;

        private Int32 agendaDetalleID;

        private Int32 totalHorasTeoricas;

        private Int32 totalHorasPracticas;

        /// <summary>
        /// totalGeneralHoras is not computed from totalHorasTeoricas and totalHorasPracticas; with
        /// 2 theoretical and 3 practical hours it stays 0 until a caller sets it to 5 or to any
        /// other value.
        /// </summary>
        private Int32 totalGeneralHoras;

        private Int16 aulaID;

        private string nombreAula;

        /// <summary>
        /// docenteIDAlt and nombreDocenteAlt are separate from docenteID and nombreDocente and may
        /// stay null while those are set.
        /// </summary>
        private string docenteIDAlt;

        private string nombreDocenteAlt;

        private string tipoAulaID;

        private string ubicacionID;

        private Int32 agendaDetalleDiaID;

        /// <summary>
        /// cantActualizaciones is a string, not a number, so arithmetic on it needs a parse first.
        /// </summary>
        private string cantActualizaciones;

        private string referenciaAula;

        /// <summary>
        /// confirmadoSN is a free string, and no set of allowed values is enforced.
        /// </summary>
        private string confirmadoSN;

        private string direccionAula;

        private string observaciones;

        private string titulo;

        private string tipoPlanID;

        private string aliasSeccion;

        private string color;

        /// <summary>
        /// An unset TimeSpan reads as TimeSpan.Zero, which cannot be told apart from a time
        /// deliberately set to 00:00:00.
        /// </summary>
        private TimeSpan horaInicioSesion;

        private TimeSpan horaFinSesion;

        #endregion
        #region Propiedades

        public Int16 PeriodoID
        {
            get { return periodoID; }
            set { periodoID = value; }
        }

        /// <summary>
        /// MesID is an Int32 with no 1 to 12 range check, and NombreMes is set independently of it.
        /// </summary>
        public Int32 MesID
        {
            get { return mesID; }
            set { mesID = value; }
        }

        /// <summary>
        /// Byte keys such as SemanaID, SesionID, SemestreID and TurnoID accept only 0 to 255, so
        /// the caller must narrow a larger value before assigning it.
        /// </summary>
        public byte SemanaID
        {
            get { return semanaID; }
            set { semanaID = value; }
        }

        public string DiaID
        {
            get { return diaID; }
            set { diaID = value; }
        }

        public DateTime Fecha
        {
            get { return fecha; }
            set { fecha = value; }
        }

        public byte SesionID
        {
            get { return sesionID; }
            set { sesionID = value; }
        }

        public string DocenteID
        {
            get { return docenteID; }
            set { docenteID = value; }
        }

        public string MateriaID
        {
            get { return materiaID; }
            set { materiaID = value; }
        }

        public string TemaID
        {
            get { return temaID; }
            set { temaID = value; }
        }

        public string NombreMes
        {
            get { return nombreMes; }
            set { nombreMes = value; }
        }

        public string HoraSesion
        {
            get { return horaSesion; }
            set { horaSesion = value; }
        }

        public string NombreMateria
        {
            get { return nombreMateria; }
            set { nombreMateria = value; }
        }

        public string NombreTema
        {
            get { return nombreTema; }
            set { nombreTema = value; }
        }

        public string NombreDocente
        {
            get { return nombreDocente; }
            set { nombreDocente = value; }
        }

        public string DescripcionHorario
        {
            get { return descripcionHorario; }
            set { descripcionHorario = value; }
        }

        public Int32 Anio
        {
            get { return anio; }
            set { anio = value; }
        }

        public Int16 CarreraID
        {
            get { return carreraID; }
            set { carreraID = value; }
        }

        public string NombreCarrera
        {
            get { return nombreCarrera; }
            set { nombreCarrera = value; }
        }

        public byte SemestreID
        {
            get { return semestreID; }
            set { semestreID = value; }
        }

        public string SeccionID
        {
            get { return seccionID; }
            set { seccionID = value; }
        }

        public int PlanEstudiosID
        {
            get { return planEstudiosID; }
            set { planEstudiosID = value; }
        }

        /// <summary>
        /// PensunID and PlanCurricularID are Int16 while PlanEstudiosID is int, so the three plan
        /// keys have different ranges.
        /// </summary>
        public Int16 PensunID

        {
            get { return pensunID; }
            set { pensunID = value; }
        }
        public Int16 PlanCurricularID

        {
            get { return planCurricularID; }
            set { planCurricularID = value; }
        }
        public string NombreDia

        {
            get { return nombreDia; }
            set { nombreDia = value; }
        }
        public string TipoTemaID

        {
            get { return tipoTemaID; }
            set { tipoTemaID = value; }
        }
        public byte TurnoID

        {
            get { return turnoID; }
            set { turnoID = value; }
        }
        public string NombreTurno

        {
            get { return nombreTurno; }
            set { nombreTurno = value; }
        }
        public Int32 AgendaDetalleID

        {
            get { return agendaDetalleID; }
            set { agendaDetalleID = value; }
        }
        public Int32 TotalHorasTeoricas

        {
            get { return totalHorasTeoricas; }
            set { totalHorasTeoricas = value; }
        }
        public Int32 TotalHorasPracticas

        {
            get { return totalHorasPracticas; }
            set { totalHorasPracticas = value; }
        }
        public Int32 TotalGeneralHoras

        {
            get { return totalGeneralHoras; }
            set { totalGeneralHoras = value; }
        }
        /// <summary>
        /// AulaID is an Int16, while TipoAulaID and UbicacionID are strings set independently of
        /// it.
        /// </summary>
        public Int16 AulaID

        {
            get { return aulaID; }
            set { aulaID = value; }
        }
        public string NombreAula

        {
            get { return nombreAula; }
            set { nombreAula = value; }
        }
        public string DocenteIDAlt

        {
            get { return docenteIDAlt; }
            set { docenteIDAlt = value; }
        }
        public string NombreDocenteAlt

        {
            get { return nombreDocenteAlt; }
            set { nombreDocenteAlt = value; }
        }
        public string TipoAulaID

        {
            get { return tipoAulaID; }
            set { tipoAulaID = value; }
        }
        public string UbicacionID

        {
            get { return ubicacionID; }
            set { ubicacionID = value; }
        }
        public Int32 AgendaDetalleDiaID

        {
            get { return agendaDetalleDiaID; }
            set { agendaDetalleDiaID = value; }
        }
        public string CantActualizaciones

        {
            get { return cantActualizaciones; }
            set { cantActualizaciones = value; }
        }
        public string ReferenciaAula

        {
            get { return referenciaAula; }
            set { referenciaAula = value; }
        }
        public string ConfirmadoSN

        {
            get { return confirmadoSN; }
            set { confirmadoSN = value; }
        }
        public string DireccionAula

        {
            get { return direccionAula; }
            set { direccionAula = value; }
        }
        public string Observaciones

        {
            get { return observaciones; }
            set { observaciones = value; }
        }
        public string Titulo

        {
            get { return titulo; }
            set { titulo = value; }
        }
        public string TipoPlanID

        {
            get { return tipoPlanID; }
            set { tipoPlanID = value; }
        }
        public string AliasSeccion

        {
            get { return aliasSeccion; }
            set { aliasSeccion = value; }
        }
        public string Color

        {
            get { return color; }
            set { color = value; }
        }
        /// <summary>
        /// No setter checks that HoraFinSesion comes after HoraInicioSesion; an end of 08:00 with a
        /// start of 10:00 is stored unchanged.
        /// </summary>
        public TimeSpan HoraInicioSesion

        {
            get { return horaInicioSesion; }
            set { horaInicioSesion = value; }
        }
        public TimeSpan HoraFinSesion

        {
            get { return horaFinSesion; }
            set { horaFinSesion = value; }
        }
        /// <summary>
        /// Estado keeps its value in an implicit field, so it starts null and, unlike the other
        /// members, has no private field name to reach it by.
        /// </summary>
        public string Estado { get; set; }
        #endregion
    }
}
