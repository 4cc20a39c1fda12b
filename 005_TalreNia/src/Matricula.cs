/*
 * Describes one enrollment record. Scalar fields give the student, period, program, semester, turn
 * and section, plus study plan, withdrawal data and audit stamps. Reference properties link it to
 * the Alumno, Carrera, Periodo and Turno objects. Three collections hold its detail lines, payment
 * plans and absence procedures. Nothing in this class ties the ID fields to the reference
 * properties, so code that changes one must update the other itself.
 */
namespace TalreNia {
  using System;
  using System.Collections.Generic;
  using PeldeZa;
  
  public class Matricula {
      /// <summary>
      /// Empty HashSet instances let callers call Add on a new object without a null check. Because
      /// the setters stay public, a caller may still replace a collection with null or with another
      /// collection type.
      /// </summary>
      public Matricula() {
          this.MatriculaDetalle = new HashSet<MatriculaDetalle>();
          this.PlanPagoAlumno = new HashSet<PlanPagoAlumno>();
          this.TramiteInasistencia = new HashSet<TramiteInasistencia>();
      }
  
      public int MatriculaID { get; set; }
      public Nullable<byte> TipoMatriculaID { get; set; }
      public Nullable<int> AlumnoID { get; set; }
      public Nullable<short> PeriodoID { get; set; }
      public Nullable<short> CarreraID { get; set; }
      public Nullable<byte> SemestreID { get; set; }
      public Nullable<byte> TurnoID { get; set; }
      public string SeccionID { get; set; }
      public string CondicionID { get; set; }
      public string ModoEstudioID { get; set; }
      public Nullable<short> PensunID { get; set; }
      public Nullable<int> PlanEstudiosID { get; set; }
      public Nullable<byte> MotivoRetiroID { get; set; }
      public Nullable<System.DateTime> FechaRetiro { get; set; }
      public Nullable<System.DateTime> FechaMatricula { get; set; }
      public string EstadoID { get; set; }
      public string Observaciones { get; set; }
      public Nullable<bool> AceptoContrato { get; set; }
      public Nullable<bool> MatriculaLibre { get; set; }
      public Nullable<System.DateTime> FechaAlta { get; set; }
      public Nullable<System.DateTime> FechaUltMod { get; set; }
      public Nullable<int> UsuarioAltaID { get; set; }
      public Nullable<int> UsuarioModID { get; set; }
      public Nullable<short> SucursalID { get; set; }
      public string EmpresaID { get; set; }
  
      public virtual Alumno Alumno { get; set; }
      public virtual Carrera Carrera { get; set; }
      public virtual Periodo Periodo { get; set; }
      public virtual Turno Turno { get; set; }
      public virtual ICollection<MatriculaDetalle> MatriculaDetalle { get; set; }
      public virtual ICollection<PlanPagoAlumno> PlanPagoAlumno { get; set; }
      public virtual ICollection<TramiteInasistencia> TramiteInasistencia { get; set; }
  }
}
