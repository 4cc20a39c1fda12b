/*
 * Login input: Required rejects a null, empty or blank UserName or Password, but CodEmpresa is
 * unchecked.
 */
using System.ComponentModel.DataAnnotations;

namespace PeldeZa
{
    public class UserLoginModel
    {
        public string CodEmpresa { get; set; }
        [Required(ErrorMessage = "Debe digitar su usuario")]
        public string UserName { get; set; }
        [Required(ErrorMessage = "Debe digitar su contraseña")]
        public string Password { get; set; }
    
    }
}
