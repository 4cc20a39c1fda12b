/*
 * Reset form model: Password is required, and Compare fails unless ConfirmPassword equals Password
 * exactly.
 */
using System.ComponentModel.DataAnnotations;

namespace PeldeZa
{
    public class UserLoginResetPassword
    {
        [Required(ErrorMessage = "Debe ingresar la contraseña")]
        public string Password { get; set; }

        [Compare("Password", ErrorMessage ="La confirmación de contraseña no coincide")]
        public string ConfirmPassword { get; set; }
    }
}
