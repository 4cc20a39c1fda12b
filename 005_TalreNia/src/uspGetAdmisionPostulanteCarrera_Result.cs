/*
 * Plain data holder with public get/set auto-properties and no behavior; most value-type members
 * are Nullable, so an absent value stays null rather than turning into zero.
 */
namespace TalreNia
{
    using System;
    
    public class uspGetAdmisionPostulanteCarrera_Result
    {
        /// <summary>
        /// AdmisionPostulanteID and PeriodoID are the only non-nullable numbers here, so an unset
        /// instance reports 0 for them.
        /// </summary>
        public int AdmisionPostulanteID { get; set; }
        public Nullable<short> AdmisionID { get; set; }
        public Nullable<int> PostulanteID { get; set; }
        public Nullable<byte> Nota { get; set; }
        public Nullable<int> MatriculaID { get; set; }
        public string EstadoIDPostulante { get; set; }
        public Nullable<short> CarreraID { get; set; }
        public string NombreCarrera { get; set; }
        public Nullable<int> AlumnoID { get; set; }
        public string Descripcion { get; set; }
        public string EstadoIDAdmision { get; set; }
        public string NombrePeriodo { get; set; }
        public short PeriodoID { get; set; }
    }
}
