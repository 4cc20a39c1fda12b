/*
 * A mutable holder with a private field behind each public property. Setters store values and
 * getters return them without checks, and no member depends on another. FechaVencimiento and the
 * separate MesID, AnioFechaVcto and DiaID members are stored independently, so the class never
 * checks that they agree. Likewise MontoCuota, MontoPagado, Deuda and MontoVencido sit side by
 * side, and none of them is computed from the others.
 */
namespace PeldeZa{
   public class uspGetDeudasAcademicasCalendario{
      private short periodoID;
      private short carreraID;
      private byte semestreID;
      private byte turnoID;
      private string seccionID;
      private int alumnoID;
      /// <summary>
      /// A short like PeriodoID and CarreraID, so values must lie between -32768 and 32767.
      /// </summary>
      private short pensunID;
      private string estadoMatriculaID;
      private string descriEstadoMatricula;
      private string nombresApellidosAlumno;
      private string email;
      /// <summary>
      /// A short numeric code here, while uspGetDocCoordenadas has a string member of the same
      /// name. Comparing the two needs an explicit conversion.
      /// </summary>
      private short tipoDocumentoID;
      /// <summary>
      /// Document and phone numbers are strings, so characters such as leading zeros in 0123 are
      /// kept as set, where an integer type would drop them.
      /// </summary>
      private string nroDocumento;
      private string telefonoFijo;
      private string telefonoMovil;
      private string tipoPagoID;
      private short tasaEducativaID;
      /// <summary>
      /// nroCuota and mesID are bytes (0 to 255), while anioFechaVcto and diaID are ints. Only the
      /// int members take values above 255 without a narrowing cast.
      /// </summary>
      private byte nroCuota;
      private byte mesID;
      private int anioFechaVcto;
      private int diaID;
      /// <summary>
      /// Non-nullable, so an object whose setter never ran reports DateTime.MinValue here; null
      /// cannot be used to detect a missing date.
      /// </summary>
      private System.DateTime fechaVencimiento;
      private decimal montoCuota;
      private decimal montoPagado;
      private decimal deuda;
      /// <summary>
      /// Stored separately from Deuda; nothing here keeps MontoVencido at or below Deuda.
      /// </summary>
      private decimal montoVencido;
      private string aliasSeccion;
      private short sucursalID;
      /// <summary>
      /// The constructor is empty, so decimals start at 0, strings at null and FechaVencimiento at
      /// DateTime.MinValue.
      /// </summary>
      public uspGetDeudasAcademicasCalendario(){
      }
      public short PeriodoID{
         set{
            periodoID = value;
         }
         get{
            return periodoID;
         }
      }
      public short CarreraID{
         set{
            carreraID = value;
         }
         get{
            return carreraID;
         }
      }
      public byte SemestreID{
         set{
            semestreID = value;
         }
         get{
            return semestreID;
         }
      }
      public byte TurnoID{
         set{
            turnoID = value;
         }
         get{
            return turnoID;
         }
      }
      public string SeccionID{
         set{
            seccionID = value;
         }
         get{
            return seccionID;
         }
      }
      public int AlumnoID{
         set{
            alumnoID = value;
         }
         get{
            return alumnoID;
         }
      }
      public short PensunID{
         set{
            pensunID = value;
         }
         get{
            return pensunID;
         }
      }
      public string EstadoMatriculaID{
         set{
            estadoMatriculaID = value;
         }
         get{
            return estadoMatriculaID;
         }
      }
      public string DescriEstadoMatricula{
         set{
            descriEstadoMatricula = value;
         }
         get{
            return descriEstadoMatricula;
         }
      }
      public string NombresApellidosAlumno{
         set{
            nombresApellidosAlumno = value;
         }
         get{
            return nombresApellidosAlumno;
         }
      }
      public string Email{
         set{
            email = value;
         }
         get{
            return email;
         }
      }
      public short TipoDocumentoID{
         set{
            tipoDocumentoID = value;
         }
         get{
            return tipoDocumentoID;
         }
      }
      public string NroDocumento{
         set{
            nroDocumento = value;
         }
         get{
            return nroDocumento;
         }
      }
      public string TelefonoFijo{
         set{
            telefonoFijo = value;
         }
         get{
            return telefonoFijo;
         }
      }
      public string TelefonoMovil{
         set{
            telefonoMovil = value;
         }
         get{
            return telefonoMovil;
         }
      }
      public string TipoPagoID{
         set{
            tipoPagoID = value;
         }
         get{
            return tipoPagoID;
         }
      }
      public short TasaEducativaID{
         set{
            tasaEducativaID = value;
         }
         get{
            return tasaEducativaID;
         }
      }
      public byte NroCuota{
         set{
            nroCuota = value;
         }
         get{
            return nroCuota;
         }
      }
      public byte MesID{
         set{
            mesID = value;
         }
         get{
            return mesID;
         }
      }
      public int AnioFechaVcto{
         set{
            anioFechaVcto = value;
         }
         get{
            return anioFechaVcto;
         }
      }
      public int DiaID{
         set{
            diaID = value;
         }
         get{
            return diaID;
         }
      }
      public System.DateTime FechaVencimiento{
         set{
            fechaVencimiento = value;
         }
         get{
            return fechaVencimiento;
         }
      }
      public decimal MontoCuota{
         set{
            montoCuota = value;
         }
         get{
            return montoCuota;
         }
      }
      public decimal MontoPagado{
         set{
            montoPagado = value;
         }
         get{
            return montoPagado;
         }
      }
      public decimal Deuda{
         set{
            deuda = value;
         }
         get{
            return deuda;
         }
      }
      public decimal MontoVencido{
         set{
            montoVencido = value;
         }
         get{
            return montoVencido;
         }
      }
      public string AliasSeccion{
         set{
            aliasSeccion = value;
         }
         get{
            return aliasSeccion;
         }
      }
      public short SucursalID{
         set{
            sucursalID = value;
         }
         get{
            return sucursalID;
         }
      }
   }
}
