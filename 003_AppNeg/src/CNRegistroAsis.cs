using System.Data;
using System.Data.SqlClient;
using System.Linq;
using Dapper;
using PeldeZa;

namespace AppNeg
{
    /// <summary>
    /// Attendance taken from the mobile application. It is not tied to a company session: it reads
    /// the fixed connection CNConexiones.Connection_SICOA.
    /// </summary>
    public class CNRegistroAsis
    {
        /// <summary>
        /// The application that registers attendance on mobile for a class (shift, section, period
        /// and subject), or null when the class has none or no connection is set.
        /// </summary>
        public ENTRegistroAsis mpEsRegistroAsistenciaMovil(byte _TurnoID, string _SeccionID, short _PeriodoID, short _MateriaID)
        {
            if (string.IsNullOrEmpty(CNConexiones.Connection_SICOA))
                return null;
            using (IDbConnection cn = new SqlConnection(CNConexiones.Connection_SICOA))
            {
                return cn.Query<ENTRegistroAsis>("uspGetRegistroAsistenciaMovil",
                    new { TurnoID = _TurnoID, SeccionID = _SeccionID, PeriodoID = _PeriodoID, MateriaID = _MateriaID },
                    commandType: CommandType.StoredProcedure).FirstOrDefault();
            }
        }
    }
}
