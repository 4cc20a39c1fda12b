/*
 * Carries back the IDAlumno and the CodigoGenerado returned by the insert.
 */
namespace TalreNia
{
    using System;
    
    public class uspAlumnoInsert_Result
    {
        public Nullable<int> IDAlumno { get; set; }
        public string CodigoGenerado { get; set; }
    }
}
