namespace PeldeZa
{
    /// <summary>
    /// Constants shared by the entities and the CN… classes of the business layer.
    /// </summary>
    public static partial class CNConstantes
    {
        public const string EspaciosEnBlanco = " ";
        public const string gcEstadoHabilitado = "HABILITADO";
        public const string gcConTodos = "TODOS";
        public const string gcOrdenadoPorSeccionDesc = "SECCION DESC";
        public const string gcOrdenadoPorCodigoDesc = "CODIGO DESC";
        public const string gcAPTO = "APTO";
        public const string gcCadenaVacia = "";
        public const string gcIDDNI = "1";
        public const string gcPersonaTipoIDPariente = "PA";
        public const string gcParienteTipoIDTutor = "T";
        public const string cgTipoModular = "M";
        public const string cgTipoSemestral = "S";
        public const string cgTipoBimestral = "B";
        public const string cgTipoTrimestral = "T";
        public const string cgCACTituloSemestre = "SEMESTRE";
        public const string cgCACTituloMODULOSSinParentesis = "MODULOS";
        public const string cgCACTituloBimestre = "BIMESTRE";
        public const string cgCACTituloTrimestre = "TRIMESTRE";
        public const string cgValorSeleccionar = "0";
        public const string gCsTipoUsuarioPersonal = "P";
    }
}
