/*
 * Models a reported payment as a header, DeclaracionPago, holding a list of DeclaracionPagoDetalle
 * lines, each of which can point back to its header through both an ID and an object reference.
 * The header constructor creates an empty list so callers can Add lines at once; nothing else is
 * initialized. No property keeps the two sides in step: adding a line does not set its
 * DeclaracionPagoID or DeclaracionPago, and MontoReportado is not computed from the lines' Monto
 * values. All properties store and return values unchanged.
 */
using System;
using System.Collections.Generic;

namespace PeldeZa
{
    public class DeclaracionPago
    {
        private int declaracionPagoIDField;
        /// <summary>
        /// TipoDeclaracionID is a free string code; no list of allowed values is kept here.
        /// </summary>
        private string tipoDeclaracionIDField;
        /// <summary>
        /// AlumnoID and the Alumno reference in alumnoField are stored separately; setting one does
        /// not fill or check the other.
        /// </summary>
        private int alumnoIDField;
        private int tramiteIDField;
        /// <summary>
        /// Header-level plan key. Each detail line also has its own PlanPagoID, and nothing
        /// requires the two to match.
        /// </summary>
        private int planPagoIDField;
        private int eventoIDField;
        /// <summary>
        /// BancoID and CuentaBancariaID are shorts stored independently; nothing checks that the
        /// account belongs to the bank.
        /// </summary>
        private short bancoIDField;
        private short cuentaBancariaIDField;
        private byte metodoPagoIDField;
        /// <summary>
        /// Nullable, like fechaAltaField: an unset date reads null, not DateTime.MinValue.
        /// </summary>
        private Nullable<System.DateTime> fechaOperacionField;
        private string nroOperacionField;
        /// <summary>
        /// decimal keeps amounts in base 10, so 0.10m + 0.20m is exactly 0.30m, which a double
        /// would not give.
        /// </summary>
        private decimal montoReportadoField;
        /// <summary>
        /// IngresoID and CajaID are 0 until set; nothing here sets them when EstadoID changes.
        /// </summary>
        private int ingresoIDField;
        private short cajaIDField;
        private string estadoIDField;
        private Nullable<System.DateTime> fechaAltaField;
        private int usuarioAltaIDField;
        private short sucursalIDField;
        private string empresaIDField;
        private Alumno alumnoField;
        private System.Collections.Generic.List<DeclaracionPagoDetalle> declaracionPagoDetalleField;

        public DeclaracionPago()
        {
            // Created here so a new header always has a non-null, empty list to Add lines to; the
            // setter can still replace it, including with null.
            this.DeclaracionPagoDetalle = new System.Collections.Generic.List<DeclaracionPagoDetalle>();
        }

        public int DeclaracionPagoID
        {
            get
            {
                return this.declaracionPagoIDField;
            }
            set
            {
                this.declaracionPagoIDField = value;
            }
        }

        public string TipoDeclaracionID
        {
            get
            {
                return this.tipoDeclaracionIDField;
            }
            set
            {
                this.tipoDeclaracionIDField = value;
            }
        }

        public int AlumnoID
        {
            get
            {
                return this.alumnoIDField;
            }
            set
            {
                this.alumnoIDField = value;
            }
        }

        public int TramiteID
        {
            get
            {
                return this.tramiteIDField;
            }
            set
            {
                this.tramiteIDField = value;
            }
        }

        public int PlanPagoID
        {
            get
            {
                return this.planPagoIDField;
            }
            set
            {
                this.planPagoIDField = value;
            }
        }

        public int EventoID
        {
            get
            {
                return this.eventoIDField;
            }
            set
            {
                this.eventoIDField = value;
            }
        }

        public short BancoID
        {
            get
            {
                return this.bancoIDField;
            }
            set
            {
                this.bancoIDField = value;
            }
        }

        public short CuentaBancariaID
        {
            get
            {
                return this.cuentaBancariaIDField;
            }
            set
            {
                this.cuentaBancariaIDField = value;
            }
        }

        /// <summary>
        /// A byte, so method codes range from 0 through 255.
        /// </summary>
        public byte MetodoPagoID
        {
            get
            {
                return this.metodoPagoIDField;
            }
            set
            {
                this.metodoPagoIDField = value;
            }
        }

        public Nullable<System.DateTime> FechaOperacion
        {
            get
            {
                return this.fechaOperacionField;
            }
            set
            {
                this.fechaOperacionField = value;
            }
        }

