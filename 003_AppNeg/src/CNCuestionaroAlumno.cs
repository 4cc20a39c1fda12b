/*
 * Declares an empty class whose only member is a parameterless constructor.
 */
using System.Data.SqlClient;
using Dapper;
using PeldeZa;
using Mapster;
using Newtonsoft.Json;

namespace AppNeg
{
    public class CNCuestionaroAlumno
    {
        public CNCuestionaroAlumno()
        {
                
        }
    }
}
