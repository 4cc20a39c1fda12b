using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

// Modelo de datos, implementa a la tabla AlumnoEmpresa
namespace PeldeZa
{
    public partial class ENTAlumnoEmpresa : IValidatableObject
    {
        //Esta interfaz puede ser implementada, pregunta si tiene un empleo y,
        //requerir entonces que exija la información del trabajo efectuado.
        //Aquí se implementa el Método de Validatable
        IEnumerable<ValidationResult> IValidatableObject.Validate(ValidationContext validationContext)
        {
            // Only a student who works must supply employer data; when TrabajaSN is false this
            // yields nothing, so the object passes regardless of the other fields.
            if (this.TrabajaSN)
            {
                if (String.IsNullOrWhiteSpace(this.RazonSocial))
                {
                    // The member name ties the message to that field, so a form can show it beside
                    // the input.
                    yield return new ValidationResult("Debe ingresar la Razón Social", new string[]{"RazonSocial" });
                }
                if(String.IsNullOrWhiteSpace(this.Ruc))
                {
                    yield return new ValidationResult("Debe ingresar el RUC del empleador", new string[] { "Ruc" });
                }
                // Unlike the two checks above, a title of only spaces passes here, since
                // IsNullOrEmpty rejects just null and "".
                if (String.IsNullOrEmpty(this.CargoAlumno))
                {
                    yield return new ValidationResult("Proporcione el cargo desempeñado en su empleo", new string[] { "CargoAlumno" });
                }
            }
            
        }


        
    }
}
