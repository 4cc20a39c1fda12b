/*
 * Holds one record with the same session and alumno fields as the Web variant, led by
 * RegistroAsistenciaID and extended with CantidadSesionesProgramadas, as plain get/set properties
 * with no logic. Nothing relates the fields to one another. Values such as the two hours strings
 * or the session count are only as consistent as the code that fills them.
 */
#region Using Directives
using System;
#endregion

namespace PeldeZa
{
    public class ENTGetRegistroAsistenciasAllXIDMultiple_Result
    {
        #region Properties

                /// <summary>
                /// RegistroAsistenciaID and RegistroAsistenciaDetalleID are independent ints, and
                /// an unset one reads as zero.
                /// </summary>
                private int registroAsistenciaID;
        public int RegistroAsistenciaID
        {
            get { return registroAsistenciaID; }
            set { registroAsistenciaID = value; }
        }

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

                /// <summary>
                /// The byte range of 0 to 255 applies to SemestreID, TurnoID and UnidadID. An
                /// unchecked cast of 256 from int wraps to 0.
                /// </summary>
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

                private byte turnoID;
        public byte TurnoID
        {
            get { return turnoID; }
            set { turnoID = value; }
        }

                /// <summary>
                /// A string key: "A" and "a" differ under ordinary string equality, and null is
                /// accepted.
                /// </summary>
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
                /// Kept as text, so "2" and "2.0" are different strings and comparing hours needs
                /// parsing first.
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

                private DateTime fechaAlta;
        public DateTime FechaAlta
        {
            get { return fechaAlta; }
            set { fechaAlta = value; }
        }

                /// <summary>
                /// Unassigned DateTime values read as DateTime.MinValue rather than null.
                /// </summary>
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

                private int registroAsistenciaDetalleID;
        public int RegistroAsistenciaDetalleID
        {
            get { return registroAsistenciaDetalleID; }
            set { registroAsistenciaDetalleID = value; }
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

                /// <summary>
                /// FechaHoraIngresoAlumno is set independently of FechaSesion, and no check ties
                /// the two to the same day.
                /// </summary>
                private DateTime fechaHoraIngresoAlumno;
        public DateTime FechaHoraIngresoAlumno
        {
            get { return fechaHoraIngresoAlumno; }
            set { fechaHoraIngresoAlumno = value; }
        }

                /// <summary>
                /// A plain int with no link to how many sessions actually exist. It may be zero, so
                /// a ratio must guard against division by zero. With int operands, 12 / 16 gives 0
                /// in C#, so convert to double first to get 0.75.
                /// </summary>
                private int cantidadSesionesProgramadas;
        public int CantidadSesionesProgramadas
        {
            get { return cantidadSesionesProgramadas; }
            set { cantidadSesionesProgramadas = value; }
        }
        #endregion
    }
}
