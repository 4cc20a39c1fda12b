/*
 * Pairs a PlantillaID with a PlanEstudiosID under its own PlantillaPagoPlanEstudiosID key, and can
 * also carry the PlanEstudios object itself. All of these are plain properties with no validation.
 */
using System.Data.SqlClient;
using System.Data.Common;
namespace PeldeZa
{
    public class PlantillaPlanPagoPlanEstudios
    {
        private int plantillaPagoPlanEstudiosID;
        public int PlantillaPagoPlanEstudiosID
        {
            get { return plantillaPagoPlanEstudiosID; }
            set { plantillaPagoPlanEstudiosID = value; }
        }
        private int plantillaID;
        public int PlantillaID
        {
            get { return plantillaID; }
            set { plantillaID = value; }
        }
        private int planEstudiosID;
        public int PlanEstudiosID
        {
            get { return planEstudiosID; }
            set { planEstudiosID = value; }
        }
        /// <summary>
        /// Stays null until assigned, and is not kept in step with PlanEstudiosID.
        /// </summary>
        private PlanEstudios planEstudios;
        public PlanEstudios PlanEstudios
        {
            get { return planEstudios; }
            set { planEstudios = value; }
        }
    }
}
