/*
 * Holds one wide record around a payment declaration. It carries the declaration's own codes,
 * bank, account, method, operation date, reported amount and operation number, and the student's
 * name parts. It also holds plan, enrollment and academic placement values, one detail line with
 * its description, amount and status, a related tramite with its observations and decision, and
 * the caja and event it ties to. Almost every property is a direct get and set over a private
 * field. The exception is NombresCompletosAlumno, whose getter rebuilds the full name from
 * ApellidoPaterno, ApellidoMaterno and Nombres on every read, so those three must be set before
 * the full name is read.
 */
using System;

namespace PeldeZa {
    public class ENTGetDeclaracionPago_Result{

        /// <summary>
        /// The fields declared int can take values beyond the short range used by BancoID,
        /// CuentaBancariaID, CajaID, SucursalID, PeriodoID and CarreraID, which stop at 32767.
        /// </summary>
        private int declaracionPagoID;
        private int alumnoID;
        private String tipoDeclaracionID;
        private short bancoID;
        private short cuentaBancariaID;
        /// <summary>
        /// MetodoPagoID is a byte, so only 0 to 255. SemestreID and TurnoID share this range.
        /// </summary>
        private byte metodoPagoID;
        /// <summary>
        /// Nullable, so a missing operation date reads as null rather than DateTime.MinValue.
        /// FechaAlta works the same way.
        /// </summary>
        private Nullable<DateTime> fechaOperacion;
        /// <summary>
        /// MontoReportado and Monto are separate decimals with no link kept between them. A
        /// declaration reporting 500 can carry a detail Monto of 200, and both are returned as set.
        /// </summary>
        private Decimal montoReportado;
        private String nroOperacion;
        private int ingresoID;
        private short cajaID;
        /// <summary>
        /// Four status codes live in this record: EstadoIDDeclaracion here, plus EstadoID,
        /// DeclaracionPagoDetalleEstadoID and EstadoTramiteID further down. Each is independent
        /// text, so callers must read the one that matches the part of the record they mean.
        /// </summary>
        private String estadoIDDeclaracion;
        private Nullable<DateTime> fechaAlta;
        private int usuarioAltaID;
        private short sucursalID;
        private String empresaID;
        /// <summary>
        /// The three name parts feed NombresCompletosAlumno. Any of them may stay null, and the
        /// getter reads null as empty.
        /// </summary>
        private String apellidoPaterno;
        private String apellidoMaterno;
        private String nombres;
        private String nombreFondo;
        private String ctaCte;
        private int planPagoID;
        private int matriculaID;
        private String estadoID;
        /// <summary>
        /// SaldoCuota defaults to 0 like the other decimals, so an unset value and a zero balance
        /// look alike.
        /// </summary>
        private Decimal saldoCuota;
        private short periodoID;
        private short carreraID;
        private byte semestreID;
        private byte turnoID;
        private String seccionID;
        private int recursoID;
        private int declaracionPagoDetallePlanPagoID;
        private String descripcionPago;
        private Decimal monto;
        private String declaracionPagoDetalleEstadoID;
        /// <summary>
        /// TramiteID, like EventoID, reads 0 when never set, which is indistinguishable from an
        /// assigned 0.
        /// </summary>
        private int tramiteID;
        private String motivoID;
        private String observacionGeneral;
        private String observacion;
        private String descriMotivoTramite;
        private String estadoTramiteID;
        /// <summary>
        /// AprobadoDenegado is free text, and the class does not restrict it to particular values.
        /// </summary>
        private String aprobadoDenegado;
        private String nombreCaja;
        private int eventoID;
        private String tituloEvento;
        /// <summary>
        /// The String.Empty initializer only matters until the first read of
        /// NombresCompletosAlumno, which overwrites this field.
        /// </summary>
        private String nombresCompletosAlumno = String.Empty;
        private String descriBanco;
        private String descriMetodoPago;

