using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace PeldeZa
{
    public partial class ENTAlumnoEmpresa : IValidatableObject
    {
        /// <summary>
        /// Yields one result per missing employer field, and yields nothing when the student does
        /// not work.
        /// </summary>
        public IEnumerable<ValidationResult> Validate(ValidationContext validationContext)
        {
            // Exact, case-sensitive match: "s", null or any other value skips every check.
            if (TrabajaSN == "S")
            {
                if (string.IsNullOrWhiteSpace(RazonSocial)) yield return new ValidationResult("Nombre de la Empresa", new[] { "RazonSocial" });
                if (string.IsNullOrWhiteSpace(Ruc)) yield return new ValidationResult("RUC", new[] { "Ruc" });
                // Only null or empty fails here, so a value of spaces passes, unlike the two
                // fields above.
                if  (string.IsNullOrEmpty(CargoAlumno)) yield return new ValidationResult("Cargo Desempeñado", new[] { "CargoAlumno" });
            }
        }


    }
}
