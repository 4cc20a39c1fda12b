/*
 * A plain data holder with public auto-properties and no behaviour; it validates nothing, so the
 * code that fills it must keep any range or consistency rule.
 */
namespace PeldeZa
{
    using System;
    
    public class ENTHorario
    {
        public int HorarioID { get; set; }
        public short PeriodoID { get; set; }
        public short CarreraID { get; set; }
        public byte SemestreID { get; set; }
        public short MateriaID { get; set; }
        public string SeccionID { get; set; }
        public int PersonalID { get; set; }
        public byte RolID { get; set; }
        public byte DiaID { get; set; }
        /// <summary>
        /// HoraInicio and HoraFin are TimeSpan values rather than DateTime, and nothing here checks
        /// that HoraFin comes after HoraInicio.
        /// </summary>
        public System.TimeSpan HoraInicio { get; set; }
        public System.TimeSpan HoraFin { get; set; }
        public short AulaID { get; set; }
        public byte TurnoID { get; set; }
        public short SucursalID { get; set; }
        public string EmpresaID { get; set; }
    }
}
