/*
 * A property holder with no behaviour that carries a short GrupoFechaID and HorarioAcaID, the same
 * types ENTHorarioAcaFechaDetalle uses.
 */
namespace PeldeZa
{
    using System;
    
    public class ENTHorarioAcaFechaGrupo
    {
        public short GrupoFechaID { get; set; }
        public short HorarioAcaID { get; set; }
        /// <summary>
        /// Both range bounds are nullable, and nothing checks their order.
        /// </summary>
        public Nullable<System.DateTime> FechaInicio { get; set; }
        public Nullable<System.DateTime> FechaFin { get; set; }
        public System.DateTime FechaAlta { get; set; }
        public System.DateTime FechaUltMod { get; set; }
        public int UsuarioAltaID { get; set; }
        public int UsuarioModID { get; set; }
        public short SucursalID { get; set; }
        public string EmpresaID { get; set; }
    }
}
