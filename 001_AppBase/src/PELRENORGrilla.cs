using System.Windows.Forms;

namespace AppBase
{
    /// <summary>
    /// Grid of the ABM screens; PELRENORToolStripAbm adds, edits and undoes its rows.
    /// </summary>
    public class PELRENORGrilla : DataGridView
    {
    }
}
