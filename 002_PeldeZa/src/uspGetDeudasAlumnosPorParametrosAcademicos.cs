/*
 * Holds the same three members with the same types as uspGetDeudasAlumnos, but as a separate
 * class. An instance of one cannot be assigned to the other without copying each property. Setters
 * store values unchanged.
 */
namespace PeldeZa{
   public class uspGetDeudasAlumnosPorParametrosAcademicos{
      private string monedaID;
      private decimal saldoDeuda;
      private int alumnoID;
      public uspGetDeudasAlumnosPorParametrosAcademicos(){
      }
      public string MonedaID{
         set{
            monedaID = value;
         }
         get{
            return monedaID;
         }
      }
      public decimal SaldoDeuda{
         set{
            saldoDeuda = value;
         }
         get{
            return saldoDeuda;
         }
      }
      public int AlumnoID{
         set{
            alumnoID = value;
         }
         get{
            return alumnoID;
         }
      }
   }
}
