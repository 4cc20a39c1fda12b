/*
 * A record of auto-properties for a student certificate that mixes header fields, such as totals
 * and names, with per-detail competency fields. Its one piece of logic is NombresCompletosAlumno,
 * which rebuilds a full name from the three name parts each time it is read.
 */
namespace PeldeZa
{
    using System;
    
    public class ENTGetAlumnoCertificado_Result
    {
        public int AlumnoCertificadoID { get; set; }
        public int TipoCertificadoID { get; set; }
        public int AlumnoID { get; set; }
        public short CarreraID { get; set; }
        public short PlanCurricularID { get; set; }
        public string NombreModulo { get; set; }
        /// <summary>
        /// TotalCreditos is a decimal, so fractional credits keep exact values; TotalHoras is a
        /// short, so it is limited to 32767.
        /// </summary>
        public decimal TotalCreditos { get; set; }
        public short TotalHoras { get; set; }
        public Nullable<System.DateTime> FechaEntrega { get; set; }
        public string CodRegInstitucional { get; set; }
        public string ApellidoPaterno { get; set; }
        public string ApellidoMaterno { get; set; }
        public string Nombres { get; set; }
        public string NombreCarrera { get; set; }
        public int AlumnoCertificadoDetalleID { get; set; }
        public int AlumnoCertificadoIDDetalle { get; set; }
        public int IndicadorCompetenciaID { get; set; }
        public string TipoIndicadorCompetenciaID { get; set; }
        public string NombreIndicadorCompetencia { get; set; }
        public string NombreIndicador { get; set; }
        public string NombreCompetencia { get; set; }
        public string NombreInstitucion { get; set; }
        public string NombreDirector { get; set; }
        public string LugarYFecha { get; set; }
        /// <summary>
        /// The getter turns null parts into empty strings and trims each part. It joins them as
        /// paternal surname, maternal surname and given names with single spaces, then trims the
        /// result. For example, " Ruiz ", null and "Ana" give "Ruiz  Ana" with two inner spaces,
        /// because the empty middle part still adds its separator and the final Trim only strips
        /// the ends.
        /// </summary>
        public string NombresCompletosAlumno
        {
            get
            {
                string _ApellidoPaterno = ApellidoPaterno == null ? string.Empty : ApellidoPaterno.Trim();
                string _ApellidoMaterno = ApellidoMaterno == null ? string.Empty : ApellidoMaterno.Trim();
                string _Nombres = Nombres == null ? string.Empty : Nombres.Trim();
                _NombresCompletosAlumno = _ApellidoPaterno.Trim() + " " + _ApellidoMaterno.Trim() + " " + _Nombres.Trim();
                return _NombresCompletosAlumno.Trim();
            }
            // The getter always rebuilds the name from the parts, so a value passed to this setter
            // is overwritten on the next read.
            set { _NombresCompletosAlumno = value; }
        }
        /// <summary>
        /// Both accessors write this backing field, and the getter never returns its stored value
        /// directly.
        /// </summary>
        private string _NombresCompletosAlumno = String.Empty;
    }
}
