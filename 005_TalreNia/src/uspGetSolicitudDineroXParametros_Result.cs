/*
 * Holds one flat record of named values as a plain data object, with no behaviour beyond storing
 * and returning what it is given. Each public property reads and writes its own private field
 * directly, with no validation, conversion or side effects, so the value read back is exactly the
 * value last assigned. Value-type members declared as Nullable can carry null to mean "no value",
 * while the plain int members cannot and start at 0. The class declares no constructor, so the
 * implicit parameterless one leaves every field at its type default until a caller assigns it.
 */
using System;
using System.Data.Entity;
using System.ComponentModel.DataAnnotations.Schema;

namespace TalreNia
{
    /// <summary>
    /// Mutable record with public getters and setters only; any code holding a reference can change
    /// any member at any time, so a shared instance carries no guarantee that values stay
    /// consistent with each other.
    /// </summary>
    public class uspGetSolicitudDineroXParametros_Result
    {
        /// <summary>
        /// Plain int, so an instance that never had this assigned reports 0, and a caller cannot
        /// tell "unset" apart from a real 0.
        /// </summary>
        public int NroDocLocal
        {
            get
            {
                return this.nroDocLocal;
            }
            set
            {
                this.nroDocLocal = value;
            }
        }

        public string Tipo
        {
            get
            {
                return this.tipo;
            }
            set
            {
                this.tipo = value;
            }
        }

        /// <summary>
        /// DateTime? holds null when no date is present; lifted comparisons such as FechaAlta &lt;
        /// FechaProceso return false whenever either side is null, so a null date never counts as
        /// earlier or later.
        /// </summary>
        public Nullable<System.DateTime> FechaAlta
        {
            get
            {
                return this.fechaAlta;
            }
            set
            {
                this.fechaAlta = value;
            }
        }

        public Nullable<int> PersonaID
        {
            get
            {
                return this.personaID;
            }
            set
            {
                this.personaID = value;
            }
        }

        public string Proveedor
        {
            get
            {
                return this.proveedor;
            }
            set
            {
                this.proveedor = value;
            }
        }

        /// <summary>
        /// Nullable short, so any assigned value must fit in -32768..32767; converting a larger int
        /// with an explicit cast in an unchecked context wraps, for example (short)40000 becomes
        /// -25536.
        /// </summary>
        public Nullable<short> TipoDocumentoID
        {
            get
            {
                return this.tipoDocumentoID;
            }
            set
            {
                this.tipoDocumentoID = value;
            }
        }

        public string DesTipoDocumento
        {
            get
            {
                return this.desTipoDocumento;
            }
            set
            {
                this.desTipoDocumento = value;
            }
        }

        public string BancoID
        {
            get
            {
                return this.bancoID;
            }
            set
            {
                this.bancoID = value;
            }
        }

        /// <summary>
        /// Stored as decimal? with no rounding or scale applied here, so the value keeps whatever
        /// precision was assigned, and null means no rate at all rather than a rate of zero.
        /// </summary>
        public Nullable<decimal> TipoCambio
        {
            get
            {
                return this.tipoCambio;
            }
            set
            {
                this.tipoCambio = value;
            }
        }

        public string NroCheque
        {
            get
            {
                return this.nroCheque;
            }
            set
            {
                this.nroCheque = value;
            }
        }

        public string SerieDoc
        {
            get
            {
                return this.serieDoc;
            }
            set
            {
                this.serieDoc = value;
            }
        }

        public string NumeroDoc
        {
            get
            {
                return this.numeroDoc;
            }
            set
            {
                this.numeroDoc = value;
            }
        }

        public Nullable<System.DateTime> FechaProceso
        {
            get
            {
                return this.fechaProceso;
            }
            set
            {
                this.fechaProceso = value;
            }
        }

        public string EstadoIDRegistro
        {
            get
            {
                return this.estadoIDRegistro;
            }
            set
            {
                this.estadoIDRegistro = value;
            }
        }

        /// <summary>
        /// Three-state flag: null, true or false. A test written as IncluyeIgv == true treats null
        /// as false, while IncluyeIgv.Value throws InvalidOperationException when the value is
        /// null.
        /// </summary>
        public Nullable<bool> IncluyeIgv
        {
            get
            {
                return this.incluyeIgv;
            }
            set
            {
                this.incluyeIgv = value;
            }
        }

        /// <summary>
        /// Nothing here ties MontoTotal to Importe or to the other amounts; each amount is set
        /// independently, so any sum or check between them has to be computed by the caller.
        /// </summary>
        public Nullable<decimal> MontoTotal
        {
            get
            {
                return this.montoTotal;
            }
            set
            {
                this.montoTotal = value;
            }
        }

        /// <summary>
        /// Non-nullable like NroDocLocal and IngresoDetalleID, so it reads as 0 until assigned.
        /// </summary>
        public int SolicitudID
        {
            get
            {
                return this.solicitudID;
            }
            set
            {
                this.solicitudID = value;
            }
        }

        public Nullable<int> PersonaIDSolicitante
        {
            get
            {
                return this.personaIDSolicitante;
            }
            set
            {
                this.personaIDSolicitante = value;
            }
        }

