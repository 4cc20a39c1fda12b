/*
 * Ties one Alumno to one PolizaSeguro by keeping both key values and both related objects, with
 * certificate, date range, state and audit fields; nothing here keeps keys and objects in step.
 */
namespace TalreNia
{
    using System;
    using PeldeZa;
    
    public class PolizaAlumno
    {
        public int PolizaAlumnoID { get; set; }
        /// <summary>
        /// Nullable short, the same underlying type as PolizaSeguro.PolizaID, so null means no
        /// policy key.
        /// </summary>
        public Nullable<short> PolizaID { get; set; }
        public Nullable<int> AlumnoID { get; set; }
        public string NroCertificado { get; set; }
        public Nullable<System.DateTime> FechaInicio { get; set; }
        public Nullable<System.DateTime> FechaFin { get; set; }
        public string Observaciones { get; set; }
        public string EstadoID { get; set; }
        public Nullable<System.DateTime> FechaAlta { get; set; }
        public Nullable<System.DateTime> FechaUltMod { get; set; }
        public string UsuarioAltaID { get; set; }
        public string UsuarioModID { get; set; }
        public Nullable<short> SucursalID { get; set; }
        public string EmpresaID { get; set; }
    
        public virtual Alumno Alumno { get; set; }
        public virtual PolizaSeguro PolizaSeguro { get; set; }
    }
}
