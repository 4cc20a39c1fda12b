using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace PeldeZa
{
    public partial class ENTAlumnoEmpresa : IValidatableObject
    {
        /// <summary>
        /// Yields lazily, so every missing field is reported together rather than stopping at the
        /// first; when TrabajaSN is false nothing is checked.
        /// </summary>
        public IEnumerable<ValidationResult> Validate(ValidationContext validationContext)
        {
            //Valores vacios cuando trabaja
            if (TrabajaSN)
            {
                // The member name in each result binds the message to that field's error display.
                if (string.IsNullOrWhiteSpace(RazonSocial))
                    yield return new ValidationResult("Debe ingresar el nombre de la empresa donde trabaja", new[] { "RazonSocial" });

                if (string.IsNullOrWhiteSpace(Ruc))
                    yield return new ValidationResult("Debe ingresar el RUC de la empresa donde trabaja", new[] { "Ruc" });

                if (string.IsNullOrEmpty(CargoAlumno))
                    yield return new ValidationResult("Debe ingresar el puesto de trabajo que corresponde", new[] { "CargoAlumno" });
            }
        }
    }
}
