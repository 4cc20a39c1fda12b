/*
 * Describes a payment method with its description, status, optional account ID and an editable
 * flag.
 */
namespace TalreNia {
  using System;
  
  public class MedioPago {
      public short MedioPagoID { get; set; }
      public string Descripcion { get; set; }
      /// <summary>
      /// These flags are strings, not bools, so their accepted values are set outside this class.
      /// </summary>
      public string AfectaBanco { get; set; }
      public string PideNroCheque { get; set; }
      public string PideNroVoucher { get; set; }
      public string EstadoID { get; set; }
      public string PideNroTarjeta { get; set; }
      public Nullable<short> CuentaID { get; set; }
      public Nullable<bool> Editable { get; set; }
      public Nullable<short> SucursalID { get; set; }
      public string EmpresaID { get; set; }
  }
}
