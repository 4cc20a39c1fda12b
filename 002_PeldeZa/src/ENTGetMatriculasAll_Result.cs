/*
 * Holds one flat set of values under matricula-related names. Each value sits in a private field
 * behind a public get/set property, and the last two values are auto-properties with storage made
 * by the compiler. Nothing is computed, checked or linked between members, so whatever a caller
 * assigns is returned unchanged on the next read. An instance starts from the empty constructor
 * with every field at its type default, and callers fill it member by member, in any order.
 */
using System;

namespace PeldeZa
{
    public class ENTGetMatriculasAll_Result
    {
        /// <summary>
        /// Value-type fields such as this int start at 0 and cannot be null, so a 0 here cannot be
        /// told apart from a value that was never set.
        /// </summary>
        private int matriculaID;
        /// <summary>
        /// A byte field holds only 0 to 255. A caller converting a larger number must cast, and an
        /// unchecked cast wraps it, so 256 becomes 0.
        /// </summary>
        private byte tipoMatriculaID;
        private int alumnoID;
        /// <summary>
        /// Short fields hold -32768 to 32767, so PeriodoID, CarreraID and SucursalID are narrower
        /// than the int identifiers.
        /// </summary>
        private short periodoID;
        private short carreraID;
        private byte semestreID;
        private byte turnoID;
        /// <summary>
        /// String fields start as null, not empty.
        /// </summary>
        private String seccionID;
        /// <summary>
        /// A plain DateTime never holds null and reads as DateTime.MinValue until set. The two
        /// Nullable&lt;DateTime&gt; fields below differ: they read as null.
        /// </summary>
        private DateTime fechaMatricula;
        private String estadoID;
        private String condicionID;
        private String observaciones;
        private short sucursalID;
        private String tipoCarreraID;
        private String modoEstudioID;
        private Nullable<DateTime> fechaIniPlanEstudio;
        private Nullable<DateTime> fechaFinPlanEstudio;
        private String descriModoEstudio;
        private Int32 cantMatriculas;
        private String descriEstadoMatricula;

        public ENTGetMatriculasAll_Result()
        {
        }

        public int MatriculaID
        {
            get { return matriculaID; }
            set { matriculaID = value; }
        }

        public byte TipoMatriculaID
        {
            get { return tipoMatriculaID; }
            set { tipoMatriculaID = value; }
        }

        public int AlumnoID
        {
            get { return alumnoID; }
            set { alumnoID = value; }
        }

        public short PeriodoID
        {
            get { return periodoID; }
            set { periodoID = value; }
        }

        public short CarreraID
        {
            get { return carreraID; }
            set { carreraID = value; }
        }

        public byte SemestreID
        {
            get { return semestreID; }
            set { semestreID = value; }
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

        public DateTime FechaMatricula
        {
            get { return fechaMatricula; }
            set { fechaMatricula = value; }
        }

        public string EstadoID
        {
            get { return estadoID; }
            set { estadoID = value; }
        }

        public string CondicionID
        {
            get { return condicionID; }
            set { condicionID = value; }
        }

        public String Observaciones
        {
            get { return observaciones; }
            set { observaciones = value; }
        }

        public Int16 SucursalID
        {
            get { return sucursalID; }
            set { sucursalID = value; }
        }

        public String TipoCarreraID
        {
            get { return tipoCarreraID; }
            set { tipoCarreraID = value; }
        }

        public String ModoEstudioID
        {
            get { return modoEstudioID; }
            set { modoEstudioID = value; }
        }

        public Nullable<DateTime> FechaIniPlanEstudio
        {
            get { return fechaIniPlanEstudio; }
            set { fechaIniPlanEstudio = value; }
        }

        public Nullable<DateTime> FechaFinPlanEstudio
        {
            get { return fechaFinPlanEstudio; }
            set { fechaFinPlanEstudio = value; }
        }

        public String DescriModoEstudio
        {
            get { return descriModoEstudio; }
            set { descriModoEstudio = value; }
        }

        public Int32 CantMatriculas
        {
            get { return cantMatriculas; }
            set { cantMatriculas = value; }
        }

        public String DescriEstadoMatricula
        {
            get { return descriEstadoMatricula; }
            set { descriEstadoMatricula = value; }
        }

        /// <summary>
        /// Auto-properties keep their own hidden storage, and FechaFinSemestre reads null until
        /// assigned.
        /// </summary>
        public Nullable<DateTime> FechaFinSemestre { get; set; }

        public String EstadoAlumnoID { get; set; }

    }
}
