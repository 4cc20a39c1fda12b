/*
 * Carries two strings, an identifier and a name, through get/set properties; both start as null
 * because the empty constructor assigns nothing and no validation attribute is applied.
 */
using System.ComponentModel.DataAnnotations;
namespace PeldeZa
{
    public class ENTPais
    {
        private string _PaisID;
        private string _PaisNombre;

        public ENTPais()
        {
        }

        public string PaisID
        {
            get
            {
                return _PaisID;
            }
            set
            {
                _PaisID = value;
            }
        }
        public string PaisNombre
        {
            get
            {
                return _PaisNombre;
            }
            set
            {
                _PaisNombre = value;
            }
        }
    }
}
