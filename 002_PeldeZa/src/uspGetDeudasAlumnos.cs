/*
 * A mutable holder for MonedaID, SaldoDeuda and AlumnoID, each stored and returned unchanged by
 * its property. The amount and its currency code are separate members, and nothing here checks
 * that both are set.
 */
namespace PeldeZa{
   public class uspGetDeudasAlumnos{
      private string monedaID;
      private decimal saldoDeuda;
      private int alumnoID;
      public uspGetDeudasAlumnos(){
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
