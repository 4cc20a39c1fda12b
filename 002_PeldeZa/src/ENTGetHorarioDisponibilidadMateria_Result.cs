/*
 * Holds one row linking a teacher to a subject within a period, with both names alongside the IDs
 * and a row ID of its own. Every property stores and returns its value unchanged, with no
 * validation.
 */
namespace PeldeZa {
  public class ENTGetHorarioDisponibilidadMateria_Result {
    
    private int horarioDisponibilidadMateriaID;

    private short periodoID;

    private int docenteID;

    /// <summary>
    /// A short like the academic result's materiaID, so the two compare without conversion; the
    /// names are not checked against the IDs.
    /// </summary>
    private short materiaID;

    private string nombreDocente;

    private string nombreMateria;

    public ENTGetHorarioDisponibilidadMateria_Result() {
    }
    
    public int HorarioDisponibilidadMateriaID {
      get {
        return this.horarioDisponibilidadMateriaID;
      }
      set {
        this.horarioDisponibilidadMateriaID = value;
      }
    }
    
    public short PeriodoID {
      get {
        return this.periodoID;
      }
      set {
        this.periodoID = value;
      }
    }
    
    public int DocenteID {
      get {
        return this.docenteID;
      }
      set {
        this.docenteID = value;
      }
    }
    
    public short MateriaID {
      get {
        return this.materiaID;
      }
      set {
        this.materiaID = value;
      }
    }

    public string NombreDocente {
      get {
        return this.nombreDocente;
      }
      set {
        this.nombreDocente = value;
      }
    }

    public string NombreMateria {
      get {
        return this.nombreMateria;
      }
      set {
        this.nombreMateria = value;
      }
    }
  }
}
