/*
 * Carries one meeting row: its identifiers, the start and end of the session (both as full
 * date-times and as a date with times), its links, and the class it belongs to (subject, shift,
 * section, room, topic). Each property is a plain get/set pair with no checks, so it holds
 * whatever is written to it.
 */
namespace PeldeZa
{
    /// <summary>
    /// One meeting row as uspGetReunion returns it.
    /// </summary>
    public class uspGetReunion
    {
        /// <summary>
        /// ReunionID and RegistroAsistenciaID are the only numbers that can't be null, so a row
        /// that never sets either reads as 0 rather than as missing.
        /// </summary>
        public int ReunionID { get; set; }
        public System.Nullable<int> HorarioAcademicoID { get; set; }
        public int RegistroAsistenciaID { get; set; }
        public System.Nullable<short> MateriaID { get; set; }
        public System.Nullable<int> DocenteID { get; set; }
        public System.Nullable<System.DateTime> FechaHoraInicio { get; set; }
        public System.Nullable<System.DateTime> FechaHoraFin { get; set; }
        public string UrlReunion { get; set; }
        public string UrlGrabacion { get; set; }
        public string EstadoID { get; set; }
        public System.Nullable<short> PeriodoID { get; set; }
        public System.Nullable<short> CarreraID { get; set; }
        public System.Nullable<byte> SemestreID { get; set; }
        public System.Nullable<int> TemaID { get; set; }
        public System.Nullable<byte> TurnoID { get; set; }
        public string SeccionID { get; set; }
        public System.Nullable<short> AulaID { get; set; }
        public System.Nullable<System.DateTime> Fecha { get; set; }
        public System.Nullable<System.TimeSpan> HoraInicio { get; set; }
        public System.Nullable<System.TimeSpan> HoraFin { get; set; }
        public string NombreTema { get; set; }
    }
}
