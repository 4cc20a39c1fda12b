/*
 * Holds one row of academic schedule data as a plain entity with no logic of its own. It carries a
 * key, nullable ID links, a date with day and start and end times, confirmation and marking
 * timestamps, meeting and recording URLs, and audit fields. The virtual Aula property is its only
 * navigation member, so a data context can load the related Aula while the scalar IDs carry every
 * other link.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.Spatial;
namespace TalreNia
{
    public class HorarioAcademico
    {


        /// <summary>
        /// Non-nullable key; a new instance holds 0 until the caller or the store sets it.
        /// </summary>
        public int HorarioAcademicoID { get; set; }
        public Nullable<short> PlanCurricularID { get; set; }
        public Nullable<short> PensunID { get; set; }
        public Nullable<int> PlanEstudiosID { get; set; }
        public Nullable<int> PlanEstudiosDetalleID { get; set; }
        public Nullable<short> PeriodoID { get; set; }
        public Nullable<short> CarreraID { get; set; }
        public Nullable<byte> SemestreID { get; set; }
        public Nullable<short> MateriaID { get; set; }
        public Nullable<byte> TurnoID { get; set; }
        public string SeccionID { get; set; }
        public Nullable<int> DocenteID { get; set; }
        public Nullable<short> AulaID { get; set; }
        public Nullable<byte> SemanaID { get; set; }
        public Nullable<int> TemaID { get; set; }
        public Nullable<System.DateTime> Fecha { get; set; }
        public Nullable<byte> DiaID { get; set; }
        /// <summary>
        /// HoraInicio and HoraFin are TimeSpan values, so they keep a time of day apart from the
        /// Fecha date; nothing in this class checks that the start comes before the end.
        /// </summary>
        public Nullable<System.TimeSpan> HoraInicio { get; set; }
        public Nullable<System.TimeSpan> HoraFin { get; set; }
        public string DireccionAulaAux { get; set; }
        public string Referencia { get; set; }
        public Nullable<int> AgendaDetalleDiaID { get; set; }
        public Nullable<int> RegistroAsistenciaID { get; set; }
        public string ConfirmadoSN { get; set; }
        public Nullable<System.DateTime> FechaHoraConfirmacion { get; set; }
        public Nullable<System.DateTime> FechaHoraInicioMarcacion { get; set; }
        public Nullable<System.DateTime> FechaHoraFinMarcacion { get; set; }
        public string Observaciones { get; set; }
        public string UrlReunion { get; set; }
        public string UrlGrabacion { get; set; }
        public string EstadoHorarioID { get; set; }
        public Nullable<int> UsuarioAltaID { get; set; }
        public Nullable<int> UsuarioModID { get; set; }
        public Nullable<System.DateTime> FechaAlta { get; set; }
        public Nullable<System.DateTime> FechaUltMod { get; set; }
        public Nullable<short> SucursalID { get; set; }
        public string EmpresaID { get; set; }
    
        public virtual Aula Aula { get; set; }
    }
}
