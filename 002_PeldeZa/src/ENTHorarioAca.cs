/*
 * A property bag with no logic that holds dates and audit fields keyed by a short HorarioAcaID, a
 * key that several other classes here also carry.
 */
namespace PeldeZa
{
    using System;
    
    public class ENTHorarioAca
    {
        public short HorarioAcaID { get; set; }
        public string NombreHorario { get; set; }
        /// <summary>
        /// FechaInicio and FechaFin are nullable, so readers must handle either one being absent.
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
