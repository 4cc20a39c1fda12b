/*
 * A mutable holder for four values, each in a private field behind a property that stores and
 * returns it unchanged. FechaProceso is nullable but FechaAlta is not, so an unset FechaAlta reads
 * as DateTime.MinValue rather than null.
 */
namespace PeldeZa{
   public class uspGetDespachosXFecha{
      private int despachoID;
      private System.Nullable<System.DateTime> fechaProceso;
      private System.DateTime fechaAlta;
      private string estadoID;
      public uspGetDespachosXFecha(){
      }
      public int DespachoID{
         set{
            despachoID = value;
         }
         get{
            return despachoID;
         }
      }
      public System.Nullable<System.DateTime> FechaProceso{
         set{
            fechaProceso = value;
         }
         get{
            return fechaProceso;
         }
      }
      public System.DateTime FechaAlta{
         set{
            fechaAlta = value;
         }
         get{
            return fechaAlta;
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
