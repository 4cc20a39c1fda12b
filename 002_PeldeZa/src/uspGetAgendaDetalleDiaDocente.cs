/*
 * Holds one flat record of identifiers, names, dates and times as public get/set properties, with
 * no logic or validation. It repeats the members of uspGetAgendaDetalleDia with the same names and
 * types, except that it has no AgendaID and adds ColorAula, DiaID, NombreDia, PensunID and
 * ColorMateria. Code that copies values between the two classes must skip or supply those members.
 */
namespace PeldeZa
{
    using System;
    
    public class uspGetAgendaDetalleDiaDocente
    {
        public int AgendaDetalleDiaID { get; set; }
        public short PeriodoID { get; set; }
        public string NombrePeriodo { get; set; }
        /// <summary>
        /// Byte members hold only 0 to 255; an explicit unchecked cast of 256 stores 0.
        /// </summary>
        public byte CantSemanas { get; set; }
        public int AgendaDetalleID { get; set; }
        public byte SemanaID { get; set; }
        /// <summary>
        /// FechaInicio, FechaFin and Fecha are nullable, so a missing date is null rather than
        /// DateTime.MinValue.
        /// </summary>
        public Nullable<System.DateTime> FechaInicio { get; set; }
        public Nullable<System.DateTime> FechaFin { get; set; }
        public byte CantHoras { get; set; }
        public byte SesionID { get; set; }
        public short AulaID { get; set; }
        public string ConfirmadoSN { get; set; }
        public string NombreAula { get; set; }
        public string TipoAulaID { get; set; }
        public string UbicacionID { get; set; }
        public string EstadoID { get; set; }
        public string DireccionAula { get; set; }
        /// <summary>
        /// Colors are plain strings with no format check, and are null when not assigned.
        /// </summary>
        public string ColorAula { get; set; }
        public int DocenteID { get; set; }
        public short MateriaID { get; set; }
        public int TemaID { get; set; }
        public int AnioID { get; set; }
        public int MesID { get; set; }
        /// <summary>
        /// DiaID is a non-nullable int, so an unset day reads as 0, and nothing ties it to Fecha or
        /// NombreDia.
        /// </summary>
        public int DiaID { get; set; }
        public string NombreDia { get; set; }
        public Nullable<System.DateTime> Fecha { get; set; }
        public string Referencia { get; set; }
        public string Observaciones { get; set; }
        public string NombreDocente { get; set; }
        public int PlanEstudiosID { get; set; }
        public short CarreraID { get; set; }
        public byte SemestreID { get; set; }
        /// <summary>
        /// PensunID is a short, so it holds only -32768 to 32767.
        /// </summary>
        public short PensunID { get; set; }
        public string TituloCiclo { get; set; }
        public byte TurnoID { get; set; }
        public string NombreTurno { get; set; }
        public string SeccionID { get; set; }
        public string AliasSeccion { get; set; }
        public int PlanEstudiosDetalleID { get; set; }
        public int DocenteIDAlt { get; set; }
        public string NombreDocenteAlt { get; set; }
        public string NombreCarrera { get; set; }
        public string TipoPlanID { get; set; }
        public string NombreMateria { get; set; }
        public string ColorMateria { get; set; }
        public string TipoTemaID { get; set; }
        public string NombreTema { get; set; }
        /// <summary>
        /// Unset TimeSpan values read as 00:00, and nothing checks that HoraFin comes after
        /// HoraInicio.
        /// </summary>
        public System.TimeSpan HoraInicio { get; set; }
        public System.TimeSpan HoraFin { get; set; }
        public string Receso { get; set; }
        public Nullable<System.DateTime> FechaMinimaAgenda { get; set; }
        public Nullable<System.DateTime> FechaMaximaAgenda { get; set; }
    }
}
