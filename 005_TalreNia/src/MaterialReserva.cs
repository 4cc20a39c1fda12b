/*
 * Holds one reservation record: which student reserves which material, for what date and quantity,
 * with status and audit fields. It has no object references, so related data is reached only
 * through the IDs.
 */
namespace TalreNia {
  using System;
  
  public class MaterialReserva {
      public int ReservaID { get; set; }
      public Nullable<int> AlumnoID { get; set; }
      public Nullable<System.DateTime> FechaAReservar { get; set; }
      public Nullable<int> MaterialID { get; set; }
      public Nullable<int> CantidadAReservar { get; set; }
      public string EstadoID { get; set; }
      public Nullable<System.DateTime> FechaAlta { get; set; }
      public Nullable<System.DateTime> FechaUltMod { get; set; }
      public Nullable<int> UsuarioAltaID { get; set; }
      public Nullable<int> UsuarioModID { get; set; }
      public Nullable<short> SucursalID { get; set; }
      public string EmpresaID { get; set; }
  }
}
