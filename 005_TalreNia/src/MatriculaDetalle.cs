/*
 * Holds one line of an enrollment: a subject with its semester, turn, section, price and status,
 * plus audit stamps.
 */
namespace TalreNia {
  using System;
  
  public class MatriculaDetalle {
      public int MatriculaDetalleID { get; set; }
      public Nullable<int> MatriculaID { get; set; }
      public Nullable<byte> SemestreID { get; set; }
      public Nullable<short> MateriaID { get; set; }
      public Nullable<byte> TurnoID { get; set; }
      public string SeccionID { get; set; }
      /// <summary>
      /// A nullable decimal keeps the price exact in base ten, and a null means no price was set,
      /// which is not the same as zero.
      /// </summary>
      public Nullable<decimal> PrecioMateria { get; set; }
      public string EstadoMateriaID { get; set; }
      public Nullable<System.DateTime> FechaAlta { get; set; }
      public Nullable<System.DateTime> FechaUltMod { get; set; }
      public Nullable<int> UsuarioAltaID { get; set; }
      public Nullable<int> UsuarioModID { get; set; }
      public Nullable<short> SucursalID { get; set; }
      public string EmpresaID { get; set; }
  
      public virtual Matricula Matricula { get; set; }
  }
}
