namespace AppNeg
{
    /// <summary>
    /// Fixed codes of careers and academic units the career lists are filtered by.
    /// </summary>
    public static class CNGlobal
    {
        /// <summary>
        /// TipoGestionID of the careers every user sees, with or without permission on them.
        /// </summary>
        public const string cgUnidadAcademicaXDefecto = "UA";
        public const string cgProgramaXDefecto = "PR";
        /// <summary>
        /// The career type that stands for all types: the list is not filtered.
        /// </summary>
        public const string cgTipoCarreraDT = "DT";
        public const string cgGrupoCarreraCursos = "CURSOS";
    }
}
