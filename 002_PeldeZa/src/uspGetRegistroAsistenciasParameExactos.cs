/*
 * Holds one flat record with session identifiers and dates plus per-alumno text such as
 * CodigoAlumno, NroDocumento and two percentage strings, each behind a getter and setter that
 * store the value unchanged. It lacks FechaHoraCierreSesion, FechaHoraIngresoAlumno and
 * CantidadSesionesProgramadas from uspGetRegistroAsistenciasAll. Because percentages and hours are
 * strings, any calculation or sorting on them is done as text unless the caller parses them. Unset
 * members read as 0, null or DateTime.MinValue.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace PeldeZa
{
    /// <summary>
    /// Reference equality applies, so two instances with identical values still compare unequal.
    /// </summary>
    public class uspGetRegistroAsistenciasParameExactos
    {
       
        /// <summary>
        /// Int16 spans -32768 to 32767; unchecked (Int16)40000 wraps to -25536.
        /// </summary>
        private Int16 periodoID;
     
        private Int32 docenteID;
      
        /// <summary>
        /// Byte spans 0 to 255; unchecked (Byte)300 gives 44, as with TurnoID and UnidadID.
        /// </summary>
        private Byte semestreID;
      
        private Int16 carreraID;
      
        private Int16 materiaID;
      
        private Byte turnoID;
      
        private String seccionID;
     
        private Byte unidadID;
      
        /// <summary>
        /// A non-nullable DateTime, so an absent FechaSesion is DateTime.MinValue rather than null.
        /// </summary>
        private DateTime fechaSesion;
      
        private String horasDictadas;
      
        private String desarrollo;
      
        private String tipoDesarrolloID;
      
        private String tipoFechaID;
      
        private DateTime fechaAlta;
      
        private DateTime fechaHoraMarcacionDocente;
      
        /// <summary>
        /// A String, so the setter accepts any text, including null or empty.
        /// </summary>
        private String estadoMatriculaID;
      
        private String estadoMateriaID;
      
        /// <summary>
        /// As a String, a code such as "00123" keeps its leading zeros, which an integer would
        /// reduce to 123.
        /// </summary>
        private String codigoAlumno;
      
        /// <summary>
        /// Also a String, so leading zeros and non-digit characters are preserved as given.
        /// </summary>
        private String nroDocumento;
      
        private String nombresCompletosAlumno;
      
        private Int32 registroAsistenciaDetalleID;
      
        private Int32 registroAsistenciaID;
      
        private Int32 alumnoID;
     
        private String horasAsistidas;
      
        private String justificacion;
      
        /// <summary>
        /// Held as text, so ordering compares characters: "9" sorts after "10" unless the value is
        /// parsed first.
        /// </summary>
        private String porcentejaAsistencia;
     
        /// <summary>
        /// Set independently of PorcentejaAsistencia; nothing here derives one from the other or
        /// checks that they agree.
        /// </summary>
        private String porcentejaInasistencia;

        #region Constructors

        /// <summary>
        /// The only constructor takes no arguments, so every member keeps its default until its
        /// setter runs.
        /// </summary>
        public uspGetRegistroAsistenciasParameExactos() { }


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

        public String EstadoMatriculaID { get { return estadoMatriculaID; } set { estadoMatriculaID = value; } }

        public String EstadoMateriaID { get { return estadoMateriaID; } set { estadoMateriaID = value; } }

        public String CodigoAlumno { get { return codigoAlumno; } set { codigoAlumno = value; } }

        public String NroDocumento { get { return nroDocumento; } set { nroDocumento = value; } }

        public String NombresCompletosAlumno { get { return nombresCompletosAlumno; } set { nombresCompletosAlumno = value; } }

        public Int32 RegistroAsistenciaDetalleID { get { return registroAsistenciaDetalleID; } set { registroAsistenciaDetalleID = value; } }

        public Int32 RegistroAsistenciaID { get { return registroAsistenciaID; } set { registroAsistenciaID = value; } }

        public Int32 AlumnoID { get { return alumnoID; } set { alumnoID = value; } }

        public String HorasAsistidas { get { return horasAsistidas; } set { horasAsistidas = value; } }

        public String Justificacion { get { return justificacion; } set { justificacion = value; } }

        public String PorcentejaAsistencia { get { return porcentejaAsistencia; } set { porcentejaAsistencia = value; } }

        public String PorcentejaInasistencia { get { return porcentejaInasistencia; } set { porcentejaInasistencia = value; } }

        #endregion
    }
}
