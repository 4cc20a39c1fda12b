/*
 * Has the same four members and types as uspGetDeudasVencidasAlumnoPorCodigo but is a distinct
 * class, so code that handles both needs separate paths or a copy step. Each property only stores
 * and returns its field. FechaVencimiento defaults to DateTime.MinValue and the strings default to
 * null.
 */
namespace PeldeZa{
   public class uspGetDeudasVencidasAlumnoPorID{
      private string descripcionPago;
      private System.DateTime fechaVencimiento;
      private decimal saldoCuota;
      private string estadoID;
      public uspGetDeudasVencidasAlumnoPorID(){
      }
      public string DescripcionPago{
         set{
            descripcionPago = value;
         }
         get{
            return descripcionPago;
         }
      }
      public System.DateTime FechaVencimiento{
         set{
            fechaVencimiento = value;
         }
         get{
            return fechaVencimiento;
         }
      }
      public decimal SaldoCuota{
         set{
            saldoCuota = value;
         }
         get{
            return saldoCuota;
         }
      }
      public string EstadoID{
         set{
            estadoID = value;
         }
         get{
            return estadoID;
         }
      }
   }
}
