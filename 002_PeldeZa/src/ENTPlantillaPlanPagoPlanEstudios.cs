/*
 * Links a payment plan template to one study plan through three integer keys: its own row id, the
 * template id and the study plan id. ENTPlantillaPlanPago holds a list of these.
 */
using System;

namespace PeldeZa
{
    public class ENTPlantillaPlanPagoPlanEstudios
    {
        private Int32 plantplanestudId;
        private Int32 plantId;
        private Int32 planestudId;
        

        public ENTPlantillaPlanPagoPlanEstudios()
        {
        }
        public Int32 PlantillaPagoPlanEstudiosID
        {
            get { return plantplanestudId; }
            set { plantplanestudId = value; }
        }
        public Int32 PlantillaID
        {
            get { return plantId; }
            set { plantId = value; }
        }
        public Int32 PlanEstudiosID
        {
            get { return planestudId; }
            set { planestudId = value; }
        }
    }
}
