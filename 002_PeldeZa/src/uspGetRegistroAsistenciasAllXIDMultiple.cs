/*
 * Holds the same set of members as uspGetRegistroAsistenciasAll, with RegistroAsistenciaID
 * declared first, each stored in a private field and exposed through a getter and setter without
 * checks. Declaration order has no effect on reading or writing a property by name. Unassigned
 * members stay at their defaults (0, null or DateTime.MinValue), which look the same as real
 * values to a reader.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace PeldeZa
{
    /// <summary>
    /// Equality is by reference, so two instances with the same RegistroAsistenciaID are not Equal.
    /// </summary>
    public class uspGetRegistroAsistenciasAllXIDMultiple
    {
       
        /// <summary>
        /// Int32; an unset instance reports 0 here, with nothing to mark that it was never
        /// assigned.
        /// </summary>
        private Int32 registroAsistenciaID;
      

        private Int16 periodoID;
      

        private Int32 docenteID;
      

        /// <summary>
        /// Byte, 0 to 255; unchecked casts wrap, e.g. (Byte)260 gives 4, and TurnoID and UnidadID
        /// share this range.
        /// </summary>
        private Byte semestreID;
      

        private Int16 carreraID;
      

        private Int16 materiaID;
      

        private Byte turnoID;
      

        private String seccionID;
      

        private Byte unidadID;
      

        /// <summary>
        /// Non-nullable DateTime, so a missing session date reads as DateTime.MinValue instead of
        /// null.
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
      

        private Int32 alumnoID;
      

        private String horasAsistidas;
      

        private String justificacion;
      

        private DateTime fechaHoraIngresoAlumno;
      

        /// <summary>
        /// Same Int32 count as in uspGetRegistroAsistenciasAll; uspGetRegistroAsistenciasAllWeb has
        /// no counterpart.
        /// </summary>
        private Int32 cantidadSesionesProgramadas;

        #region Constructors

        /// <summary>
        /// The empty constructor leaves every field at its default, so callers must set each
        /// property they rely on.
        /// </summary>
        public uspGetRegistroAsistenciasAllXIDMultiple() { }


        #endregion

        #region Properties

        public Int32 RegistroAsistenciaID { get { return registroAsistenciaID; } set { registroAsistenciaID = value; } }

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

        public Int32 AlumnoID { get { return alumnoID; } set { alumnoID = value; } }

        /// <summary>
        /// Kept as a String; comparing or adding HorasAsistidas values needs parsing first.
        /// </summary>
        public String HorasAsistidas { get { return horasAsistidas; } set { horasAsistidas = value; } }

        public String Justificacion { get { return justificacion; } set { justificacion = value; } }

        public DateTime FechaHoraIngresoAlumno { get { return fechaHoraIngresoAlumno; } set { fechaHoraIngresoAlumno = value; } }

        public Int32 CantidadSesionesProgramadas { get { return cantidadSesionesProgramadas; } set { cantidadSesionesProgramadas = value; } }

        #endregion
    }
}
