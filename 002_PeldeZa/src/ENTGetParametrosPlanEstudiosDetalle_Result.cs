/*
 * Holds ten values as public read-write properties over private fields, with plain get and set and
 * no validation. No using directive is needed because every member type is a C# keyword alias
 * (int, short, byte, string). Fields start at 0, or null for seccionID, until assigned.
 */
namespace PeldeZa
{
    public class ENTGetParametrosPlanEstudiosDetalle_Result
    {
        private int planEstudiosID;

        public int PlanEstudiosID
        {
            get { return planEstudiosID; }
            set { planEstudiosID = value; }
        }
        private int planEstudiosDetalleID;

        public int PlanEstudiosDetalleID
        {
            get { return planEstudiosDetalleID; }
            set { planEstudiosDetalleID = value; }
        }
        private short periodoID;

        public short PeriodoID
        {
            get { return periodoID; }
            set { periodoID = value; }
        }
        private short carreraID;

        public short CarreraID
        {
            get { return carreraID; }
            set { carreraID = value; }
        }
        /// <summary>
        /// semestreID is a byte, so values range from 0 to 255; casting an int of 256 wraps to 0 in
        /// unchecked code.
        /// </summary>
        private byte semestreID;

        public byte SemestreID
        {
            get { return semestreID; }
            set { semestreID = value; }
        }
        private short materiaID;

        public short MateriaID
        {
            get { return materiaID; }
            set { materiaID = value; }
        }
        private byte turnoID;

        public byte TurnoID
        {
            get { return turnoID; }
            set { turnoID = value; }
        }
        /// <summary>
        /// seccionID is the only string field here, so it is the only member that can be null.
        /// </summary>
        private string seccionID;

        public string SeccionID
        {
            get { return seccionID; }
            set { seccionID = value; }
        }
        private int docenteID;

        public int DocenteID
        {
            get { return docenteID; }
            set { docenteID = value; }
        }
        /// <summary>
        /// docenteIDAlt is a plain int like docenteID, so an absent second value can only show as
        /// 0, which is also what an unassigned instance holds.
        /// </summary>
        private int docenteIDAlt;

        public int DocenteIDAlt
        {
            get { return docenteIDAlt; }
            set { docenteIDAlt = value; }
        }
    }
}
