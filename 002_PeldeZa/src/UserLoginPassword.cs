/*
 * Single-field model: Required rejects a null, empty or blank NroDocumento.
 */
using System.ComponentModel.DataAnnotations;

namespace PeldeZa
{
    public class UserLoginPassword
    {
        // Atributos
        [Required(ErrorMessage = "Debe digitar el número de documento")]
        public string NroDocumento { get; set; }
    }
  
}
