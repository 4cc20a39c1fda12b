/*
 * Holds one salary record: IDs, staff name, type and condition codes with their texts, and the
 * amount.
 */
namespace PeldeZa
{
    public class ENTGetSueldoPersonal_Result
    {
        public int PersonalSueldoID { get; set; }
        public int PersonalID { get; set; }
        public string NombrePersonal { get; set; }
        public string TipoSueldoID { get; set; }
        public string TipoCondicionID { get; set; }
        public string TipoSueldo { get; set; }
        public string TipoCondicion { get; set; }
        /// <summary>
        /// Decimal keeps money amounts exact in base ten.
        /// </summary>
        public decimal MontoSueldo { get; set; }
    }
}
