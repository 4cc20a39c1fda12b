/*
 * Groups template, detail, fee and month values in one flat object of settable properties with no
 * logic, so nothing here checks that the IDs and names agree.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace PeldeZa
{
    public class uspGetPlantillaPlanPago
    {
        public int PlantillaID { get; set; }
        public short CarreraID { get; set; }
        public byte TurnoID { get; set; }
        public string NombrePlantilla { get; set; }
        public int PlantillaDetalleID { get; set; }
        public short TasaEducativaID { get; set; }
        public byte TipoTasaID { get; set; }
        public string Descripcion { get; set; }
        /// <summary>
        /// Monto and MontoAlt are decimal, so an amount such as 10.10 is stored exactly, and both
        /// start at 0.
        /// </summary>
        public decimal Monto { get; set; }
        public decimal MontoAlt { get; set; }
        /// <summary>
        /// This date is not nullable, so an unset value reads as DateTime.MinValue rather than
        /// null.
        /// </summary>
        public System.DateTime FechaPagoProp { get; set; }
        public string EstadoID { get; set; }
        public short SucursalID { get; set; }
        public byte MesID { get; set; }
        public string NombreMes { get; set; }
        public string NombreCarrera { get; set; }
        public string TipoCarreraID { get; set; }
        public string DescriTipoTasaEducativa { get; set; }
        public string NombreTasa { get; set; }
    }
}
