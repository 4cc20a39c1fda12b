/*
 * Holds one record keyed by RegNominaID. It combines period, semester, career, subject, shift,
 * section and student ids with a visibility flag, a condition, an optional date range and audit
 * fields. Each is a private field behind a pass-through property. Values are stored and returned
 * exactly as set, and no validation or link to other objects is made here.
 */
using System;

namespace PeldeZa
{
    public class ENTNominaAcademica
    {
        #region atributos

        private int regNominaID;
        /// <summary>
        /// Int16 ids such as this one fit only -32768 to 32767, and byte ids only 0 to 255. Values
        /// coming from wider int columns must be cast by the caller.
        /// </summary>
        private Int16 periodoID;
        private byte semestreID;
        private Int16 carreraID;
        private Int16 materiaID;
        private byte turnoID;
        /// <summary>
        /// The section id is a string, not a number like the other ids, so comparisons on it are
        /// text comparisons.
        /// </summary>
        private String seccionID;
        private int alumnoID;
        private String alumnoAdicional;
        /// <summary>
        /// Defaults to false after construction until it is set.
        /// </summary>
        private Boolean visualizarSN;
        private String condicionID;
        /// <summary>
        /// Start and end are nullable, so null marks a missing value. The audit dates below are not
        /// nullable and read DateTime.MinValue until set.
        /// </summary>
        private Nullable<System.DateTime> fechaInicio;
        private Nullable<System.DateTime> fechaFin;
        private DateTime fechaAlta;
        private DateTime fechaUltMod;
        /// <summary>
        /// Audit user ids are strings in this class, unlike the int user ids in ENTNovedad.
        /// </summary>
        private String usuarioAltaID;
        private String usuarioModID;
        private Int16 sucursalID;
        private String empresaID;
        /// <summary>
        /// Text kept next to AlumnoID. Nothing here derives it from the id or keeps the two in
        /// step.
        /// </summary>
        private String nombresCompletosAlumno;
        private String codReferencia;
        #endregion

        /// <summary>
        /// Leaves ids at 0, strings and nullable dates at null, and the audit dates at
        /// DateTime.MinValue.
        /// </summary>
        public ENTNominaAcademica() { }


        public int RegNominaID
        {
            get { return regNominaID; }
            set { regNominaID = value; }
        }

        public Int16 PeriodoID
        {
            get { return periodoID; }
            set { periodoID = value; }
        }

        public byte SemestreID
        {
            get { return semestreID; }
            set { semestreID = value; }
        }

        public Int16 CarreraID
        {
            get { return carreraID; }
            set { carreraID = value; }
        }

        public Int16 MateriaID
        {
            get { return materiaID; }
            set { materiaID = value; }
        }

        public byte TurnoID
        {
            get { return turnoID; }
            set { turnoID = value; }
        }

        public String SeccionID
        {
            get { return seccionID; }
            set { seccionID = value; }
        }

        public int AlumnoID
        {
            get { return alumnoID; }
            set { alumnoID = value; }
        }

        public String AlumnoAdicional
        {
            get { return alumnoAdicional; }
            set { alumnoAdicional = value; }
        }

        public Boolean VisualizarSN
        {
            get { return visualizarSN; }
            set { visualizarSN = value; }
        }

        public String CondicionID
        {
            get { return condicionID; }
            set { condicionID = value; }
        }

        public Nullable<System.DateTime> FechaInicio
        {
            get { return fechaInicio; }
            set { fechaInicio = value; }
        }

        public Nullable<System.DateTime> FechaFin
        {
            get { return fechaFin; }
            set { fechaFin = value; }
        }

        public DateTime FechaAlta
        {
            get { return fechaAlta; }
            set { fechaAlta = value; }
        }

        public DateTime FechaUltMod
        {
            get { return fechaUltMod; }
            set { fechaUltMod = value; }
        }

        public String UsuarioAltaID
        {
            get { return usuarioAltaID; }
            set { usuarioAltaID = value; }
        }

        public String UsuarioModID
        {
            get { return usuarioModID; }
            set { usuarioModID = value; }
        }

        public Int16 SucursalID
        {
            get { return sucursalID; }
            set { sucursalID = value; }
        }

        public String EmpresaID
        {
            get { return empresaID; }
            set { empresaID = value; }
        }

        public String NombresCompletosAlumno
        {
            get { return nombresCompletosAlumno; }
            set { nombresCompletosAlumno = value; }
        }

        public String CodReferencia
        {
            get { return codReferencia; }
            set { codReferencia = value; }
        }
    }
}
