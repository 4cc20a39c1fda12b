/*
 * Mutable record with a private backing field for each public property and no logic, so every
 * value is stored and returned unchanged. The empty constructor sets nothing: the ints and the
 * short start at 0, the strings at null, and each DateTime at DateTime.MinValue. Besides its own
 * QuizAlumnoID, it carries the QuizID and AlumnoID keys it points to.
 */
using System;

namespace PeldeZa
{
    public class ENTQuizAlumno
    {
        int _QuizAlumnoID;
        int _QuizID;
        int _AlumnoID;
        short _PuntajeObtenido;
        DateTime _FechaHoraInicio;
        DateTime _FechaHoraTermino;
        DateTime _FechaHoraRevision;
        DateTime _FechaHoraCalificacion;
        string _ObservacionDocente;
        string _ComentarioAlumno;
        DateTime _FechaObservacion;
        string _EstadoID;
        int _UsuarioAltaID;
        string _EmpresaID;

        public ENTQuizAlumno() { }

        public int QuizAlumnoID { get { return _QuizAlumnoID; } set { _QuizAlumnoID = value; } }

        public int QuizID { get { return _QuizID; } set { _QuizID = value; } }

        public int AlumnoID { get { return _AlumnoID; } set { _AlumnoID = value; } }

        /// <summary>
        /// PuntajeObtenido is a short, so a score computed as an int needs an explicit cast to be
        /// stored, and only -32768 to 32767 fit.
        /// </summary>
        public short PuntajeObtenido { get { return _PuntajeObtenido; } set { _PuntajeObtenido = value; } }

        /// <summary>
        /// None of the timestamps is nullable, so one that was never assigned reads as
        /// DateTime.MinValue and cannot be told apart from that value.
        /// </summary>
        public DateTime FechaHoraInicio { get { return _FechaHoraInicio; } set { _FechaHoraInicio = value; } }

        public DateTime FechaHoraTermino { get { return _FechaHoraTermino; } set { _FechaHoraTermino = value; } }

        public DateTime FechaHoraRevision { get { return _FechaHoraRevision; } set { _FechaHoraRevision = value; } }

        public DateTime FechaHoraCalificacion { get { return _FechaHoraCalificacion; } set { _FechaHoraCalificacion = value; } }

        public string ObservacionDocente { get { return _ObservacionDocente; } set { _ObservacionDocente = value; } }

        public string ComentarioAlumno { get { return _ComentarioAlumno; } set { _ComentarioAlumno = value; } }

        public DateTime FechaObservacion { get { return _FechaObservacion; } set { _FechaObservacion = value; } }

        public string EstadoID { get { return _EstadoID; } set { _EstadoID = value; } }

        public int UsuarioAltaID { get { return _UsuarioAltaID; } set { _UsuarioAltaID = value; } }

        public string EmpresaID { get { return _EmpresaID; } set { _EmpresaID = value; } }
    }
}
