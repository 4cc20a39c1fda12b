/*
 * Carries one administrative schedule slot for a person: a day, start and end times of day, a date
 * and a hex color string. Most properties just store what is assigned. FechaHoraInicio,
 * FechaHoraFin and ColorPersonaARGB are instead recomputed on every read from Fecha, HoraInicio,
 * HoraFin and ColorPersona, so those inputs must be set before the derived values are read.
 */
namespace PeldeZa {
  using System;
  using System.Drawing;

  
  public class ENTGetHorarioAdministrativo_Result {
    
    private int horarioAdministrativoID;

    private int personalID;

    private string colorPersona;

    private string nombreCompletoDocente;

    private byte diaID;

    private string nombreDia;

    private System.TimeSpan horaInicio;

    private System.TimeSpan horaFin;

    private System.DateTime fecha;

    private System.DateTime fechaHoraInicio;

    private System.DateTime fechaHoraFin;

    private System.Drawing.Color colorPersonaARGB;

    public ENTGetHorarioAdministrativo_Result() {
    }
    
    public int HorarioAdministrativoID {
      get {
        return this.horarioAdministrativoID;
      }
      set {
        this.horarioAdministrativoID = value;
      }
    }

    public int PersonalID {
      get {
        return this.personalID;
      }
      set {
        this.personalID = value;
      }
    }

    public string ColorPersona {
      get {
        return this.colorPersona;
      }
      set {
        this.colorPersona = value;
      }
    }

    public string NombreCompletoDocente {
      get {
        return this.nombreCompletoDocente;
      }
      set {
        this.nombreCompletoDocente = value;
      }
    }

    public byte DiaID {
      get {
        return this.diaID;
      }
      set {
        this.diaID = value;
      }
    }

    public string NombreDia {
      get {
        return this.nombreDia;
      }
      set {
        this.nombreDia = value;
      }
    }

    public System.TimeSpan HoraInicio {
      get {
        return this.horaInicio;
      }
      set {
        this.horaInicio = value;
      }
    }
    
    public System.TimeSpan HoraFin {
      get {
        return this.horaFin;
      }
      set {
        this.horaFin = value;
      }
    }

    public System.DateTime Fecha {
      get {
        return this.fecha;
      }
      set {
        this.fecha = value;
      }
    }

    public System.DateTime FechaHoraInicio {
      get {
        // Joins the short date of Fecha with HoraInicio's default "hh:mm:ss" text and parses the
        // result, so HoraInicio 08:30 appends "08:30:00" and any time part of Fecha is dropped.
        // Formatting and parsing both use the current culture, so they match only while that
        // culture stays the same.
        this.fechaHoraInicio = System.Convert.ToDateTime(this.Fecha.ToShortDateString() + " " + this.HoraInicio.ToString());
        return this.fechaHoraInicio;
      }
      // The stored value is replaced on the next read, so assigning here does not change what the
      // getter returns.
      set {
        this.fechaHoraInicio = value;
      }
    }
    
    public System.DateTime FechaHoraFin {
      get {
        this.fechaHoraFin = System.Convert.ToDateTime(this.Fecha.ToShortDateString() + " " + this.HoraFin.ToString());
        return this.fechaHoraFin;
      }
      set {
        this.fechaHoraFin = value;
      }
    }

    public System.Drawing.Color ColorPersonaARGB {
      get {
        // Unlike the academic colors there is no fallback: ColorPersona goes straight to the hex
        // conversion on each read, and the stored field is overwritten.
        this.colorPersonaARGB = CNFuncionesEntidad.ConvertirDeHexaARGB(System.Convert.ToString(this.ColorPersona));
        return this.colorPersonaARGB;
      }
      set {
        this.colorPersonaARGB = value;
      }
    }

    /// <summary>
    /// Weekday number of the slot as text, 0 = Sunday, as mpDiaDeSemana counts.
    /// </summary>
    public string NroOrden { get; set; }
  }
}
