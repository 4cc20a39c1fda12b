/*
 * Flat set of settable template-detail values with no behaviour. PlantillaID and
 * PlantillaDetalleID have the same names and int type as in uspGetPlantillaPlanPago.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace PeldeZa
{
    public class uspGetPlantillaPlanPagoDetalle
    {
        public int PlantillaID { get; set; }
        public int PlantillaDetalleID { get; set; }
        public short CarreraID { get; set; }
        public byte TurnoID { get; set; }
        public short TasaEducativaID { get; set; }
        public decimal Monto { get; set; }
        public byte TipoTasaID { get; set; }
        public System.DateTime FechaPagoProp { get; set; }
        public decimal MontoAlt { get; set; }
        public string Descripcion { get; set; }
        public byte MesID { get; set; }
        public string NombreMes { get; set; }
        /// <summary>
        /// NroCuota is an int, unlike the byte-sized MesID, so it is not capped at 255.
        /// </summary>
        public int NroCuota { get; set; }
    }
}
