/*
 * A mutable holder for four values, each behind a property that stores and returns it unchanged.
 * FechaVencimiento is a non-nullable DateTime, so an unset object reads DateTime.MinValue.
 * SaldoCuota is a decimal with no range or sign check.
 */
namespace PeldeZa{
   public class uspGetDeudasVencidasAlumnoPorCodigo{
      private string descripcionPago;
      private System.DateTime fechaVencimiento;
      private decimal saldoCuota;
      private string estadoID;
      public uspGetDeudasVencidasAlumnoPorCodigo(){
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