        /// <summary>
        /// Leaves every field at its default. ApellidoPaterno, ApellidoMaterno and Nombres start
        /// null; NombresCompletosAlumno treats any unset part as empty.
        /// </summary>
        public ENTGetDeclaracionPago_Result () {
        }

        public int DeclaracionPagoID {
            get {
                return this.declaracionPagoID;
            }
            set {
                this.declaracionPagoID = value;
            }
        }

        public int AlumnoID {
            get {
                return this.alumnoID;
            }
            set {
                this.alumnoID = value;
            }
        }

        public String TipoDeclaracionID {
            get {
                return this.tipoDeclaracionID;
            }
            set {
                this.tipoDeclaracionID = value;
            }
        }

        public short BancoID {
            get {
                return this.bancoID;
            }
            set {
                this.bancoID = value;
            }
        }

        public short CuentaBancariaID {
            get {
                return this.cuentaBancariaID;
            }
            set {
                this.cuentaBancariaID = value;
            }
        }

        public byte MetodoPagoID {
            get {
                return this.metodoPagoID;
            }
            set {
                this.metodoPagoID = value;
            }
        }

        public Nullable<DateTime> FechaOperacion {
            get {
                return this.fechaOperacion;
            }
            set {
                this.fechaOperacion = value;
            }
        }

        public Decimal MontoReportado {
            get {
                return this.montoReportado;
            }
            set {
                this.montoReportado = value;
            }
        }

        public String NroOperacion {
            get {
                return this.nroOperacion;
            }
            set {
                this.nroOperacion = value;
            }
        }

        public int IngresoID {
            get {
                return this.ingresoID;
            }
            set {
                this.ingresoID = value;
            }
        }

        public short CajaID {
            get {
                return this.cajaID;
            }
            set {
                this.cajaID = value;
            }
        }

        public String EstadoIDDeclaracion {
            get {
                return this.estadoIDDeclaracion;
            }
            set {
                this.estadoIDDeclaracion = value;
            }
        }

        public Nullable<DateTime> FechaAlta {
            get {
                return this.fechaAlta;
            }
            set {
                this.fechaAlta = value;
            }
        }

        public int UsuarioAltaID {
            get {
                return this.usuarioAltaID;
            }
            set {
                this.usuarioAltaID = value;
            }
        }

        public short SucursalID {
            get {
                return this.sucursalID;
            }
            set {
                this.sucursalID = value;
            }
        }

        public String EmpresaID {
            get {
                return this.empresaID;
            }
            set {
                this.empresaID = value;
            }
        }

        public String ApellidoPaterno {
            get {
                return this.apellidoPaterno;
            }
            set {
                this.apellidoPaterno = value;
            }
        }

        public String ApellidoMaterno {
            get {
                return this.apellidoMaterno;
            }
            set {
                this.apellidoMaterno = value;
            }
        }

        public String Nombres {
            get {
                return this.nombres;
            }
            set {
                this.nombres = value;
            }
        }

        public String NombreFondo {
            get {
                return this.nombreFondo;
            }
            set {
                this.nombreFondo = value;
            }
        }

        public String CtaCte {
            get {
                return this.ctaCte;
            }
            set {
                this.ctaCte = value;
            }
        }

        public int PlanPagoID {
            get {
                return this.planPagoID;
            }
            set {
                this.planPagoID = value;
            }
        }

        public int MatriculaID {
            get {
                return this.matriculaID;
            }
            set {
                this.matriculaID = value;
            }
        }

        public String EstadoID {
            get {
                return this.estadoID;
            }
            set {
                this.estadoID = value;
            }
        }

