/*
 * Keeps a single decimal, PlantillaGeneradaID, that reads zero until assigned, with get and set
 * passing it straight through.
 */
namespace PeldeZa
{
    public class uspPlantillaPlanPagoInsert
    {
        private decimal _PlantillaGeneradaID;

        public uspPlantillaPlanPagoInsert()
        {

        }

        public decimal PlantillaGeneradaID
        {
            get { return _PlantillaGeneradaID; }
            set { _PlantillaGeneradaID = value; }
        }
    }
}
