/*
 * Holds one option record as four settable properties that store and return values unchanged:
 * three integer keys and a description. Only the description carries a validation rule, and that
 * rule applies only when something runs DataAnnotations validation on the object.
 */
using System.ComponentModel.DataAnnotations;


namespace PeldeZa
{
    public class ENTOpcion
    {

        private int _EncuestaID;
        private int _PreguntaID;
        private int _RespuestaID;
        private string _DescripcionOpcion;

        public ENTOpcion()
        {
        }

        public int EncuestaID
        {

            get
            {
                return _EncuestaID;
            }
            set
            {
                _EncuestaID = value;
            }
        }
        public int PreguntaID
        {
            get
            {
                return _PreguntaID;
            }
            set
            {
                _PreguntaID = value;
            }

        }
        public int RespuestaID
        {
            get
            {
                return _RespuestaID;
            }
            set
            {
                _RespuestaID = value;
            }

        }

        /// <summary>
        /// RequiredAttribute rejects null, empty and whitespace-only strings by default and reports
        /// this message; the setter itself accepts any value, including null.
        /// </summary>
        [Required(ErrorMessage = "Debe digitar la opción")]        
        public string DescripcionOpcion
        {
            get
            {
                return _DescripcionOpcion;
            }
            set
            {
                _DescripcionOpcion = value;
            }

        }

    }
}
