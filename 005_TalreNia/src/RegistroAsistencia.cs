/*
 * Describes one attendance session as plain properties: the PeriodoID, DocenteID, SemestreID,
 * CarreraID, MateriaID, TurnoID, SeccionID and UnidadID keys, the session date, HorasDictadas and
 * Desarrollo text, audit stamps, the linked Personal and its detail rows. Nothing here checks
 * values, and nullable fields stay null until assigned.
 */
namespace TalreNia
{
    using System;
    using System.Collections.Generic;
    
    public class RegistroAsistencia
    {
        /// <summary>
        /// Starts RegistroAsistenciaDetalle as an empty HashSet so rows can be added to a new
        /// object at once; because the detail class does not override Equals, two separate detail
        /// objects with equal IDs are both kept.
        /// </summary>
        public RegistroAsistencia()
        {
            this.RegistroAsistenciaDetalle = new HashSet<RegistroAsistenciaDetalle>();
        }
    
        public int RegistroAsistenciaID { get; set; }
        public Nullable<short> PeriodoID { get; set; }
        public Nullable<int> DocenteID { get; set; }
        public Nullable<byte> SemestreID { get; set; }
        public Nullable<short> CarreraID { get; set; }
        public Nullable<short> MateriaID { get; set; }
        public Nullable<byte> TurnoID { get; set; }
        public string SeccionID { get; set; }
        public Nullable<byte> UnidadID { get; set; }
        public Nullable<System.DateTime> FechaSesion { get; set; }
        /// <summary>
        /// HorasDictadas is a string, not a number, so nothing in this class limits it to numeric
        /// text.
        /// </summary>
        public string HorasDictadas { get; set; }
        public string Desarrollo { get; set; }
        public Nullable<System.DateTime> FechaAlta { get; set; }
        public Nullable<System.DateTime> FechaUltMod { get; set; }
        /// <summary>
        /// Audit user IDs are strings here, whereas RecursoLog stores UsuarioAltaID as int?.
        /// </summary>
        public string UsuarioAltaID { get; set; }
        public string UsuarioModID { get; set; }
        public string TipoDesarrolloID { get; set; }
        public string TipoFechaID { get; set; }
        public Nullable<System.DateTime> FechaHoraMarcacionDocente { get; set; }
        public Nullable<System.DateTime> FechaHoraCierreSesion { get; set; }
        public string TipoIngresoID { get; set; }
        public Nullable<short> SucursalID { get; set; }
        public string EmpresaID { get; set; }
    
        public virtual Personal Personal { get; set; }
        public virtual ICollection<RegistroAsistenciaDetalle> RegistroAsistenciaDetalle { get; set; }
    }
}
