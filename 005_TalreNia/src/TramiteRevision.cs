/*
 * Records one revision entry on a tramite: a person id, FechaHoraRevision and FechaHoraDerivacion,
 * a note and an EstadoTramiteID, plus audit stamps.
 */
namespace TalreNia
{
    using System;
    
    public class TramiteRevision
    {
        public int TramiteRevisionID { get; set; }
        public Nullable<int> TramiteID { get; set; }
        public Nullable<int> PersonaIDEncargada { get; set; }
        public Nullable<System.DateTime> FechaHoraRevision { get; set; }
        public Nullable<System.DateTime> FechaHoraDerivacion { get; set; }
        public string DescripcionAnotacion { get; set; }
        public string EstadoTramiteID { get; set; }
        public Nullable<short> SucursalID { get; set; }
        public string EmpresaID { get; set; }
        public Nullable<System.DateTime> FechaAlta { get; set; }
        public Nullable<System.DateTime> FechaUltMod { get; set; }
        public Nullable<int> UsuarioAltaID { get; set; }
        public Nullable<int> UsuarioModID { get; set; }
    
        /// <summary>
        /// This virtual reference to the parent Tramite is not synced with TramiteID by anything in
        /// this class.
        /// </summary>
        public virtual Tramite Tramite { get; set; }
    }
}
