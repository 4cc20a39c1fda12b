using System;
using System.ComponentModel.DataAnnotations;

namespace PeldeZa
{
    /// <summary>
    /// Carries the same members as uspGetRegistroAsistenciasAll except CantidadSesionesProgramadas,
    /// each as a plain field with a pass-through property. No setter validates or converts, so a
    /// value is read back exactly as it was assigned. Copying a record between the two classes
    /// property by property works for every member except that count, which has nowhere to go here.
    /// </summary>
    public class uspGetRegistroAsistenciasAllWeb
    {
     
        /// <summary>
        /// Int16, so an Int32 source needs an explicit cast; unchecked, (Int16)40000 silently
        /// becomes -25536.
        /// </summary>
        private Int16 periodoID;
      
        private Int32 docenteID;
      
        /// <summary>
        /// Byte holds 0 to 255 only; unchecked (Byte)300 turns into 44.
        /// </summary>
        private Byte semestreID;
      
        private Int16 carreraID;
      
        private Int16 materiaID;
      
        private Byte turnoID;
      
        private String seccionID;
      
        private Byte unidadID;
      
        /// <summary>
        /// Until assigned, this reads as DateTime.MinValue, since a non-nullable DateTime has no
        /// null state.
        /// </summary>
        private DateTime fechaSesion;
      
        private String horasDictadas;
      
        private String desarrollo;
      
        private String tipoDesarrolloID;
      
        private String tipoFechaID;
      
        private DateTime fechaAlta;
      
        private DateTime fechaHoraMarcacionDocente;
      
        private DateTime fechaHoraCierreSesion;
      
        private Int32 registroAsistenciaDetalleID;
      
        private Int32 registroAsistenciaID;
      
        private Int32 alumnoID;
      
        /// <summary>
        /// A String rather than a number, so summing HorasAsistidas means parsing each value and
        /// handling null.
        /// </summary>
        private String horasAsistidas;
      
        private String justificacion;
      
        /// <summary>
        /// Last field of the class; nothing here corresponds to CantidadSesionesProgramadas.
        /// </summary>
        private DateTime fechaHoraIngresoAlumno;

        #region Constructors

        /// <summary>
        /// With no other constructor, instances start with zeros, nulls and DateTime.MinValue until
        /// setters fill them.
        /// </summary>
        public uspGetRegistroAsistenciasAllWeb() { }


        #endregion

        #region Properties

        public Int16 PeriodoID { get { return periodoID; } set { periodoID = value; } }

        public Int32 DocenteID { get { return docenteID; } set { docenteID = value; } }

        public Byte SemestreID { get { return semestreID; } set { semestreID = value; } }

        public Int16 CarreraID { get { return carreraID; } set { carreraID = value; } }

        public Int16 MateriaID { get { return materiaID; } set { materiaID = value; } }

        public Byte TurnoID { get { return turnoID; } set { turnoID = value; } }

        public String SeccionID { get { return seccionID; } set { seccionID = value; } }

        public Byte UnidadID { get { return unidadID; } set { unidadID = value; } }

        public DateTime FechaSesion { get { return fechaSesion; } set { fechaSesion = value; } }

        public String HorasDictadas { get { return horasDictadas; } set { horasDictadas = value; } }

        public String Desarrollo { get { return desarrollo; } set { desarrollo = value; } }

        public String TipoDesarrolloID { get { return tipoDesarrolloID; } set { tipoDesarrolloID = value; } }

        public String TipoFechaID { get { return tipoFechaID; } set { tipoFechaID = value; } }

        public DateTime FechaAlta { get { return fechaAlta; } set { fechaAlta = value; } }

        public DateTime FechaHoraMarcacionDocente { get { return fechaHoraMarcacionDocente; } set { fechaHoraMarcacionDocente = value; } }

        public DateTime FechaHoraCierreSesion { get { return fechaHoraCierreSesion; } set { fechaHoraCierreSesion = value; } }

        public Int32 RegistroAsistenciaDetalleID { get { return registroAsistenciaDetalleID; } set { registroAsistenciaDetalleID = value; } }

        public Int32 RegistroAsistenciaID { get { return registroAsistenciaID; } set { registroAsistenciaID = value; } }

        public Int32 AlumnoID { get { return alumnoID; } set { alumnoID = value; } }

        public String HorasAsistidas { get { return horasAsistidas; } set { horasAsistidas = value; } }

        public String Justificacion { get { return justificacion; } set { justificacion = value; } }

        public DateTime FechaHoraIngresoAlumno { get { return fechaHoraIngresoAlumno; } set { fechaHoraIngresoAlumno = value; } }

        #endregion
    }
}
