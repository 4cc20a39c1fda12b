/*
 * Carries a wider set of values than the previous result class, including pairs that are each
 * stored in their own field: SemestreID and SemestreIDMateria, TurnoID and TurnoIDMateria, and
 * SeccionID and SeccionIDMateria. Every property except EstadoMatriculaID wraps a private field
 * with a direct get and set. EstadoMatriculaID is an auto-property. The members never read one
 * another, so a caller must fill each pair itself, and nothing keeps the two halves of a pair
 * consistent.
 */
using System;

namespace PeldeZa
{
    public class ENTGetMatriculasAlumnoParametrosAll_Result
    {
        /// <summary>
        /// MatriculaID and MatriculaDetalleID are separate ints with no link in code, and both read
        /// 0 until assigned.
        /// </summary>
        private int matriculaID;
        private int matriculaDetalleID;
        private string condicionID;
        /// <summary>
        /// Byte identifiers are limited to 0 through 255.
        /// </summary>
        private byte tipoMatriculaID;
        private string descripcionTipoMatricula;
        private int alumnoID;
        private short periodoID;
        /// <summary>
        /// PensunID is a short with range -32768 to 32767, like PeriodoID and CarreraID around it.
        /// </summary>
        private short pensunID;
        private short carreraID;
        private string tipoCarreraID;
        private string nombreCarrera;
        private byte semestreID;
        /// <summary>
        /// This field is kept apart from semestreID. Setting one never changes the other, so the
        /// two can hold different numbers at once, for example 3 and 2.
        /// </summary>
        private byte semestreIDMateria;
        private byte turnoID;
        /// <summary>
        /// This uses the same split as the semester pair, and turnoIDMateria defaults to 0
        /// independently of turnoID.
        /// </summary>
        private byte turnoIDMateria;
        private string nombreTurno;
        private string seccionID;
        /// <summary>
        /// Like seccionID, this string starts null, and neither member falls back to the other.
        /// </summary>
        private string seccionIDMateria;
        /// <summary>
        /// This date is non-nullable, so an unset FechaMatricula reads DateTime.MinValue rather
        /// than null.
        /// </summary>
        private DateTime fechaMatricula;
        private string estadoID;
        private string modoEstudioID;
        private String observaciones;
        private Int16 sucursalID;
        private Int16 materiaID;
        private String nombreMateria;
        /// <summary>
        /// Decimal keeps base-10 amounts exact: for example, 0.1m + 0.2m equals 0.3m, which a
        /// double would not give.
        /// </summary>
        private decimal precioMateria;
        private String estadoMateriaID;
        private String descipcionEstadoMateria;
        private String nombrePeriodo;
        private String titulo;
        private String tituloDetalle;
        private String aliasSeccion;
        private String aliasSeccionDetalle;
        /// <summary>
        /// This date is nullable, so a missing closing date stays null instead of
        /// DateTime.MinValue. Read HasValue before Value, since Value throws
        /// InvalidOperationException on null.
        /// </summary>
        private Nullable<DateTime> fechaCierreGrupo;

        /// <summary>
        /// The constructor leaves every field at its default, and no member has to be set before
        /// use.
        /// </summary>
        public ENTGetMatriculasAlumnoParametrosAll_Result()
        {
        }

        public int MatriculaID
        {
            get { return matriculaID; }
            set { matriculaID = value; }
        }

        public int MatriculaDetalleID
        {
            get { return matriculaDetalleID; }
            set { matriculaDetalleID = value; }
        }

        public string CondicionID
        {
            get { return condicionID; }
            set { condicionID = value; }
        }

        public byte TipoMatriculaID
        {
            get { return tipoMatriculaID; }
            set { tipoMatriculaID = value; }
        }

        public string DescripcionTipoMatricula
        {
            get { return descripcionTipoMatricula; }
            set { descripcionTipoMatricula = value; }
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

        public short PensunID
        {
            get { return pensunID; }
            set { pensunID = value; }
        }

        public short CarreraID
        {
            get { return carreraID; }
            set { carreraID = value; }
        }

        public string TipoCarreraID
        {
            get { return tipoCarreraID; }
            set { tipoCarreraID = value; }
        }

        public string NombreCarrera
        {
            get { return nombreCarrera; }
            set { nombreCarrera = value; }
        }

        public byte SemestreID
        {
            get { return semestreID; }
            set { semestreID = value; }
        }

        public byte SemestreIDMateria
        {
            get { return semestreIDMateria; }
            set { semestreIDMateria = value; }
        }

        public byte TurnoID
        {
            get { return turnoID; }
            set { turnoID = value; }
        }

        public byte TurnoIDMateria
        {
            get { return turnoIDMateria; }
            set { turnoIDMateria = value; }
        }

        public string NombreTurno
        {
            get { return nombreTurno; }
            set { nombreTurno = value; }
        }

        public string SeccionID
        {
            get { return seccionID; }
            set { seccionID = value; }
        }

        public string SeccionIDMateria
        {
            get { return seccionIDMateria; }
            set { seccionIDMateria = value; }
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

        public string ModoEstudioID
        {
            get { return modoEstudioID; }
            set { modoEstudioID = value; }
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

        /// <summary>
        /// The property exposes the decimal as is, with no rounding or sign check, so a negative
        /// price or one with many decimal places passes through.
        /// </summary>
        public decimal PrecioMateria
        {
            get { return precioMateria; }
            set { precioMateria = value; }
        }

        public String EstadoMateriaID
        {
            get { return estadoMateriaID; }
            set { estadoMateriaID = value; }
        }

        public String DescipcionEstadoMateria
        {
            get { return descipcionEstadoMateria; }
            set { descipcionEstadoMateria = value; }
        }

        public String NombrePeriodo
        {
            get { return nombrePeriodo; }
            set { nombrePeriodo = value; }
        }

        public String Titulo
        {
            get { return titulo; }
            set { titulo = value; }
        }

        public String TituloDetalle
        {
            get { return tituloDetalle; }
            set { tituloDetalle = value; }
        }

        public String AliasSeccion
        {
            get { return aliasSeccion; }
            set { aliasSeccion = value; }
        }

        public String AliasSeccionDetalle
        {
            get { return aliasSeccionDetalle; }
            set { aliasSeccionDetalle = value; }
        }

        public Nullable<DateTime> FechaCierreGrupo
        {
            get { return fechaCierreGrupo; }
            set { fechaCierreGrupo = value; }
        }
        /// <summary>
        /// This is an auto-property of type byte, unlike the string EstadoID above. The two are
        /// stored separately, and nothing converts one into the other.
        /// </summary>
        public byte EstadoMatriculaID { get; set; }
    }
}
