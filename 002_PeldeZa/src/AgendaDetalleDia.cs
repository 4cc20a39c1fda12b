/*
 * Property-only record for one scheduled session on a date, tied to its parent detail through
 * AgendaDetalleID. It carries keys for plan, period, week, session, room, teacher, subject and
 * topic. The times are kept apart from the date as TimeSpan values, next to audit and confirmation
 * fields.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace PeldeZa
{
    public class AgendaDetalleDia
    {
        public AgendaDetalleDia() { }
        //-------------------------- Idices ----------------------------------------------------------------------------
        public Int32 AgendaDetalleDiaID { get; set; }
        public Int32 AgendaDetalleID { get; set; }
        public Int32 PlanEstudiosDetalleID { get; set; }
        public Int16 PeriodoID { get; set; }
        public Byte SemanaID { get; set; }
        public Byte SesionID { get; set; }
        public Int16 AulaID { get; set; }
        public Int32 DocenteID { get; set; }
        public Int16 MateriaID { get; set; }
        public Int32 TemaID { get; set; }
        //---------------------------- Normales ----------------------------------------------------------------------
        public DateTime? Fecha { get; set; }
        public TimeSpan HoraInicio { get; set; }
        public TimeSpan HoraFin { get; set; }
        public DateTime FechaAlta { get; set; }
        public DateTime FechaUltMod { get; set; }
        public String UsuarioAltaID { get; set; }
        public String UsuarioModID { get; set; }
        /// <summary>
        /// ConfirmadoSN is a text flag rather than a bool, so nothing here limits its values. It
        /// stays null until assigned.
        /// </summary>
        public String ConfirmadoSN { get; set; }
        public String Referencia { get; set; }
        public String Observaciones { get; set; }
        public Int16 HorarioAcaID { get; set; }
        public Int16 GrupoFechaID { get; set; }
        public Byte DiaID { get; set; }
        public Int16 PlanEstudiosID { get; set; }
        public Int16 SucursalID { get; set; }
        public String EmpresaID { get; set; }
    }
}
