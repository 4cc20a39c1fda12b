/*
 * Holds one flat scheduling record as public read-write auto-properties, with no constructor,
 * validation or computed members. Callers set and read each value on its own, and nothing in the
 * class ties one field to another.
 */
using PeldeZa;
using System;

namespace PeldeZa
{
    public class ENTGetAgendaDetalleDiaXDocente_Result
    {
        public int AgendaDetalleDiaID { get; set; }
        public int AgendaDetalleID { get; set; }
        public int PlanEstudiosDetalleID { get; set; }
        public short PeriodoID { get; set; }
        /// <summary>
        /// SemanaID, SesionID and DiaID are byte, so they only hold 0 through 255.
        /// </summary>
        public byte SemanaID { get; set; }
        public byte SesionID { get; set; }
        public short AulaID { get; set; }
        public int DocenteID { get; set; }
        public short MateriaID { get; set; }
        public int TemaID { get; set; }
        /// <summary>
        /// Fecha is the only nullable date here, so it alone can be left unset; HoraInicio and
        /// HoraFin default to 00:00:00.
        /// </summary>
        public DateTime? Fecha { get; set; }
        public TimeSpan HoraInicio { get; set; }
        public TimeSpan HoraFin { get; set; }
        public DateTime FechaAlta { get; set; }
        public DateTime FechaUltMod { get; set; }
        public string UsuarioAltaID { get; set; }
        public string UsuarioModID { get; set; }
        /// <summary>
        /// ConfirmadoSN is a free string that starts as null, and the class does not limit it to
        /// any set of values.
        /// </summary>
        public string ConfirmadoSN { get; set; }
        public string Referencia { get; set; }
        public string Observaciones { get; set; }
        public short HorarioAcaID { get; set; }
        public short GrupoFechaID { get; set; }
        public byte DiaID { get; set; }
        /// <summary>
        /// PlanEstudiosID is short here, so values above 32767 cannot be held.
        /// </summary>
        public short PlanEstudiosID { get; set; }
        public string EmpresaID { get; set; }
        public short SucursalID { get; set; }
    }
}
