/*
 * Holds one flat row of thirty-three values as a mutable object. Thirty-one of them sit in private
 * fields exposed one to one through get/set properties, and the last two are auto-properties with
 * compiler-made storage; callers see no difference between the two kinds. One instance carries
 * both columns named for a session, such as FechaSesion and HorasDictadas, and columns named for a
 * student, such as AlumnoID and HorasAsistidas, so every value of a row is set on the same object.
 * No member validates, derives or converts anything.
 */
using System;
using System.Web;
using System.ComponentModel.DataAnnotations;

namespace PeldeZa
{
    public class uspGetRegistroAsistencias
    {
        short _PeriodoID;
        int _DocenteID;
        byte _SemestreID;
        short _CarreraID;
        short _MateriaID;
        byte _TurnoID;
        string _SeccionID;
        /// <summary>
        /// UnidadID is a byte, so it holds 0 to 255, and an unchecked cast of 256 wraps to 0.
        /// </summary>
        byte _UnidadID;
        DateTime _FechaSesion;
        /// <summary>
        /// HorasDictadas is stored as text, so summing or comparing hours needs parsing first; an
        /// ordinal string comparison puts "10" before "9".
        /// </summary>
        string _HorasDictadas;
        string _Desarrollo;
        string _TipoDesarrolloID;
        string _TipoFechaID;
        DateTime _FechaAlta;
        /// <summary>
        /// The marking and closing times default to DateTime.MinValue when not set, and that
        /// default cannot be told apart from a real value equal to it.
        /// </summary>
        DateTime _FechaHoraMarcacionDocente;
        DateTime _FechaHoraCierreSesion;
        /// <summary>
        /// The setter stores the count as given with no lower bound, so zero or a negative number
        /// is kept, not rejected.
        /// </summary>
        int _CantidadSesionesProgramadas;
        string _EstadoMatriculaID;
        string _EstadoMateriaID;
        string _CodigoAlumno;
        string _NroDocumento;
        string _NombresCompletosAlumno;
        /// <summary>
        /// FotoSN starts as false, so a new instance reads as having no photo flag until the setter
        /// runs.
        /// </summary>
        bool _FotoSN;
        /// <summary>
        /// RegistroAsistenciaDetalleID and RegistroAsistenciaID are separate ints on the same row,
        /// and nothing here keeps them consistent with each other.
        /// </summary>
        int _RegistroAsistenciaDetalleID;
        int _RegistroAsistenciaID;
        int _AlumnoID;
        /// <summary>
        /// HorasAsistidas is text like HorasDictadas, so comparing the two means parsing both
        /// strings first.
        /// </summary>
        string _HorasAsistidas;
        string _Justificacion;
        DateTime _FechaHoraIngresoAlumno;
        /// <summary>
        /// The percentages are strings, so they keep whatever formatting they were given, and as
        /// text "10" sorts before "9.5".
        /// </summary>
        string _PorcentejaAsistencia;
        string _PorcentejaInasistencia;
        /// <summary>
        /// Leaves all thirty-three values at their type defaults: zero, null, false or
        /// DateTime.MinValue.
        /// </summary>
        public uspGetRegistroAsistencias()
        {

        }
        public short PeriodoID { get { return _PeriodoID; } set { _PeriodoID = value; } }
        public int DocenteID { get { return _DocenteID; } set { _DocenteID = value; } }
        public byte SemestreID { get { return _SemestreID; } set { _SemestreID = value; } }
        public short CarreraID { get { return _CarreraID; } set { _CarreraID = value; } }
        public short MateriaID { get { return _MateriaID; } set { _MateriaID = value; } }
        public byte TurnoID { get { return _TurnoID; } set { _TurnoID = value; } }
        public string SeccionID { get { return _SeccionID; } set { _SeccionID = value; } }
        public byte UnidadID { get { return _UnidadID; } set { _UnidadID = value; } }
        public DateTime FechaSesion { get { return _FechaSesion; } set { _FechaSesion = value; } }
        public string HorasDictadas { get { return _HorasDictadas; } set { _HorasDictadas = value; } }
        public string Desarrollo { get { return _Desarrollo; } set { _Desarrollo = value; } }
        public string TipoDesarrolloID { get { return _TipoDesarrolloID; } set { _TipoDesarrolloID = value; } }
        public string TipoFechaID { get { return _TipoFechaID; } set { _TipoFechaID = value; } }
        public DateTime FechaAlta { get { return _FechaAlta; } set { _FechaAlta = value; } }
        public DateTime FechaHoraMarcacionDocente { get { return _FechaHoraMarcacionDocente; } set { _FechaHoraMarcacionDocente = value; } }
        public DateTime FechaHoraCierreSesion { get { return _FechaHoraCierreSesion; } set { _FechaHoraCierreSesion = value; } }
        public int CantidadSesionesProgramadas { get { return _CantidadSesionesProgramadas; } set { _CantidadSesionesProgramadas = value; } }
        public string EstadoMatriculaID { get { return _EstadoMatriculaID; } set { _EstadoMatriculaID = value; } }
        public string EstadoMateriaID { get { return _EstadoMateriaID; } set { _EstadoMateriaID = value; } }
        public string CodigoAlumno { get { return _CodigoAlumno; } set { _CodigoAlumno = value; } }
        public string NroDocumento { get { return _NroDocumento; } set { _NroDocumento = value; } }
        public string NombresCompletosAlumno { get { return _NombresCompletosAlumno; } set { _NombresCompletosAlumno = value; } }
        public bool FotoSN { get { return _FotoSN; } set { _FotoSN = value; } }
        public int RegistroAsistenciaDetalleID { get { return _RegistroAsistenciaDetalleID; } set { _RegistroAsistenciaDetalleID = value; } }
        public int RegistroAsistenciaID { get { return _RegistroAsistenciaID; } set { _RegistroAsistenciaID = value; } }
        public int AlumnoID { get { return _AlumnoID; } set { _AlumnoID = value; } }
        public string HorasAsistidas { get { return _HorasAsistidas; } set { _HorasAsistidas = value; } }
        public string Justificacion { get { return _Justificacion; } set { _Justificacion = value; } }
        public DateTime FechaHoraIngresoAlumno { get { return _FechaHoraIngresoAlumno; } set { _FechaHoraIngresoAlumno = value; } }
        public string PorcentejaAsistencia { get { return _PorcentejaAsistencia; } set { _PorcentejaAsistencia = value; } }
        public string PorcentejaInasistencia { get { return _PorcentejaInasistencia; } set { _PorcentejaInasistencia = value; } }
        /// <summary>
        /// Specialty of the career; a career and a specialty together pick the group.
        /// </summary>
        public short EspecialidadID { get; set; }
        /// <summary>
        /// True for a student who withdrew; the attendance reports leave those out.
        /// </summary>
        public bool bitRetirado { get; set; }
    }
}
