/*
 * Holds one flat record of identifier, text and date values, from PeriodoID through
 * CantidadSesionesProgramadas, as public read/write properties over private fields. Nothing is
 * computed: each getter returns its field and each setter overwrites it without checks. An unset
 * number reads as 0, an unset string as null and an unset date as DateTime.MinValue, so a consumer
 * cannot tell these from assigned values.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace PeldeZa
{
    /// <summary>
    /// The class does not override Equals, so two instances holding identical values still compare
    /// unequal.
    /// </summary>
    public class uspGetRegistroAsistenciasAll
    {
       
        /// <summary>
        /// Int16 spans -32768 to 32767; a wider integer needs an explicit cast, and unchecked
        /// (Int16)40000 wraps to -25536 without error.
        /// </summary>
        private Int16 periodoID;
        
        private Int32 docenteID;
        
        /// <summary>
        /// Byte spans only 0 to 255; unchecked (Byte)300 becomes 44, and TurnoID and UnidadID
        /// narrow the same way.
        /// </summary>
        private Byte semestreID;
        
        private Int16 carreraID;
        
        private Int16 materiaID;
        
        private Byte turnoID;
        
        private String seccionID;
        
        private Byte unidadID;
        
        /// <summary>
        /// A non-nullable DateTime cannot hold null, so an absent value stays DateTime.MinValue;
        /// the other DateTime fields behave the same.
        /// </summary>
        private DateTime fechaSesion;
        
        /// <summary>
        /// Stored as a String, so any arithmetic on HorasDictadas needs parsing that copes with
        /// null or non-numeric text.
        /// </summary>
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
        
        private String horasAsistidas;
        
        private String justificacion;
        
        private DateTime fechaHoraIngresoAlumno;
        
        /// <summary>
        /// This Int32 is the one member this class has that uspGetRegistroAsistenciasAllWeb lacks.
        /// </summary>
        private Int32 cantidadSesionesProgramadas;

        #region Constructors

        /// <summary>
        /// The parameterless constructor permits object initializers and a new() constraint; every
        /// field keeps its default until set.
        /// </summary>
        public uspGetRegistroAsistenciasAll() { }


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

        public Int32 CantidadSesionesProgramadas { get { return cantidadSesionesProgramadas; } set { cantidadSesionesProgramadas = value; } }

        #endregion
    }
}
