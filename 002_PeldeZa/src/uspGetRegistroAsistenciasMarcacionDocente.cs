/*
 * Holds one record with no per-alumno members, combining numeric identifiers, name and description
 * strings, and the teacher's marking time, all behind plain getters and setters. Unlike the other
 * classes here it names its teacher identifier DocenteIDAsistenca and keeps the marking both as a
 * DateTime and as the string HoraMarcada. It has no TipoDesarrolloID, FechaAlta or
 * FechaHoraCierreSesion. Nothing keeps the string and DateTime forms in step; each keeps whatever
 * it was given.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace PeldeZa
{
    /// <summary>
    /// Not derived from or linked to the other classes, so moving data between them means copying
    /// properties one at a time.
    /// </summary>
    public class uspGetRegistroAsistenciasMarcacionDocente
    {
      
        private Int32 registroAsistenciaID;
     
        private Int16 periodoID;
     
        /// <summary>
        /// Spelled DocenteIDAsistenca, so code matching properties by the name DocenteID will not
        /// pair with this one.
        /// </summary>
        private Int32 docenteIDAsistenca;
     
        private Byte semestreID;
      
        private Int16 carreraID;
     
        private Int16 materiaID;
     
        private Byte turnoID;
     
        private String seccionID;
     
        /// <summary>
        /// Byte limits this to 0 to 255; unchecked (Byte)256 becomes 0.
        /// </summary>
        private Byte unidadID;
     
        private DateTime fechaSesion;
     
        private String horasDictadas;
     
        private String desarrollo;
    
        private String tipoFechaID;
 
        /// <summary>
        /// A DateTime that reads as DateTime.MinValue if never set, since it cannot be null.
        /// </summary>
        private DateTime fechaHoraMarcacionDocente;
      
        /// <summary>
        /// An independent String, so it can disagree with FechaHoraMarcacionDocente if only one of
        /// the two is updated.
        /// </summary>
        private String horaMarcada;
      
        private String nombrePeriodo;
      
        private String nombreCarrera;
      
        private String nombreMateria;
      
        private String nombreTurno;
      
        private String descriCiclo;
      
        /// <summary>
        /// Int16; an Int32 source must be cast, and unchecked (Int16)32768 wraps to -32768.
        /// </summary>
        private Int16 pensunID;
      
        private String aliasSeccion;
      
        private String nombresCompletosDocente;

        #region Constructors

        /// <summary>
        /// Besides the empty constructor there is none, so the string members start as null until
        /// assigned.
        /// </summary>
        public uspGetRegistroAsistenciasMarcacionDocente() { }


        #endregion

        #region Properties

        public Int32 RegistroAsistenciaID { get { return registroAsistenciaID; } set { registroAsistenciaID = value; } }

        public Int16 PeriodoID { get { return periodoID; } set { periodoID = value; } }

        public Int32 DocenteIDAsistenca { get { return docenteIDAsistenca; } set { docenteIDAsistenca = value; } }

        public Byte SemestreID { get { return semestreID; } set { semestreID = value; } }

        public Int16 CarreraID { get { return carreraID; } set { carreraID = value; } }

        public Int16 MateriaID { get { return materiaID; } set { materiaID = value; } }

        public Byte TurnoID { get { return turnoID; } set { turnoID = value; } }

        public String SeccionID { get { return seccionID; } set { seccionID = value; } }

        public Byte UnidadID { get { return unidadID; } set { unidadID = value; } }

        public DateTime FechaSesion { get { return fechaSesion; } set { fechaSesion = value; } }

        public String HorasDictadas { get { return horasDictadas; } set { horasDictadas = value; } }

        public String Desarrollo { get { return desarrollo; } set { desarrollo = value; } }

        public String TipoFechaID { get { return tipoFechaID; } set { tipoFechaID = value; } }

        public DateTime FechaHoraMarcacionDocente { get { return fechaHoraMarcacionDocente; } set { fechaHoraMarcacionDocente = value; } }

        public String HoraMarcada { get { return horaMarcada; } set { horaMarcada = value; } }

        public String NombrePeriodo { get { return nombrePeriodo; } set { nombrePeriodo = value; } }

        public String NombreCarrera { get { return nombreCarrera; } set { nombreCarrera = value; } }

        public String NombreMateria { get { return nombreMateria; } set { nombreMateria = value; } }

        public String NombreTurno { get { return nombreTurno; } set { nombreTurno = value; } }

        public String DescriCiclo { get { return descriCiclo; } set { descriCiclo = value; } }

        public Int16 PensunID { get { return pensunID; } set { pensunID = value; } }

        public String AliasSeccion { get { return aliasSeccion; } set { aliasSeccion = value; } }

        public String NombresCompletosDocente { get { return nombresCompletosDocente; } set { nombresCompletosDocente = value; } }

        #endregion
    }
}
