/*
 * Partial class carrying two public settable values, with no behaviour beyond storage.
 */
namespace TalreNia
{
    public partial class uspGetAlumnoNuevoSN_Result
    {
        public int MatriculaID { get; set; }
        public string TipoCarreraID { get; set; }
    }
}
