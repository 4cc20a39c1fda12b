/*
 * Carries values in private fields exposed through properties with plain get and set, with no
 * validation or computation. It shares the fields from PeriodoID through UnidadID, with the same
 * types, with the other registro classes in this namespace. It has no TipoID or AlumnoID; instead
 * it adds PesoUnidad, a pair of nullable dates, and the unidad and criterio description fields.
 */
using System;

namespace PeldeZa
{
    /// <summary>
    /// Esta clase representa los resultados del stored usp_Get_Registro_Notas_X_Periodo.
    /// </summary>
    public class uspGetRegistroNotasXPeriodo
    {
        private int registroNotasID;
        private short periodoID;
        private int docenteID;
        private byte semestreID;
        private short carreraID;
        private short materiaID;
        private byte turnoID;
        private string seccionID;
        private byte unidadID;
        /// <summary>
        /// PesoUnidad is a byte, so it ranges from 0 to 255; no code here checks how the PesoUnidad
        /// values of several instances relate to each other.
        /// </summary>
        private byte pesoUnidad;
        /// <summary>
        /// FechaInicio and FechaFin are nullable and nothing enforces FechaInicio &lt;= FechaFin;
        /// if either is null, C# lifted comparison makes FechaInicio &lt;= FechaFin evaluate to
        /// false.
        /// </summary>
        private DateTime? fechaInicio;
        private DateTime? fechaFin;
        private string descripcionUnidad;
        /// <summary>
        /// TipoCriterioID is a string key, unlike the numeric IDs above, so == compares it
        /// ordinally and case-sensitively and an unset value is null.
        /// </summary>
        private string tipoCriterioID;
        private string descripcionCriterio;

        public uspGetRegistroNotasXPeriodo() { }

        public int RegistroNotasID
        {
            get { return registroNotasID; }
            set { registroNotasID = value; }
        }

        public short PeriodoID
        {
            get { return periodoID; }
            set { periodoID = value; }
        }

        public int DocenteID
        {
            get { return docenteID; }
            set { docenteID = value; }
        }

        public byte SemestreID
        {
            get { return semestreID; }
            set { semestreID = value; }
        }

        public short CarreraID
        {
            get { return carreraID; }
            set { carreraID = value; }
        }

        public short MateriaID
        {
            get { return materiaID; }
            set { materiaID = value; }
        }

        public byte TurnoID
        {
            get { return turnoID; }
            set { turnoID = value; }
        }

        public string SeccionID
        {
            get { return seccionID; }
            set { seccionID = value; }
        }

        public byte UnidadID
        {
            get { return unidadID; }
            set { unidadID = value; }
        }

        public byte PesoUnidad
        {
            get { return pesoUnidad; }
            set { pesoUnidad = value; }
        }

        public DateTime? FechaInicio
        {
            get { return fechaInicio; }
            set { fechaInicio = value; }
        }

        public DateTime? FechaFin
        {
            get { return fechaFin; }
            set { fechaFin = value; }
        }

        public string DescripcionUnidad
        {
            get { return descripcionUnidad; }
            set { descripcionUnidad = value; }
        }

        public string TipoCriterioID
        {
            get { return tipoCriterioID; }
            set { tipoCriterioID = value; }
        }

        public string DescripcionCriterio
        {
            get { return descripcionCriterio; }
            set { descripcionCriterio = value; }
        }
    }
}
