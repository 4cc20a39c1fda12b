using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace PeldeZa
{
  public partial class ENTAlumnoEmpresa : IValidatableObject
  {
    /// <summary>
    /// Runs lazily as an iterator, so each missing field yields its own result tied to that member
    /// name; nothing is checked until the caller enumerates.
    /// </summary>
    IEnumerable<ValidationResult> IValidatableObject.Validate(ValidationContext validationContext)
    {

      if (TrabajaSN == true)
      {
        if (string.IsNullOrWhiteSpace(RazonSocial))
          yield return new ValidationResult("Ingresar Razón Social", new[] { "RazonSocial" });

        if (string.IsNullOrWhiteSpace(Ruc))
          yield return new ValidationResult("Ingresar Ruc", new[] { "Ruc" });


        // Unlike the other two, whitespace-only text passes here.
        if (string.IsNullOrEmpty(CargoAlumno))
          yield return new ValidationResult("Ingresar Cargo", new[] { "CargoAlumno" });

      }
    }
  }
}
