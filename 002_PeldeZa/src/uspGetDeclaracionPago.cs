/*
 * A mutable data holder in namespace PeldeZa, with one private field behind each public property.
 * Every getter returns its field and every setter stores the value unchanged, with no checks,
 * conversions or links between members. Apart from the accessors there is only an empty
 * constructor, so an object starts with default values and is filled member by member in any
 * order. Because the properties are independent, amounts such as MontoReportado, Monto and
 * SaldoCuota are never compared with or derived from one another here.
 */
namespace PeldeZa{
   public class uspGetDeclaracionPago{
      /// <summary>
      /// Each field keeps the CLR default until its setter runs: 0 for the numeric types and null
      /// for strings and for the two nullable dates.
      /// </summary>
      private int declaracionPagoID;
      private int alumnoID;
      private string tipoDeclaracionID;
      /// <summary>
      /// bancoID, cuentaBancariaID, cajaID, sucursalID, periodoID and carreraID are short, so they
      /// only hold -32768 to 32767. A caller holding an int must cast, and an unchecked cast of
      /// 40000 stores -25536.
      /// </summary>
      private short bancoID;
      private short cuentaBancariaID;
      /// <summary>
      /// metodoPagoID is a byte, so only 0 to 255 fit. An unchecked cast from int wraps, so
      /// (byte)300 stores 44.
      /// </summary>
      private byte metodoPagoID;
      /// <summary>
      /// Nullable, so an absent date can be kept as null instead of a value. Readers must test
      /// HasValue first, because Value throws InvalidOperationException when the field is null.
      /// </summary>
      private System.Nullable<System.DateTime> fechaOperacion;
      /// <summary>
      /// Decimal keeps amounts exact in base ten, so 0.10 added three times gives exactly 0.30,
      /// which double does not.
      /// </summary>
      private decimal montoReportado;
      private string nroOperacion;
      private int ingresoID;
      private short cajaID;
      private string estadoIDDeclaracion;
      private System.Nullable<System.DateTime> fechaAlta;
      private int usuarioAltaID;
      private short sucursalID;
      private string empresaID;
      /// <summary>
      /// The three name parts are separate strings and nothing here joins them, so any combined
      /// form is built by the caller.
      /// </summary>
      private string apellidoPaterno;
      private string apellidoMaterno;
      private string nombres;
      private string nombreFondo;
      private string ctaCte;
      private int planPagoID;
      private int matriculaID;
      private string estadoID;
      private decimal saldoCuota;
      private short periodoID;
      private short carreraID;
      private byte semestreID;
      private byte turnoID;
      private string seccionID;
      private int recursoID;
      private int declaracionPagoDetallePlanPagoID;
      private string descripcionPago;
      private decimal monto;
      private string declaracionPagoDetalleEstadoID;
      private int tramiteID;
      private string motivoID;
      private string observacionGeneral;
      private string observacion;
      private string descriMotivoTramite;
      private string estadoTramiteID;
      private string aprobadoDenegado;
      private string nombreCaja;
      /// <summary>
      /// Like the other int members, this reads 0 when never set, so a reader cannot tell an unset
      /// value from one explicitly set to 0.
      /// </summary>
      private int eventoID;
      private string tituloEvento;
      /// <summary>
      /// Leaves every field at its default; no member has to be set before any other.
      /// </summary>
      public uspGetDeclaracionPago(){
      }
      public int DeclaracionPagoID{
         set{
            declaracionPagoID = value;
         }
         get{
            return declaracionPagoID;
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
      public string TipoDeclaracionID{
         set{
            tipoDeclaracionID = value;
         }
         get{
            return tipoDeclaracionID;
         }
      }
      public short BancoID{
         set{
            bancoID = value;
         }
         get{
            return bancoID;
         }
      }
      public short CuentaBancariaID{
         set{
            cuentaBancariaID = value;
         }
         get{
            return cuentaBancariaID;
         }
      }
      public byte MetodoPagoID{
         set{
            metodoPagoID = value;
         }
         get{
            return metodoPagoID;
         }
      }
      /// <summary>
      /// The setter accepts null and the getter hands it back, so a cleared date comes back as null
      /// rather than DateTime.MinValue.
      /// </summary>
      public System.Nullable<System.DateTime> FechaOperacion{
         set{
            fechaOperacion = value;
         }
         get{
            return fechaOperacion;
         }
      }
      /// <summary>
      /// Stored as given with no sign or range check, so zero or negative amounts are kept as they
      /// are.
      /// </summary>
      public decimal MontoReportado{
         set{
            montoReportado = value;
         }
         get{
            return montoReportado;
         }
      }
      public string NroOperacion{
         set{
            nroOperacion = value;
         }
         get{
            return nroOperacion;
         }
      }
      public int IngresoID{
         set{
            ingresoID = value;
         }
         get{
            return ingresoID;
         }
      }
      public short CajaID{
         set{
            cajaID = value;
         }
         get{
            return cajaID;
         }
      }
      /// <summary>
      /// Separate from EstadoID and DeclaracionPagoDetalleEstadoID; setting one of these three
      /// never changes the others.
      /// </summary>
      public string EstadoIDDeclaracion{
         set{
            estadoIDDeclaracion = value;
         }
         get{
            return estadoIDDeclaracion;
         }
      }
      public System.Nullable<System.DateTime> FechaAlta{
         set{
            fechaAlta = value;
         }
         get{
            return fechaAlta;
         }
      }
      public int UsuarioAltaID{
         set{
            usuarioAltaID = value;
         }
         get{
            return usuarioAltaID;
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
      public string EmpresaID{
         set{
            empresaID = value;
         }
         get{
            return empresaID;
         }
      }
      public string ApellidoPaterno{
         set{
            apellidoPaterno = value;
         }
         get{
            return apellidoPaterno;
         }
      }
      public string ApellidoMaterno{
         set{
            apellidoMaterno = value;
         }
         get{
            return apellidoMaterno;
         }
      }
      public string Nombres{
         set{
            nombres = value;
         }
         get{
            return nombres;
         }
      }
      public string NombreFondo{
         set{
            nombreFondo = value;
         }
         get{
            return nombreFondo;
         }
      }
      public string CtaCte{
         set{
            ctaCte = value;
         }
         get{
            return ctaCte;
         }
      }
      public int PlanPagoID{
         set{
            planPagoID = value;
         }
         get{
            return planPagoID;
         }
      }
      public int MatriculaID{
         set{
            matriculaID = value;
         }
         get{
            return matriculaID;
         }
      }
      public string EstadoID{
         set{
            estadoID = value;
         }
         get{
            return estadoID;
         }
      }
      /// <summary>
      /// SaldoCuota is not computed from Monto or MontoReportado; it holds whatever value the
      /// caller last assigned.
      /// </summary>
      public decimal SaldoCuota{
         set{
            saldoCuota = value;
         }
         get{
            return saldoCuota;
         }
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
      /// <summary>
      /// A byte like TurnoID and MetodoPagoID, so values above 255 cannot be stored without
      /// wrapping.
      /// </summary>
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
      public int RecursoID{
         set{
            recursoID = value;
         }
         get{
            return recursoID;
         }
      }
      public int DeclaracionPagoDetallePlanPagoID{
         set{
            declaracionPagoDetallePlanPagoID = value;
         }
         get{
            return declaracionPagoDetallePlanPagoID;
         }
      }
      public string DescripcionPago{
         set{
            descripcionPago = value;
         }
         get{
            return descripcionPago;
         }
      }
      public decimal Monto{
         set{
            monto = value;
         }
         get{
            return monto;
         }
      }
      public string DeclaracionPagoDetalleEstadoID{
         set{
            declaracionPagoDetalleEstadoID = value;
         }
         get{
            return declaracionPagoDetalleEstadoID;
         }
      }
      public int TramiteID{
         set{
            tramiteID = value;
         }
         get{
            return tramiteID;
         }
      }
      public string MotivoID{
         set{
            motivoID = value;
         }
         get{
            return motivoID;
         }
      }
      public string ObservacionGeneral{
         set{
            observacionGeneral = value;
         }
         get{
            return observacionGeneral;
         }
      }
      public string Observacion{
         set{
            observacion = value;
         }
         get{
            return observacion;
         }
      }
      public string DescriMotivoTramite{
         set{
            descriMotivoTramite = value;
         }
         get{
            return descriMotivoTramite;
         }
      }
      public string EstadoTramiteID{
         set{
            estadoTramiteID = value;
         }
         get{
            return estadoTramiteID;
         }
      }
      public string AprobadoDenegado{
         set{
            aprobadoDenegado = value;
         }
         get{
            return aprobadoDenegado;
         }
      }
      public string NombreCaja{
         set{
            nombreCaja = value;
         }
         get{
            return nombreCaja;
         }
      }
      public int EventoID{
         set{
            eventoID = value;
         }
         get{
            return eventoID;
         }
      }
      /// <summary>
      /// Like every string property here, this accepts null and empty strings unchanged, so readers
      /// must handle both.
      /// </summary>
      public string TituloEvento{
         set{
            tituloEvento = value;
         }
         get{
            return tituloEvento;
         }
      }
   }
}
