using PeldeZa;
using Dapper;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace AppNeg
{
    public partial class CNReportes
    {
    }
}
