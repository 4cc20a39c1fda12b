/*
 * Plain data holder with two child lists. The constructor makes each list empty, so items can be
 * added to a new instance without null checks.
 */
using System;
using System.Collections.Generic;

namespace PeldeZa
{
    public class PlantillaPlanPago
    {
        public PlantillaPlanPago()
        {
            this.PlantillaPlanPagoDetalle = new List<PlantillaPlanPagoDetalle>();
            this.PlantillaPlanPagoPlanEstudios = new List<PlantillaPlanPagoPlanEstudios>();
        }
        public int PlantillaID { get; set; }
        public short CarreraID { get; set; }
        public byte TurnoID { get; set; }
        public string NombrePlantilla { get; set; }
        public string EstadoID { get; set; }
        public DateTime FechaAlta { get; set; }
        public DateTime FechaUltMod { get; set; }
        public string UsuarioAltaID { get; set; }
        public string UsuarioModID { get; set; }
        public short SucursalID { get; set; }
        public string EmpresaID { get; set; }
        /// <summary>
        /// Both setters are public, so a caller can still replace either list with null after
        /// construction.
        /// </summary>
        public List<PlantillaPlanPagoDetalle> PlantillaPlanPagoDetalle { get; set; }
        public List<PlantillaPlanPagoPlanEstudios> PlantillaPlanPagoPlanEstudios { get; set; }
    }
}
