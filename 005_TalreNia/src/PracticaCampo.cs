/*
 * Holds one PracticaCampo record as plain settable properties, most of them nullable so each can
 * be left unset, plus a collection of PracticaCampoDetalle items. The class is partial, so more
 * members may be declared in another part of it. It has no logic of its own: the constructor only
 * makes sure the collection starts empty rather than null.
 */
namespace TalreNia
{
    using System;
    using System.Collections.Generic;
    
    public partial class PracticaCampo
    {
        public int PracticaCampoID { get; set; }
        public Nullable<System.DateTime> Fecha { get; set; }
        public Nullable<short> PeriodoID { get; set; }
        public Nullable<short> CarreraID { get; set; }
        public Nullable<byte> SemestreID { get; set; }
        public Nullable<byte> TurnoID { get; set; }
        public string SeccionID { get; set; }
        public Nullable<int> ClienteProveedorID { get; set; }
        public Nullable<byte> MaquinariaID { get; set; }
        public Nullable<byte> TipoActividadID { get; set; }
        public Nullable<int> DocenteID { get; set; }
        public string LugarPractica { get; set; }
        public Nullable<decimal> TotalHorasProg { get; set; }
        public Nullable<decimal> TotalHorasReal { get; set; }
        public Nullable<byte> NroSecuencia { get; set; }
        public Nullable<System.TimeSpan> HoraInicio { get; set; }
        public Nullable<System.TimeSpan> HoraFin { get; set; }
        /// <summary>
        /// MontoXHora and TotalAPagar are stored independently, and nothing here works out one from
        /// the other or from the hour totals.
        /// </summary>
        public Nullable<decimal> MontoXHora { get; set; }
        public Nullable<decimal> TotalAPagar { get; set; }
        public string Observacion { get; set; }
        public string EstadoID { get; set; }
        public Nullable<System.DateTime> FechaAlta { get; set; }
        public Nullable<System.DateTime> FechaUltMod { get; set; }
        public Nullable<int> UsuarioAltaID { get; set; }
        public Nullable<int> UsuarioModID { get; set; }
        public Nullable<short> SucursalID { get; set; }
        public string EmpresaID { get; set; }
    
        public virtual ICollection<PracticaCampoDetalle> PracticaCampoDetalle { get; set; }
    
        public PracticaCampo()
        {
            // A new HashSet starts the collection empty, so callers can add PracticaCampoDetalle
            // items straight away without checking for null.
            this.PracticaCampoDetalle = new HashSet<PracticaCampoDetalle>();
        }
    }
}
