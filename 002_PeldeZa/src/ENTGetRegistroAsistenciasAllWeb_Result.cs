/*
 * Holds one record joining session fields (FechaSesion, HorasDictadas, Desarrollo,
 * FechaHoraMarcacionDocente, FechaHoraCierreSesion) with one alumno's fields (AlumnoID,
 * HorasAsistidas, Justificacion, FechaHoraIngresoAlumno) as plain get/set properties with no
 * logic. Compared with ENTGetRegistroAsistenciasAll_Result it lacks CantidadSesionesProgramadas
 * and NombresCompletosAlumno, so code that fills both from the same data must leave those out
 * here.
 */
#region Using Directives
using System;
#endregion

namespace PeldeZa
{
    public class ENTGetRegistroAsistenciasAllWeb_Result
    {
        #region Properties

                private short periodoID;
        public short PeriodoID
        {
            get { return periodoID; }
            set { periodoID = value; }
        }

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

                /// <summary>
                /// short holds -32,768 to 32,767. An unchecked cast of 40000 from int stores
                /// -25,536 (40000 - 65536) without error.
                /// </summary>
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

                /// <summary>
                /// UnidadID, like SemestreID and TurnoID, is a byte, so only 0 to 255 fit.
                /// </summary>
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
                /// Hours are kept as text, not as a number. Any sum or comparison needs parsing by
                /// the caller, and null or non-numeric text passes through unchanged.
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

                private string tipoFechaID;
        public string TipoFechaID
        {
            get { return tipoFechaID; }
            set { tipoFechaID = value; }
        }

                /// <summary>
                /// These DateTime fields cannot be null. An unassigned one reads as
                /// DateTime.MinValue, so a missing time can only be recognised by that value.
                /// </summary>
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

                private DateTime fechaHoraCierreSesion;
        public DateTime FechaHoraCierreSesion
        {
            get { return fechaHoraCierreSesion; }
            set { fechaHoraCierreSesion = value; }
        }

                /// <summary>
                /// Two separate int keys, RegistroAsistenciaDetalleID and RegistroAsistenciaID, are
                /// carried, and nothing here checks that they agree.
                /// </summary>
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

                /// <summary>
                /// Also text. No rule, such as HorasAsistidas not exceeding HorasDictadas, is
                /// enforced.
                /// </summary>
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

                /// <summary>
                /// Because it defaults to DateTime.MinValue, an unset ingreso time cannot be told
                /// apart from one explicitly set to that value.
                /// </summary>
                private DateTime fechaHoraIngresoAlumno;
        public DateTime FechaHoraIngresoAlumno
        {
            get { return fechaHoraIngresoAlumno; }
            set { fechaHoraIngresoAlumno = value; }
        }
        #endregion
    }
}
