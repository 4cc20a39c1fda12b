/*
 * Holds one record pairing a material with an author, plus a reference to the related Material
 * object.
 */
namespace TalreNia {
  using System;
  
  public class MaterialAutor {
      public int MaterialAutorID { get; set; }
      public Nullable<int> MaterialID { get; set; }
      public Nullable<int> AutorID { get; set; }
      public Nullable<short> SucursalID { get; set; }
      public string EmpresaID { get; set; }
  
      public virtual Material Material { get; set; }
  }
}
