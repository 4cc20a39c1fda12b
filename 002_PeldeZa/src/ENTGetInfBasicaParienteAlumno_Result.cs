/*
 * Holds basic contact data for a relative linked to a student: IDs, a person type code, both
 * surnames, given names and email, each exposed through a plain get/set over its private field.
 */
using System.ComponentModel.DataAnnotations;

namespace PeldeZa
{
    public class ENTGetInfBasicaParienteAlumno_Result
    {
        private int ParienteID_Value;
        private string TipoPersonaID_Value;
        private int AlumnoID_Value;
        private string ApellidoPaterno_Value;
        private string ApellidoMaterno_Value;
        private string Nombres_Value;
        /// <summary>
        /// Email is stored as given, with no format check here.
        /// </summary>
        private string Email_Value;

        /// <summary>
        /// Fields stay 0 or null until they are set.
        /// </summary>
        public ENTGetInfBasicaParienteAlumno_Result() { }
        public int ParienteID { get => ParienteID_Value; set => ParienteID_Value = value; }
        public string TipoPersonaID { get => TipoPersonaID_Value; set => TipoPersonaID_Value = value; }
        public int AlumnoID { get => AlumnoID_Value; set => AlumnoID_Value = value; }
        public string ApellidoPaterno { get => ApellidoPaterno_Value; set => ApellidoPaterno_Value = value; }
        public string ApellidoMaterno { get => ApellidoMaterno_Value; set => ApellidoMaterno_Value = value; }
        public string Nombres { get => Nombres_Value; set => Nombres_Value = value; }
        public string Email { get => Email_Value; set => Email_Value = value; }
    }
}