        public Decimal SaldoCuota {
            get {
                return this.saldoCuota;
            }
            set {
                this.saldoCuota = value;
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

        public short CarreraID {
            get {
                return this.carreraID;
            }
            set {
                this.carreraID = value;
            }
        }

        public byte SemestreID {
            get {
                return this.semestreID;
            }
            set {
                this.semestreID = value;
            }
        }

        public byte TurnoID {
            get {
                return this.turnoID;
            }
            set {
                this.turnoID = value;
            }
        }

        public String SeccionID {
            get {
                return this.seccionID;
            }
            set {
                this.seccionID = value;
            }
        }

        public int RecursoID {
            get {
                return this.recursoID;
            }
            set {
                this.recursoID = value;
            }
        }

        public int DeclaracionPagoDetallePlanPagoID {
            get {
                return this.declaracionPagoDetallePlanPagoID;
            }
            set {
                this.declaracionPagoDetallePlanPagoID = value;
            }
        }

        public String DescripcionPago {
            get {
                return this.descripcionPago;
            }
            set {
                this.descripcionPago = value;
            }
        }

        public Decimal Monto {
            get {
                return this.monto;
            }
            set {
                this.monto = value;
            }
        }

        public String DeclaracionPagoDetalleEstadoID {
            get {
                return this.declaracionPagoDetalleEstadoID;
            }
            set {
                this.declaracionPagoDetalleEstadoID = value;
            }
        }

        public int TramiteID {
            get {
                return this.tramiteID;
            }
            set {
                this.tramiteID = value;
            }
        }

        /// <summary>
        /// An auto-property with no declared field. It behaves like the other properties and starts
        /// at 0.
        /// </summary>
        public int EstadoOperacionID { get; set; }

        public String MotivoID {
            get {
                return this.motivoID;
            }
            set {
                this.motivoID = value;
            }
        }

        public String ObservacionGeneral {
            get {
                return this.observacionGeneral;
            }
            set {
                this.observacionGeneral = value;
            }
        }

        public String Observacion {
            get {
                return this.observacion;
            }
            set {
                this.observacion = value;
            }
        }

        public String DescriMotivoTramite {
            get {
                return this.descriMotivoTramite;
            }
            set {
                this.descriMotivoTramite = value;
            }
        }

        public String EstadoTramiteID {
            get {
                return this.estadoTramiteID;
            }
            set {
                this.estadoTramiteID = value;
            }
        }

        public String AprobadoDenegado {
            get {
                return this.aprobadoDenegado;
            }
            set {
                this.aprobadoDenegado = value;
            }
        }

        public String NombreCaja {
            get {
                return this.nombreCaja;
            }
            set {
                this.nombreCaja = value;
            }
        }

        public int EventoID {
            get {
                return this.eventoID;
            }
            set {
                this.eventoID = value;
            }
        }

        public String TituloEvento {
            get {
                return this.tituloEvento;
            }
            set {
                this.tituloEvento = value;
            }
        }

        public String DescriBanco {
            get {
                return this.descriBanco;
            }
            set {
                this.descriBanco = value;
            }
        }

        public String DescriMetodoPago {
            get {
                return this.descriMetodoPago;
            }
            set {
                this.descriMetodoPago = value;
            }
        }

        /// <summary>
        /// Each get rebuilds the name as paterno, materno and nombres, each trimmed, joined by
        /// single spaces. Empty parts still keep their spaces: ApellidoPaterno " Diaz ",
        /// ApellidoMaterno null and Nombres "Ana" give "Diaz  Ana" with two spaces, and all three
        /// null give a string of two spaces.
        /// </summary>
        public String NombresCompletosAlumno {
            get {
							// The field is overwritten here before it is returned, so a value
							// given to the setter never comes back from the getter. The result
							// always reflects the current three name parts.
							nombresCompletosAlumno = (ApellidoPaterno ?? String.Empty).Trim() + " " + (ApellidoMaterno ?? String.Empty).Trim() + " " + (Nombres ?? String.Empty).Trim();
                return this.nombresCompletosAlumno;
            }
            set {
                this.nombresCompletosAlumno = value;
            }
        }

    }
}
