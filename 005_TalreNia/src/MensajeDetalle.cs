/*
 * Holds one recipient entry of a message: the destination person and type, read and visibility
 * markers, and the time it was viewed.
 */
namespace TalreNia {
  using System;
  
  public class MensajeDetalle {
      public int CuerpoMensajeID { get; set; }
      public Nullable<int> MensajeID { get; set; }
      public string TipoPersonaIDDestino { get; set; }
      public Nullable<int> PersonaIDDestino { get; set; }
      public string Revisado { get; set; }
      public string Visible { get; set; }
      public Nullable<System.DateTime> FechaVisualizado { get; set; }
      public string TipoDestinatario { get; set; }
      public Nullable<short> SucursalID { get; set; }
      public string EmpresaID { get; set; }
  
      /// <summary>
      /// Back reference to the parent Mensaje, whose key MensajeID also holds.
      /// </summary>
      public virtual Mensaje Mensaje { get; set; }
  }
}
