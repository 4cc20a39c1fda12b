/*
 * Carries four values, PlanEstudiosDetalleID, MateriaID, CantTemas and SesionesXSemana, through
 * plain get/set properties with no validation and no defaults beyond those of the types.
 */
namespace PeldeZa
{
    public class EntMatTemaSemana
    {
        private int planEstudiosDetalleID;
        private short materiaID;
        private short cantTemas;
        private decimal sesionesXSemana;

        public EntMatTemaSemana() { }

        public int PlanEstudiosDetalleID
        {
            get { return planEstudiosDetalleID; }
            set { planEstudiosDetalleID = value; }
        }

        public short MateriaID
        {
            get { return materiaID; }
            set { materiaID = value; }
        }

        public short CantTemas
        {
            get { return cantTemas; }
            set { cantTemas = value; }
        }

        /// <summary>
        /// Typed as decimal, so unlike the short fields it can hold a fractional value such as 1.5
        /// exactly.
        /// </summary>
        public decimal SesionesXSemana
        {
            get { return sesionesXSemana; }
            set { sesionesXSemana = value; }
        }

    }
}