        public Nullable<System.DateTime> FechaSolicitud
        {
            get
            {
                return this.fechaSolicitud;
            }
            set
            {
                this.fechaSolicitud = value;
            }
        }

        public Nullable<System.DateTime> FechaRendicion
        {
            get
            {
                return this.fechaRendicion;
            }
            set
            {
                this.fechaRendicion = value;
            }
        }

        /// <summary>
        /// Lifted decimal arithmetic propagates null: MontoSolicitado - MontoGastado with 100 and
        /// null yields null, not 100. Using GetValueOrDefault() on both gives 100 - 0 = 100
        /// instead.
        /// </summary>
        public Nullable<decimal> MontoSolicitado
        {
            get
            {
                return this.montoSolicitado;
            }
            set
            {
                this.montoSolicitado = value;
            }
        }

        /// <summary>
        /// Same nullable decimal rules as MontoSolicitado; with 100 requested and 120 spent, the
        /// difference 100 - 120 = -20 is returned unchanged, since no sign or range check exists
        /// here.
        /// </summary>
        public Nullable<decimal> MontoGastado
        {
            get
            {
                return this.montoGastado;
            }
            set
            {
                this.montoGastado = value;
            }
        }

        public string Concepto
        {
            get
            {
                return this.concepto;
            }
            set
            {
                this.concepto = value;
            }
        }

        public string Moneda
        {
            get
            {
                return this.moneda;
            }
            set
            {
                this.moneda = value;
            }
        }

        public string EmpresaID
        {
            get
            {
                return this.empresaID;
            }
            set
            {
                this.empresaID = value;
            }
        }

        public string EstadoIDSolicitud
        {
            get
            {
                return this.estadoIDSolicitud;
            }
            set
            {
                this.estadoIDSolicitud = value;
            }
        }

        public string DesMoneda
        {
            get
            {
                return this.desMoneda;
            }
            set
            {
                this.desMoneda = value;
            }
        }

        public Nullable<short> MedioPagoID
        {
            get
            {
                return this.medioPagoID;
            }
            set
            {
                this.medioPagoID = value;
            }
        }

        public string DesEfecCheque
        {
            get
            {
                return this.desEfecCheque;
            }
            set
            {
                this.desEfecCheque = value;
            }
        }

        public string DesEstadoSol
        {
            get
            {
                return this.desEstadoSol;
            }
            set
            {
                this.desEstadoSol = value;
            }
        }

        /// <summary>
        /// Plain int like SolicitudID, starting at 0 when never assigned.
        /// </summary>
        public int IngresoDetalleID
        {
            get
            {
                return this.ingresoDetalleID;
            }
            set
            {
                this.ingresoDetalleID = value;
            }
        }

        public string ConceptoID
        {
            get
            {
                return this.conceptoID;
            }
            set
            {
                this.conceptoID = value;
            }
        }

        public Nullable<short> CuentaID
        {
            get
            {
                return this.cuentaID;
            }
            set
            {
                this.cuentaID = value;
            }
        }

        public string DesCuenta
        {
            get
            {
                return this.desCuenta;
            }
            set
            {
                this.desCuenta = value;
            }
        }

        public string Descripcion
        {
            get
            {
                return this.descripcion;
            }
            set
            {
                this.descripcion = value;
            }
        }

        /// <summary>
        /// decimal? amount that may be null; summing many rows with Sum over decimal? skips nulls,
        /// so rows where every Importe is null total 0, not null.
        /// </summary>
        public Nullable<decimal> Importe
        {
            get
            {
                return this.importe;
            }
            set
            {
                this.importe = value;
            }
        }

        /// <summary>
        /// Backing fields for the properties above, one per property with matching type; they are
        /// reached only through those properties and start at null, 0 or false by their type
        /// defaults.
        /// </summary>
        private int nroDocLocal;
        private string tipo;
        private Nullable<System.DateTime> fechaAlta;
        private Nullable<int> personaID;
        private string proveedor;
        private Nullable<short> tipoDocumentoID;
        private string desTipoDocumento;
        private string bancoID;
        private Nullable<decimal> tipoCambio;
        private string nroCheque;
        private string serieDoc;
        private string numeroDoc;
        private Nullable<System.DateTime> fechaProceso;
        private string estadoIDRegistro;
        private Nullable<bool> incluyeIgv;
        private Nullable<decimal> montoTotal;
        private int solicitudID;
        private Nullable<int> personaIDSolicitante;
        private Nullable<System.DateTime> fechaSolicitud;
        private Nullable<System.DateTime> fechaRendicion;
        private Nullable<decimal> montoSolicitado;
        private Nullable<decimal> montoGastado;
        private string concepto;
        private string moneda;
        private string empresaID;
        private string estadoIDSolicitud;
        private string desMoneda;
        private Nullable<short> medioPagoID;
        private string desEfecCheque;
        private string desEstadoSol;
        private int ingresoDetalleID;
        private string conceptoID;
        private Nullable<short> cuentaID;
        private string desCuenta;
        private string descripcion;
        private Nullable<decimal> importe;
    }
}
