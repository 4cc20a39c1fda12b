/*
 * A data-only class whose int HorarioFechaDetalleID has the same type as the key of
 * ENTHorarioAcaFechaDetalle, though no code here enforces that link.
 */
namespace PeldeZa
{
    using System;
    
    public class ENTHorarioAcaFechaFeriado
    {
        public int HorarioAcaFechaFeriadoID { get; set; }
        public int HorarioFechaDetalleID { get; set; }
        public byte SesionID { get; set; }
        /// <summary>
        /// SesionFeriado is a bool, so it reads as false when left unset.
        /// </summary>
        public bool SesionFeriado { get; set; }
        public System.DateTime FechaAlta { get; set; }
        public System.DateTime FechaUltMod { get; set; }
        public int UsuarioAltaID { get; set; }
        public int UsuarioModID { get; set; }
        public short SucursalID { get; set; }
        public string EmpresaID { get; set; }
    }
}
