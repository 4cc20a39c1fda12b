/*
 * Holds one record with the widest field set of the registro classes here: session fields, one
 * alumno's fields, CantidadSesionesProgramadas and NombresCompletosAlumno, all as plain get/set
 * properties with no logic. No property is computed from another, so the session count and the
 * alumno's name are only as correct as the code that fills them. Unset values fall back to null,
 * zero or DateTime.MinValue.
 */
#region Using Directives
using System;
#endregion

namespace PeldeZa
{
    public class ENTGetRegistroAsistenciasAll_Result
    {
        #region Properties

                private short periodoID;
        public short PeriodoID
        {
            get { return periodoID; }
            set { periodoID = value; }
        }

                /// <summary>
                /// DocenteID is an int, while PeriodoID, CarreraID and MateriaID are short and only
                /// fit -32,768 to 32,767.
                /// </summary>
                private int docenteID;
        public int DocenteID
        {
            get { return docenteID; }
            set { docenteID = value; }
        }

                private byte semestreID;
        public byte SemestreID
        {
            get { return semestreID; }
            set { semestreID = value; }
        }

                private short carreraID;
        public short CarreraID
        {
            get { return carreraID; }
            set { carreraID = value; }
        }

                private short materiaID;
        public short MateriaID
        {
            get { return materiaID; }
            set { materiaID = value; }
        }

                /// <summary>
                /// TurnoID, SemestreID and UnidadID are byte. An unchecked cast of 260 stores 4
                /// (260 - 256).
                /// </summary>
                private byte turnoID;
        public byte TurnoID
        {
            get { return turnoID; }
            set { turnoID = value; }
        }

                private string seccionID;
        public string SeccionID
        {
            get { return seccionID; }
            set { seccionID = value; }
        }

                private byte unidadID;
        public byte UnidadID
        {
            get { return unidadID; }
            set { unidadID = value; }
        }

                private DateTime fechaSesion;
        public DateTime FechaSesion
        {
            get { return fechaSesion; }
            set { fechaSesion = value; }
        }

                /// <summary>
                /// Hours are text here as well, so arithmetic on HorasDictadas or HorasAsistidas
                /// needs parsing, and bad text is not rejected.
                /// </summary>
                private string horasDictadas;
        public string HorasDictadas
        {
            get { return horasDictadas; }
            set { horasDictadas = value; }
        }

                private string desarrollo;
        public string Desarrollo
        {
            get { return desarrollo; }
            set { desarrollo = value; }
        }

                private string tipoDesarrolloID;
        public string TipoDesarrolloID
        {
            get { return tipoDesarrolloID; }
            set { tipoDesarrolloID = value; }
        }

                /// <summary>
                /// TipoDesarrolloID and TipoFechaID are string keys. A value that differs only in
                /// case or spacing counts as different under ordinary equality.
                /// </summary>
                private string tipoFechaID;
        public string TipoFechaID
        {
            get { return tipoFechaID; }
            set { tipoFechaID = value; }
        }

                private DateTime fechaAlta;
        public DateTime FechaAlta
        {
            get { return fechaAlta; }
            set { fechaAlta = value; }
        }

                private DateTime fechaHoraMarcacionDocente;
        public DateTime FechaHoraMarcacionDocente
        {
            get { return fechaHoraMarcacionDocente; }
            set { fechaHoraMarcacionDocente = value; }
        }

                /// <summary>
                /// FechaHoraCierreSesion defaults to DateTime.MinValue. Subtracting
                /// FechaHoraMarcacionDocente from it gives a zero TimeSpan when both are unset, or
                /// a large negative one when only the close time is unset.
                /// </summary>
                private DateTime fechaHoraCierreSesion;
        public DateTime FechaHoraCierreSesion
        {
            get { return fechaHoraCierreSesion; }
            set { fechaHoraCierreSesion = value; }
        }

                private int registroAsistenciaDetalleID;
        public int RegistroAsistenciaDetalleID
        {
            get { return registroAsistenciaDetalleID; }
            set { registroAsistenciaDetalleID = value; }
        }

                private int registroAsistenciaID;
        public int RegistroAsistenciaID
        {
            get { return registroAsistenciaID; }
            set { registroAsistenciaID = value; }
        }

                private int alumnoID;
        public int AlumnoID
        {
            get { return alumnoID; }
            set { alumnoID = value; }
        }

                private string horasAsistidas;
        public string HorasAsistidas
        {
            get { return horasAsistidas; }
            set { horasAsistidas = value; }
        }

                private string justificacion;
        public string Justificacion
        {
            get { return justificacion; }
            set { justificacion = value; }
        }

                private DateTime fechaHoraIngresoAlumno;
        public DateTime FechaHoraIngresoAlumno
        {
            get { return fechaHoraIngresoAlumno; }
            set { fechaHoraIngresoAlumno = value; }
        }

                /// <summary>
                /// The count is not checked against anything and may be zero. Divide attended
                /// sessions by it only after a zero check and a conversion to double, since 12 / 16
                /// with ints is 0.
                /// </summary>
                private int cantidadSesionesProgramadas;
        public int CantidadSesionesProgramadas
        {
            get { return cantidadSesionesProgramadas; }
            set { cantidadSesionesProgramadas = value; }
        }

                /// <summary>
                /// A single preformatted string with no separate name parts, so the class offers no
                /// way to split or reorder it.
                /// </summary>
                private string nombresCompletosAlumno;
        public string NombresCompletosAlumno
        {
            get { return nombresCompletosAlumno; }
            set { nombresCompletosAlumno = value; }
        }
        #endregion
    }
}
