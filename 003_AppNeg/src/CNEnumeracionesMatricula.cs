namespace AppNeg
{
    /// <summary>
    /// Option sets the enrolment, grade and inventory classes name under CNEnumeraciones. The
    /// text codes are compared with the columns of the enrolment rows and the system settings.
    /// </summary>
    public partial class CNEnumeraciones
    {
        /// <summary>
        /// States of an inventory, saved as the text of their number in EstadoID.
        /// </summary>
        public enum enEstados
        {
            Inactivo = 0,
            Elaboracion = 1
        }

        /// <summary>
        /// State of a grade in the student's history; only unprocessed grades count as pending.
        /// </summary>
        public enum enEstadoNota
        {
            enSinprocesar = 0
        }

        /// <summary>
        /// How a programme manages its enrolments (the TipoGestion column).
        /// </summary>
        public static class enTipoMatricula
        {
            public const string enSemestralizado = "S";
            public const string enPorCiclo = "C";
        }

        /// <summary>
        /// Condition of an enrolment (the CondicionMatricula column).
        /// </summary>
        public static class enCondicionMatricula
        {
            public const string enRegular = "R";
            public const string enRepitente = "P";
        }

        /// <summary>
        /// Yes/no value of a system setting, as enEstadoSINO writes it ('S').
        /// </summary>
        public static class enSINO
        {
            public const string enSI = "S";
        }

        /// <summary>
        /// Enrolment states as the EstadoMatriculaID column of the grade rows holds them.
        /// </summary>
        public static class enEstadoSolicitudMatricula
        {
            public const string Retirado = "03";
        }
    }
}
