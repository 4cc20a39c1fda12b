namespace AppNeg
{
    /// <summary>
    /// Names of the stored procedures the CN… classes call through Dapper.
    /// </summary>
    public static class EnumerationsStoreProcedures
    {
        public const string spGetCantidadDocumentosAlumno = "uspGetCantidadDocumentosAlumno";
        public const string spGetAlumnoCarreraDocumento = "uspGetAlumnoCarreraDocumento";
        public const string spInsertAlumnoCarreraDocumento = "uspAlumnoCarreraDocumentoInsert";
        public const string spUpdateAlumnoCarreraDocumento = "uspAlumnoCarreraDocumentoUpdate";
        public const string spDeleteAlumnoCarreraDocumento = "uspAlumnoCarreraDocumentoDelete";
        public const string spGetDocumentoMaterialAll = "uspGetDocumentoMaterialAll";
    }

    /// <summary>
    /// Values that columns of the stored procedures' results are compared with.
    /// </summary>
    public static class EnumStoreProcedureValues
    {
        /// <summary>
        /// CateDocClave of the uspGetAlumnoCarreraDocumento rows that are documents (not material).
        /// </summary>
        public const string spGetAlumnoCarreraDocumento_VRDocumental_TipoDocumentacion = "DOC";
    }

    /// <summary>
    /// Identifiers of the generic-table (INT_SP_ObtenerTablaGenerica) lists of documents.
    /// </summary>
    public static class EnumTCDocumento
    {
        public const string enCarreraDocumentoObligatorioCarrera = "CarreraDocumentoObligatorio";
    }

    /// <summary>
    /// CampoID values of generic-table entries.
    /// </summary>
    public static class EnumVALOR
    {
        public const string DocumentacionObligatoriaCarreraExtremo = "EXT";
    }

    /// <summary>
    /// Names of the classroom (AUL) stored procedures, beside spAUL_Aula_Get.
    /// </summary>
    public static class spnames
    {
        public const string AUL_AULA_INS = "spAUL_Aula_Ins";
        public const string AUL_AULA_UPD = "spAUL_Aula_Upd";
    }

    /// <summary>
    /// Option sets compared with integer state columns.
    /// </summary>
    public static class Enumerados
    {
        /// <summary>
        /// EstadoOperacionID of a payment declaration.
        /// </summary>
        public enum enumAdmDeclaracionesPago
        {
            OperacionPendiente = 1,
        }
    }
}
