/*
 * Holds one flat record of schedule-related values through public get/set auto-properties with no
 * logic, so whatever fills it sets each property directly and readers see exactly what was
 * assigned. AgendaDetalleDiaID is the only non-nullable value-type member. Every other numeric,
 * date and time member is Nullable, so an absent value reads as null instead of 0 or a default
 * date.
 */
using System;

namespace TalreNia
{
    public class uspGetAgendaDetalleDiaXDocente_Result
    {
        public int AgendaDetalleDiaID { get; set; }
        public Nullable<int> AgendaDetalleID { get; set; }
        public Nullable<int> PlanEstudiosDetalleID { get; set; }
        public Nullable<short> PeriodoID { get; set; }
        public Nullable<byte> SemanaID { get; set; }
        public Nullable<byte> SesionID { get; set; }
        public Nullable<short> AulaID { get; set; }
        public Nullable<int> DocenteID { get; set; }
        public Nullable<short> MateriaID { get; set; }
        public Nullable<int> TemaID { get; set; }
        public Nullable<System.DateTime> Fecha { get; set; }
        /// <summary>
        /// HoraInicio and HoraFin are TimeSpan values kept apart from Fecha; nothing here checks
        /// that the start comes before the end, or combines them with the date.
        /// </summary>
        public Nullable<System.TimeSpan> HoraInicio { get; set; }
        public Nullable<System.TimeSpan> HoraFin { get; set; }
        public Nullable<System.DateTime> FechaAlta { get; set; }
        public Nullable<System.DateTime> FechaUltMod { get; set; }
        public string UsuarioAltaID { get; set; }
        public string UsuarioModID { get; set; }
        public string ConfirmadoSN { get; set; }
        public string Referencia { get; set; }
        public string Observaciones { get; set; }
        public Nullable<short> HorarioAcaID { get; set; }
        public Nullable<short> GrupoFechaID { get; set; }
        public Nullable<byte> DiaID { get; set; }
        public Nullable<short> PlanEstudiosID { get; set; }
        public string EmpresaID { get; set; }
        public Nullable<short> SucursalID { get; set; }
    }
}
