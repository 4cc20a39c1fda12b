/*
 * Collects, in one mutable object, a row that pairs IDs with their Nombre text fields alongside
 * CantNotasACargar, CantNotasCargadas and three optional dates. Every property reads and writes
 * its own private field with no logic, so nothing derives one value from another. The Nombre
 * strings are not looked up from the IDs, and the counts are not compared. An empty constructor
 * leaves the counts at 0 and the strings and dates at null until a caller sets them.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace PeldeZa
{
    public class uspGetCriterioNotasFechaCarga
    {
        private Int16 periodoID;
        private String nombrePeriodo;
        private Byte semestreID;
        private Int16 carreraID;
        private String nombreCarrera;
        private Int16 materiaID;
        private String nombreMateria;
        private Byte turnoID;
        private String nombreTurno;
        /// <summary>
        /// SeccionID and AliasSeccion are separate strings, and setting one does not change the
        /// other.
        /// </summary>
        private String seccionID;
        private Byte unidadID;
        private Int32 criterioID;
        private String descripcionCriterio;
        /// <summary>
        /// DescriTipoCriterio is stored apart from TipoCriterioID, so the text and the ID can
        /// disagree if only one is set.
        /// </summary>
        private String descriTipoCriterio;
        private String tipoCriterioID;
        private Int32 docenteID;
        private String nombreDocente;
        /// <summary>
        /// The two counts are independent Int32 values, and any progress figure must be computed
        /// from both properties. For 12 of 20, 12 * 100 / 20 gives 60 in integer arithmetic, since
        /// 12 / 20 alone truncates to 0. A 0 in CantNotasACargar makes that integer division throw.
        /// </summary>
        private Int32 cantNotasACargar;
        private Int32 cantNotasCargadas;
        /// <summary>
        /// All three dates are nullable, so an unset date reads as null, not DateTime.MinValue.
        /// Comparisons such as FechaUltimaCarga against FechaFinPlanEstudio yield false when either
        /// side is null.
        /// </summary>
        private Nullable<System.DateTime> fechaIniPlanEstudio;
        private Nullable<System.DateTime> fechaFinPlanEstudio;
        private Nullable<System.DateTime> fechaUltimaCarga;
        private String aliasSeccion;
        private String nombreModulo;

        /// <summary>
        /// Empty constructor: no field gets anything beyond its type default.
        /// </summary>
        public uspGetCriterioNotasFechaCarga()
        {
        }

        public Int16 PeriodoID
        {
            get { return periodoID; }
            set { periodoID = value; }
        }

        public String NombrePeriodo
        {
            get { return nombrePeriodo; }
            set { nombrePeriodo = value; }
        }

        public Byte SemestreID
        {
            get { return semestreID; }
            set { semestreID = value; }
        }

        public Int16 CarreraID
        {
            get { return carreraID; }
            set { carreraID = value; }
        }

        public String NombreCarrera
        {
            get { return nombreCarrera; }
            set { nombreCarrera = value; }
        }

        public Int16 MateriaID
        {
            get { return materiaID; }
            set { materiaID = value; }
        }

        public String NombreMateria
        {
            get { return nombreMateria; }
            set { nombreMateria = value; }
        }

        public Byte TurnoID
        {
            get { return turnoID; }
            set { turnoID = value; }
        }

        public String NombreTurno
        {
            get { return nombreTurno; }
            set { nombreTurno = value; }
        }

        public String SeccionID
        {
            get { return seccionID; }
            set { seccionID = value; }
        }

        public Byte UnidadID
        {
            get { return unidadID; }
            set { unidadID = value; }
        }

        public Int32 CriterioID
        {
            get { return criterioID; }
            set { criterioID = value; }
        }

        public String DescripcionCriterio
        {
            get { return descripcionCriterio; }
            set { descripcionCriterio = value; }
        }

        public String DescriTipoCriterio
        {
            get { return descriTipoCriterio; }
            set { descriTipoCriterio = value; }
        }

        public String TipoCriterioID
        {
            get { return tipoCriterioID; }
            set { tipoCriterioID = value; }
        }

        public Int32 DocenteID
        {
            get { return docenteID; }
            set { docenteID = value; }
        }

        public String NombreDocente
        {
            get { return nombreDocente; }
            set { nombreDocente = value; }
        }

        public Int32 CantNotasACargar
        {
            get { return cantNotasACargar; }
            set { cantNotasACargar = value; }
        }

        public Int32 CantNotasCargadas
        {
            get { return cantNotasCargadas; }
            set { cantNotasCargadas = value; }
        }

        public Nullable<System.DateTime> FechaIniPlanEstudio
        {
            get { return fechaIniPlanEstudio; }
            set { fechaIniPlanEstudio = value; }
        }

        public Nullable<System.DateTime> FechaFinPlanEstudio
        {
            get { return fechaFinPlanEstudio; }
            set { fechaFinPlanEstudio = value; }
        }

        public Nullable<System.DateTime> FechaUltimaCarga
        {
            get { return fechaUltimaCarga; }
            set { fechaUltimaCarga = value; }
        }

        public String AliasSeccion
        {
            get { return aliasSeccion; }
            set { aliasSeccion = value; }
        }

        public String NombreModulo
        {
            get { return nombreModulo; }
            set { nombreModulo = value; }
        }
    }
}
