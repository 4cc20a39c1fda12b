/*
 * Holds the string constants for states, orderings, identifier codes, period types with their
 * titles, section names and a message. An ordinal == comparison against them is exact, so accents,
 * spaces and case must match.
 */
namespace PeldeZa
{
    /// <summary>
    /// Constants shared by the entities and the CN… classes of the business layer.
    /// </summary>
    public static partial class CNConstantes
    {
        /// <summary>
        /// EspaciosEnBlanco is one space, while gcCadenaVacia below is empty. The two are different
        /// values.
        /// </summary>
        public const string EspaciosEnBlanco = " ";
        public const string gcEstadoHabilitado = "HABILITADO";
        public const string gcConTodos = "TODOS";
        /// <summary>
        /// These two have the form of a column name followed by DESC, which SQL ORDER BY and
        /// DataView.Sort accept.
        /// </summary>
        public const string gcOrdenadoPorSeccionDesc = "SECCION DESC";
        public const string gcOrdenadoPorCodigoDesc = "CODIGO DESC";
        public const string gcAPTO = "APTO";
        public const string gcCadenaVacia = "";
        /// <summary>
        /// Identifier codes are kept as strings, so this is the text 1. It never equals the int 1
        /// without a conversion.
        /// </summary>
        public const string gcIDDNI = "1";
        public const string gcPersonaTipoIDPariente = "PA";
        /// <summary>
        /// gcParienteTipoIDTutor and cgTipoTrimestral are both T. A T alone therefore does not tell
        /// which of the two code sets it belongs to.
        /// </summary>
        public const string gcParienteTipoIDTutor = "T";
        /// <summary>
        /// By name, each period-type code pairs with a title below: M with MODULOS, S with
        /// SEMESTRE, B with BIMESTRE and T with TRIMESTRE.
        /// </summary>
        public const string cgTipoModular = "M";
        public const string cgTipoSemestral = "S";
        public const string cgTipoBimestral = "B";
        public const string cgTipoTrimestral = "T";
        public const string cgCACTituloSemestre = "SEMESTRE";
        /// <summary>
        /// The modular title is plural, while the semester, two-month and three-month titles are
        /// singular.
        /// </summary>
        public const string cgCACTituloMODULOSSinParentesis = "MODULOS";
        public const string cgCACTituloBimestre = "BIMESTRE";
        public const string cgCACTituloTrimestre = "TRIMESTRE";
        public const string cgValorSeleccionar = "0";
        public const string gCsTipoUsuarioPersonal = "P";
        /// <summary>
        /// Xsecciones0 to Xsecciones26 cover 27 letters, A to Z with Ñ placed after N. From Ñ on,
        /// the suffix is therefore one more than the letter's place in plain A to Z order:
        /// Xsecciones15 is SECCIÓN O.
        /// </summary>
        public const string Xsecciones0 = "SECCIÓN A";
        public const string Xsecciones1 = "SECCIÓN B";
        public const string Xsecciones2 = "SECCIÓN C";
        public const string Xsecciones3 = "SECCIÓN D";
        public const string Xsecciones4 = "SECCIÓN E";
        public const string Xsecciones5 = "SECCIÓN F";
        public const string Xsecciones6 = "SECCIÓN G";
        public const string Xsecciones7 = "SECCIÓN H";
        public const string Xsecciones8 = "SECCIÓN I";
        public const string Xsecciones9 = "SECCIÓN J";
        public const string Xsecciones10 = "SECCIÓN K";
        public const string Xsecciones11 = "SECCIÓN L";
        public const string Xsecciones12 = "SECCIÓN M";
        public const string Xsecciones13 = "SECCIÓN N";
        public const string Xsecciones14 = "SECCIÓN Ñ";
        public const string Xsecciones15 = "SECCIÓN O";
        public const string Xsecciones16 = "SECCIÓN P";
        public const string Xsecciones17 = "SECCIÓN Q";
        public const string Xsecciones18 = "SECCIÓN R";
        public const string Xsecciones19 = "SECCIÓN S";
        public const string Xsecciones20 = "SECCIÓN T";
        public const string Xsecciones21 = "SECCIÓN U";
        public const string Xsecciones22 = "SECCIÓN V";
        public const string Xsecciones23 = "SECCIÓN W";
        public const string Xsecciones24 = "SECCIÓN X";
        public const string Xsecciones25 = "SECCIÓN Y";
        public const string Xsecciones26 = "SECCIÓN Z";
        /// <summary>
        /// The two academic-type titles and the two specialty-category codes share the suffixes 3
        /// and 4. The codes are strings.
        /// </summary>
        public const string XtipoAcadem3 = "TIPO ACADÉMICO 3";
        public const string XtipoAcadem4 = "TIPO ACADÉMICO 4";
        public const string XCategoriaeSpecialidad3 = "6";
        public const string XCategoriaeSpecialidad4 = "7";
        public const string cgXTOD = "TODOS";
        /// <summary>
        /// This is a message text saying there are no grades to save.
        /// </summary>
        public const string mMENSAJE_NOTAS_NO_GRABAR = "No hay notas para grabar.";
    }
}
