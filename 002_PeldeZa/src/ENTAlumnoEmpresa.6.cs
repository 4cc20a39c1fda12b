using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace PeldeZa
{
    public partial class ENTAlumnoEmpresa : IValidatableObject
    {
        /// <summary>
        /// Runs lazily, so checks happen only as results are enumerated. Each missing field yields
        /// its own result, so up to three come back together.
        /// </summary>
        public IEnumerable<ValidationResult> Validate(ValidationContext validationContext)
        {
            // A student not marked as working gets no results, even with empty employer fields.
            if (TrabajaSN)
            {
                if (string.IsNullOrWhiteSpace(RazonSocial))
                    yield return new ValidationResult($"La empresa en la que trabaja es requerida", new[] { nameof(RazonSocial) });

                if (string.IsNullOrWhiteSpace(Ruc))
                    yield return new ValidationResult($"El Ruc de la empresa en la que trabaja es requerida", new[] { nameof(Ruc) });

                if (string.IsNullOrEmpty(CargoAlumno))
                    yield return new ValidationResult($"El Cargo del alumno es requerido", new[] { nameof(CargoAlumno) });
            }
        }
    }
}
