/*
 * Holds one color assignment row: a period, a teacher ID and name, and a color code as a string,
 * along with its own row ID. All five properties simply store and return what is assigned.
 */
namespace PeldeZa {
  public class ENTGetHorarioDisponibilidadColor_Result {
    
    private int horarioDisponibilidadColorID;

    private short periodoID;

    private int docenteID;

    /// <summary>
    /// Kept as a raw string; unlike the schedule results, no property here turns it into a
    /// System.Drawing.Color.
    /// </summary>
    private string colorID;

    private string nombreDocente;

    public ENTGetHorarioDisponibilidadColor_Result() {
    }
    
    public int HorarioDisponibilidadColorID {
      get {
        return this.horarioDisponibilidadColorID;
      }
      set {
        this.horarioDisponibilidadColorID = value;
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
    
    public string ColorID {
      get {
        return this.colorID;
      }
      set {
        this.colorID = value;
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
  }
}