        public string NroOperacion
        {
            get
            {
                return this.nroOperacionField;
            }
            set
            {
                this.nroOperacionField = value;
            }
        }

        /// <summary>
        /// No sign or range check: zero and negative amounts are stored as given.
        /// </summary>
        public decimal MontoReportado
        {
            get
            {
                return this.montoReportadoField;
            }
            set
            {
                this.montoReportadoField = value;
            }
        }

        public int IngresoID
        {
            get
            {
                return this.ingresoIDField;
            }
            set
            {
                this.ingresoIDField = value;
            }
        }

        public short CajaID
        {
            get
            {
                return this.cajaIDField;
            }
            set
            {
                this.cajaIDField = value;
            }
        }

        public string EstadoID
        {
            get
            {
                return this.estadoIDField;
            }
            set
            {
                this.estadoIDField = value;
            }
        }

        public Nullable<System.DateTime> FechaAlta
        {
            get
            {
                return this.fechaAltaField;
            }
            set
            {
                this.fechaAltaField = value;
            }
        }

        public int UsuarioAltaID
        {
            get
            {
                return this.usuarioAltaIDField;
            }
            set
            {
                this.usuarioAltaIDField = value;
            }
        }

        public short SucursalID
        {
            get
            {
                return this.sucursalIDField;
            }
            set
            {
                this.sucursalIDField = value;
            }
        }

        public string EmpresaID
        {
            get
            {
                return this.empresaIDField;
            }
            set
            {
                this.empresaIDField = value;
            }
        }

        public Alumno Alumno
        {
            get
            {
                return this.alumnoField;
            }
            set
            {
                this.alumnoField = value;
            }
        }

        /// <summary>
        /// Returns the live list rather than a copy, so adding or removing through it changes this
        /// header.
        /// </summary>
        public System.Collections.Generic.List<DeclaracionPagoDetalle> DeclaracionPagoDetalle
        {
            get
            {
                return this.declaracionPagoDetalleField;
            }
            set
            {
                this.declaracionPagoDetalleField = value;
            }
        }
    }

    /// <summary>
    /// One line of a declaration: a description and amount under a PlanPagoID, linked to its header
    /// by DeclaracionPagoID and by the DeclaracionPago reference.
    /// </summary>
    public class DeclaracionPagoDetalle
    {
        private int declaracionPagoDetalleIDField;
        private int declaracionPagoIDField;
        private int planPagoIDField;
        private string descripcionPagoField;
        private decimal montoField;
        private string estadoIDField;
        private DeclaracionPago declaracionPagoField;

        /// <summary>
        /// Leaves DeclaracionPago null and DeclaracionPagoID 0 until a caller links the line to a
        /// header.
        /// </summary>
        public DeclaracionPagoDetalle()
        {
        }

        public int DeclaracionPagoDetalleID
        {
            get
            {
                return this.declaracionPagoDetalleIDField;
            }
            set
            {
                this.declaracionPagoDetalleIDField = value;
            }
        }

        public int DeclaracionPagoID
        {
            get
            {
                return this.declaracionPagoIDField;
            }
            set
            {
                this.declaracionPagoIDField = value;
            }
        }

        public int PlanPagoID
        {
            get
            {
                return this.planPagoIDField;
            }
            set
            {
                this.planPagoIDField = value;
            }
        }

        public string DescripcionPago
        {
            get
            {
                return this.descripcionPagoField;
            }
            set
            {
                this.descripcionPagoField = value;
            }
        }

        /// <summary>
        /// A decimal like MontoReportado; zero or negative line amounts are accepted.
        /// </summary>
        public decimal Monto
        {
            get
            {
                return this.montoField;
            }
            set
            {
                this.montoField = value;
            }
        }

        /// <summary>
        /// Each line has its own EstadoID, independent of the header's EstadoID.
        /// </summary>
        public string EstadoID
        {
            get
            {
                return this.estadoIDField;
            }
            set
            {
                this.estadoIDField = value;
            }
        }

        /// <summary>
        /// When both this reference and the header's list are set, the two objects point at each
        /// other, so code that walks the graph recursively needs to stop at one side.
        /// </summary>
        public DeclaracionPago DeclaracionPago
        {
            get
            {
                return this.declaracionPagoField;
            }
            set
            {
                this.declaracionPagoField = value;
            }
        }
    }
}
