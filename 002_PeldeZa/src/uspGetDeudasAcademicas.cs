/*
 * A mutable holder with one private field per public property and no logic: each setter stores its
 * value as given and each getter returns it. Deuda and Porcentaje are independent fields, so
 * nothing here computes Deuda as MontoCuota minus MontoPagado or fills in Porcentaje. A caller
 * that changes one amount must update the related ones itself.
 */
namespace PeldeZa{
   public class uspGetDeudasAcademicas{
      private short carreraID;
      private string nombreCarrera;
      /// <summary>
      /// SemestreID and TurnoID are bytes, so they hold only 0 to 255.
      /// </summary>
      private byte semestreID;
      private byte turnoID;
      private string nombreTurno;
      private string seccionID;
      private int alumnoID;
      private string nombresApllidosAlumno;
      private string monedaID;
      private decimal montoCuota;
      private decimal montoPagado;
      private decimal deuda;
      /// <summary>
      /// A decimal with no range check. The class does not fix whether this holds a fraction such
      /// as 0.25 or a number such as 25.
      /// </summary>
      private decimal porcentaje;
      /// <summary>
      /// The constructor is empty, so all decimals start at 0 and all strings at null.
      /// </summary>
      public uspGetDeudasAcademicas(){
      }
      public short CarreraID{
         set{
            carreraID = value;
         }
         get{
            return carreraID;
         }
      }
      public string NombreCarrera{
         set{
            nombreCarrera = value;
         }
         get{
            return nombreCarrera;
         }
      }
      public byte SemestreID{
         set{
            semestreID = value;
         }
         get{
            return semestreID;
         }
      }
      public byte TurnoID{
         set{
            turnoID = value;
         }
         get{
            return turnoID;
         }
      }
      public string NombreTurno{
         set{
            nombreTurno = value;
         }
         get{
            return nombreTurno;
         }
      }
      public string SeccionID{
         set{
            seccionID = value;
         }
         get{
            return seccionID;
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
      public string NombresApllidosAlumno{
         set{
            nombresApllidosAlumno = value;
         }
         get{
            return nombresApllidosAlumno;
         }
      }
      public string MonedaID{
         set{
            monedaID = value;
         }
         get{
            return monedaID;
         }
      }
      public decimal MontoCuota{
         set{
            montoCuota = value;
         }
         get{
            return montoCuota;
         }
      }
      public decimal MontoPagado{
         set{
            montoPagado = value;
         }
         get{
            return montoPagado;
         }
      }
      public decimal Deuda{
         set{
            deuda = value;
         }
         get{
            return deuda;
         }
      }
      public decimal Porcentaje{
         set{
            porcentaje = value;
         }
         get{
            return porcentaje;
         }
      }
   }
}
