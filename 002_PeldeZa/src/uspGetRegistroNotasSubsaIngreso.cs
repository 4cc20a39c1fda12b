/*
 * A plain data holder in which each private field backs a public property: the getter returns the
 * field and the setter stores the value unchanged, with no checks, events or derived values. Its
 * fields from TipoID through AlumnoID match uspGetRegistroNotasSubsanacion by name and type. In
 * place of Nota and FechaNota it adds IngresoID, NroActa and the document fields TipoDocumentoID,
 * SerieDoc, NumeroDoc and DescriTipoDocumento.
 */
namespace PeldeZa
{
    /// <summary>
    /// Esta clase representa los resultados del stored usp_Get_Registro_NotasSubsa_Ingreso.
    /// </summary>
    public class uspGetRegistroNotasSubsaIngreso
    {
        /// <summary>
        /// Numeric fields start at 0 and string fields at null until set, so a freshly built
        /// instance cannot be told apart from one explicitly set to 0; any need to detect unset
        /// values has to be tracked outside this class.
        /// </summary>
        private int registroNotasSubsaIngresoID;
        private string tipoID;
        private short periodoID;
        private int docenteID;
        /// <summary>
        /// SemestreID, TurnoID and UnidadID are byte, so they hold 0 to 255; a caller narrowing an
        /// int with an unchecked cast wraps, for example (byte)300 becomes 44.
        /// </summary>
        private byte semestreID;
        private short carreraID;
        private short materiaID;
        private byte turnoID;
        private string seccionID;
        private byte unidadID;
        private int alumnoID;
        private int ingresoID;
        /// <summary>
        /// NroActa is a string, so its value keeps any leading zeros or letters exactly as
        /// assigned, and an unset instance returns null rather than an empty string.
        /// </summary>
        private string nroActa;
        /// <summary>
        /// TipoDocumentoID is numeric while SerieDoc and NumeroDoc are strings, so a series such as
        /// "001" stays "001" instead of becoming 1.
        /// </summary>
        private short tipoDocumentoID;
        private string serieDoc;
        private string numeroDoc;
        private string descriTipoDocumento;

        /// <summary>
        /// The parameterless constructor leaves every field at its default, so an instance can be
        /// created first and its properties filled one at a time.
        /// </summary>
        public uspGetRegistroNotasSubsaIngreso() { }

        public int RegistroNotasSubsaIngresoID
        {
            get { return registroNotasSubsaIngresoID; }
            set { registroNotasSubsaIngresoID = value; }
        }

        public string TipoID
        {
            get { return tipoID; }
            set { tipoID = value; }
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

        public int AlumnoID
        {
            get { return alumnoID; }
            set { alumnoID = value; }
        }

        public int IngresoID
        {
            get { return ingresoID; }
            set { ingresoID = value; }
        }

        public string NroActa
        {
            get { return nroActa; }
            set { nroActa = value; }
        }

        public short TipoDocumentoID
        {
            get { return tipoDocumentoID; }
            set { tipoDocumentoID = value; }
        }

        public string SerieDoc
        {
            get { return serieDoc; }
            set { serieDoc = value; }
        }

        public string NumeroDoc
        {
            get { return numeroDoc; }
            set { numeroDoc = value; }
        }

        public string DescriTipoDocumento
        {
            get { return descriTipoDocumento; }
            set { descriTipoDocumento = value; }
        }
    }
}
