/*
 * A plain data class with no behaviour; its short HorarioAcaID has the same type as
 * ENTHorarioAca's key, but nothing here links the two.
 */
namespace PeldeZa
{
    using System;
    
    public class ENTHorarioAcaDetalle
    {
        public int HorarioAcaDetalleID { get; set; }
        public short HorarioAcaID { get; set; }
        public byte DiaID { get; set; }
        public string TipoSesionID { get; set; }
        public byte SesionID { get; set; }
        /// <summary>
        /// The start and end are TimeSpan values, and nothing checks that HoraFin follows
        /// HoraInicio.
        /// </summary>
        public System.TimeSpan HoraInicio { get; set; }
        public System.TimeSpan HoraFin { get; set; }
        public System.DateTime FechaAlta { get; set; }
        public System.DateTime FechaUltMod { get; set; }
        public int UsuarioAltaID { get; set; }
        public int UsuarioModID { get; set; }
        public short SucursalID { get; set; }
        public string EmpresaID { get; set; }
    }
}
