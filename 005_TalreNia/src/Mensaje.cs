/*
 * Holds one message: its type, sender, subject and body, optional photo and document names, dates
 * including expiry, and audit stamps. Its MensajeDetalle collection holds the detail entries that
 * name recipients, and the constructor starts it empty so entries can be added at once.
 */
namespace TalreNia {
  using System;
  using System.Collections.Generic;
  
  public class Mensaje {
      public Mensaje() {
          this.MensajeDetalle = new HashSet<MensajeDetalle>();
      }
  
      public int MensajeID { get; set; }
      public string TipoMensajeID { get; set; }
      public Nullable<int> PersonaIDOrigen { get; set; }
      public string Asunto { get; set; }
      public string FotoNombre { get; set; }
      public string CuerpoMensaje { get; set; }
      public Nullable<System.DateTime> Fecha { get; set; }
      public string Documento { get; set; }
      public string EstadoID { get; set; }
      public Nullable<System.DateTime> FechaAlta { get; set; }
      public Nullable<System.DateTime> FechaUltMod { get; set; }
      /// <summary>
      /// The audit user IDs are strings here, unlike the int ones on Matricula.
      /// </summary>
      public string UsuarioAltaID { get; set; }
      public string UsuarioModID { get; set; }
      public Nullable<System.DateTime> FechaCaducidad { get; set; }
      public Nullable<short> SucursalID { get; set; }
      public string EmpresaID { get; set; }
  
      public virtual ICollection<MensajeDetalle> MensajeDetalle { get; set; }
  }
}
