/*
 * Holds one record that combines schedule identifiers, descriptive names and time ranges, exposed
 * only through settable auto-properties. AgendaDetalleID, AgendaDetalleDiaID, AgendaID,
 * PlanEstudiosID and PlanEstudiosDetalleID are plain int and read as 0 when never set. The other
 * numeric, date and time members are Nullable and read as null.
 */
using System;

namespace TalreNia
{
    public class uspGetAgendaInformacion_Result
    {
        public int AgendaDetalleID { get; set; }
        public int AgendaDetalleDiaID { get; set; }
        public int AgendaID { get; set; }
        public Nullable<short> PeriodoID { get; set; }
        public Nullable<byte> SemanaID { get; set; }
        public Nullable<byte> SesionID { get; set; }
        public Nullable<short> AulaID { get; set; }
        public Nullable<short> MateriaID { get; set; }
        public Nullable<int> TemaID { get; set; }
        public string TipoTemaID { get; set; }
        public Nullable<int> DocenteID { get; set; }
        public Nullable<System.DateTime> Fecha { get; set; }
        public string Referencia { get; set; }
        public string Observaciones { get; set; }
        public string NombrePeriodo { get; set; }
        public string NombreDocente { get; set; }
        public string NombreMateria { get; set; }
        public string NombreTema { get; set; }
        public string NombreAula { get; set; }
        public string DireccionAula { get; set; }
        /// <summary>
        /// CantSemanas and CantHoras are Nullable&lt;byte&gt;, so any assigned value must fit 0 to
        /// 255; a larger count needs an explicit conversion and would be cut short or rejected
        /// there.
        /// </summary>
        public Nullable<byte> CantSemanas { get; set; }
        public Nullable<System.DateTime> FechaInicio { get; set; }
        public Nullable<System.DateTime> FechaFin { get; set; }
        public Nullable<byte> CantHoras { get; set; }
        public int PlanEstudiosID { get; set; }
        public Nullable<short> CarreraID { get; set; }
        public Nullable<byte> SemestreID { get; set; }
        public Nullable<byte> TurnoID { get; set; }
        public string NombreTurno { get; set; }
        public string SeccionID { get; set; }
        public int PlanEstudiosDetalleID { get; set; }
        public string NombreCarrera { get; set; }
        public Nullable<System.TimeSpan> HoraInicio { get; set; }
        public Nullable<System.TimeSpan> HoraFin { get; set; }
        /// <summary>
        /// Receso is a plain string, so it may be null, and its contents are not checked in this
        /// class.
        /// </summary>
        public string Receso { get; set; }
    }
}
