/*
 * Settable values that link a PlantillaID to a PlanEstudiosID with one fee, month and amount. Both
 * IDs are int, as in uspGetPlantillaPlanPagoPlanEstudios.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace PeldeZa
{
    public class uspGetPlantillaPlanPagoPlanEstudiosDetalle
    {
        public int PlantillaPagoPlanEstudiosID { get; set; }
        public int PlantillaID { get; set; }
        public int PlanEstudiosID { get; set; }
        public short TasaEducativaID { get; set; }
        public byte TipoTasaID { get; set; }
        public string DescriTipoTasaEducativa { get; set; }
        /// <summary>
        /// This date is not nullable, unlike the dates in uspGetPlantillaPlanPagoPlanEstudios, so
        /// an unset value is DateTime.MinValue.
        /// </summary>
        public System.DateTime FechaPagoProp { get; set; }
        public byte MesID { get; set; }
        public string NombreMes { get; set; }
        public string Descripcion { get; set; }
        public decimal Monto { get; set; }
    }
}
