/*
 * Holds one flat record of a detailed Ingreso listing: payment, document, person, tax, account and
 * branch fields, plus PeriodoID, CarreraID, SemestreID, TurnoID and SeccionID with their names.
 * Most properties are plain pass-throughs to private fields, but five getters compute their value
 * on every read: DescriEstado from EstadoID, DescriMoneda from MonedaID, Anio and NombreMes from
 * FechaDocumento, and NombreTurno from TurnoID. Each of those getters overwrites its backing field
 * before returning, so the result always follows the source property and a value assigned through
 * its setter is replaced on the next read. Set EstadoID, MonedaID, FechaDocumento and TurnoID
 * before reading the derived properties, or the results reflect the defaults.
 */
using System;

namespace PeldeZa
{

    /// <summary>
    /// Plain mutable class compared by reference; reading a derived property also writes a field,
    /// so a get is not free of side effects.
    /// </summary>
    public class ENTGetIngresosDetallados_Result
    {

        private int ___IngresoID;
        private string ___TipoFondoID;
        private string ___MonedaID;
        private string ___TipoIngresoID;
        private string ___BancoID;
        /// <summary>
        /// CuentaBancoID is a short and TipoTarjetaID a byte (0 to 255); neither setter checks its
        /// value.
        /// </summary>
        private short ___CuentaBancoID;
        private byte ___TipoTarjetaID;
        private short ___MedioPagoID;
        private short ___CajaID;
        private string ___NombreCaja;
        private short ___TipoDocumentoID;
        private string ___SerieDoc;
        private string ___NumeroDoc;
        /// <summary>
        /// Stored independently of SerieDoc and NumeroDoc; nothing here joins those two into
        /// NroDocumento.
        /// </summary>
        private string ___NroDocumento;
        /// <summary>
        /// Both dates default to DateTime.MinValue; only FechaDocumento feeds Anio and NombreMes,
        /// so FechaCobranza has no effect on them.
        /// </summary>
        private System.DateTime ___FechaCobranza;
        private System.DateTime ___FechaDocumento;
        private int ___PersonaID;
        private string ___NombresCompletos;
        private string ___Descripcion;
        private decimal ___MontoPagado;
        private string ___PersonaOCuenta;
        private string ___NroDocumentoIdentidad;
        private byte ___TipoTasaID;
        private string ___NombreTasa;
        private short ___TasaID;
        private short ___CuentaID;
        /// <summary>
        /// The line-level BaseImponibleDeta and MontoIgvDeta are kept apart from BaseImponible and
        /// MontoIgv, and no sum or check links the pairs.
        /// </summary>
        private decimal ___BaseImponibleDeta;
        private decimal ___MontoIgvDeta;
        private string ___NombreCuenta;
        private string ___EstadoID;
        private System.DateTime ___FechaAlta;
        private decimal ___BaseImponible;
        private decimal ___MontoIgv;
        private string ___CodMsgSunat;
        private string ___HashCPE;
        private string ___HashCDR;
        private string ___NroDocRef;
        private string ___NombreFondo;
        private string ___CtaCte;
        private int ___PlanPagoID;
        private short ___SucursalID;
        private string ___NombreSucursal;
        private short ___PeriodoID;
        private short ___CarreraID;
        private byte ___SemestreID;
        private byte ___TurnoID;
        private string ___SeccionID;
        private string ___NombrePeriodo;
        private string ___NombreCarrera;
        private string ___NombreSemestre;
        private string ___AliasSeccion;
        private string ___DecriTipoCarrera;
       
        /// <summary>
        /// The string.Empty initializer is only what the field holds before the first read; the
        /// DescriEstado getter always assigns before it returns, so callers never see it through
        /// the getter.
        /// </summary>
        private string ___DescriEstado = string.Empty;
         
        private string ___DescriTipoTarjeta;
        private string ___DescriTipoTasa;
        private string ___DescriTipoDocumento;
         
        private string ___DescriMoneda = string.Empty;
        private string ___DescriMedioPago;
        /// <summary>
        /// Stays 0 until Anio is first read, since only the getter fills it from FechaDocumento.
        /// </summary>
        private int ___Anio;
        /// <summary>
        /// As with ___DescriEstado, the NombreMes and NombreTurno getters replace these initial
        /// values on every read.
        /// </summary>
        private string ___NombreMes = string.Empty;
         
        private string ___NombreTurno = string.Empty;
        private string ___UsuarioAltaID;

        /// <summary>
        /// The parameterless constructor assigns nothing, so the initializers above are the only
        /// starting values besides language defaults.
        /// </summary>
        public ENTGetIngresosDetallados_Result() { }

        public int IngresoID
        {
            get { return ___IngresoID; }
            set { ___IngresoID = value; }
        }

        public string TipoFondoID
        {
            get { return ___TipoFondoID; }
            set { ___TipoFondoID = value; }
        }

        public string MonedaID
        {
            get { return ___MonedaID; }
            set { ___MonedaID = value; }
        }

        public string TipoIngresoID
        {
            get { return ___TipoIngresoID; }
            set { ___TipoIngresoID = value; }
        }

        public string BancoID
        {
            get { return ___BancoID; }
            set { ___BancoID = value; }
        }

        public short CuentaBancoID
        {
            get { return ___CuentaBancoID; }
            set { ___CuentaBancoID = value; }
        }

        public byte TipoTarjetaID
        {
            get { return ___TipoTarjetaID; }
            set { ___TipoTarjetaID = value; }
        }

        public short MedioPagoID
        {
            get { return ___MedioPagoID; }
            set { ___MedioPagoID = value; }
        }

        public short CajaID
        {
            get { return ___CajaID; }
            set { ___CajaID = value; }
        }

        public string NombreCaja
        {
            get { return ___NombreCaja; }
            set { ___NombreCaja = value; }
        }

        public short TipoDocumentoID
        {
            get { return ___TipoDocumentoID; }
            set { ___TipoDocumentoID = value; }
        }

        public string SerieDoc
        {
            get { return ___SerieDoc; }
            set { ___SerieDoc = value; }
        }

        public string NumeroDoc
        {
            get { return ___NumeroDoc; }
            set { ___NumeroDoc = value; }
        }

        public string NroDocumento
        {
            get { return ___NroDocumento; }
            set { ___NroDocumento = value; }
        }

        public System.DateTime FechaCobranza
        {
            get { return ___FechaCobranza; }
            set { ___FechaCobranza = value; }
        }

        public System.DateTime FechaDocumento
        {
            get { return ___FechaDocumento; }
            set { ___FechaDocumento = value; }
        }

        public int PersonaID
        {
            get { return ___PersonaID; }
            set { ___PersonaID = value; }
        }

        public string NombresCompletos
        {
            get { return ___NombresCompletos; }
            set { ___NombresCompletos = value; }
        }

        public string Descripcion
        {
            get { return ___Descripcion; }
            set { ___Descripcion = value; }
        }

        public decimal MontoPagado
        {
            get { return ___MontoPagado; }
            set { ___MontoPagado = value; }
        }

        public string PersonaOCuenta
        {
            get { return ___PersonaOCuenta; }
            set { ___PersonaOCuenta = value; }
        }

        public string NroDocumentoIdentidad
        {
            get { return ___NroDocumentoIdentidad; }
            set { ___NroDocumentoIdentidad = value; }
        }

        public byte TipoTasaID
        {
            get { return ___TipoTasaID; }
            set { ___TipoTasaID = value; }
        }

        public string NombreTasa
        {
            get { return ___NombreTasa; }
            set { ___NombreTasa = value; }
        }

        public short TasaID
        {
            get { return ___TasaID; }
            set { ___TasaID = value; }
        }

        public short CuentaID
        {
            get { return ___CuentaID; }
            set { ___CuentaID = value; }
        }

        public decimal BaseImponibleDeta
        {
            get { return ___BaseImponibleDeta; }
            set { ___BaseImponibleDeta = value; }
        }

        public decimal MontoIgvDeta
        {
            get { return ___MontoIgvDeta; }
            set { ___MontoIgvDeta = value; }
        }

        public string NombreCuenta
        {
            get { return ___NombreCuenta; }
            set { ___NombreCuenta = value; }
        }

        public string EstadoID
        {
            get { return ___EstadoID; }
            set { ___EstadoID = value; }
        }

        public System.DateTime FechaAlta
        {
            get { return ___FechaAlta; }
            set { ___FechaAlta = value; }
        }

        public decimal BaseImponible
        {
            get { return ___BaseImponible; }
            set { ___BaseImponible = value; }
        }

        public decimal MontoIgv
        {
            get { return ___MontoIgv; }
            set { ___MontoIgv = value; }
        }

        public string CodMsgSunat
        {
            get { return ___CodMsgSunat; }
            set { ___CodMsgSunat = value; }
        }

        public string HashCPE
        {
            get { return ___HashCPE; }
            set { ___HashCPE = value; }
        }

        public string HashCDR
        {
            get { return ___HashCDR; }
            set { ___HashCDR = value; }
        }

        public string NroDocRef
        {
            get { return ___NroDocRef; }
            set { ___NroDocRef = value; }
        }

        public string NombreFondo
        {
            get { return ___NombreFondo; }
            set { ___NombreFondo = value; }
        }

        public string CtaCte
        {
            get { return ___CtaCte; }
            set { ___CtaCte = value; }
        }

        public int PlanPagoID
        {
            get { return ___PlanPagoID; }
            set { ___PlanPagoID = value; }
        }

        public short SucursalID
        {
            get { return ___SucursalID; }
            set { ___SucursalID = value; }
        }

        public string NombreSucursal
        {
            get { return ___NombreSucursal; }
            set { ___NombreSucursal = value; }
        }

        public short PeriodoID
        {
            get { return ___PeriodoID; }
            set { ___PeriodoID = value; }
        }

        public short CarreraID
        {
            get { return ___CarreraID; }
            set { ___CarreraID = value; }
        }

        public byte SemestreID
        {
            get { return ___SemestreID; }
            set { ___SemestreID = value; }
        }

        public byte TurnoID
        {
            get { return ___TurnoID; }
            set { ___TurnoID = value; }
        }

        public string SeccionID
        {
            get { return ___SeccionID; }
            set { ___SeccionID = value; }
        }

        public string NombrePeriodo
        {
            get { return ___NombrePeriodo; }
            set { ___NombrePeriodo = value; }
        }

        public string NombreCarrera
        {
            get { return ___NombreCarrera; }
            set { ___NombreCarrera = value; }
        }

        public string NombreSemestre
        {
            get { return ___NombreSemestre; }
            set { ___NombreSemestre = value; }
        }

        public string AliasSeccion
        {
            get { return ___AliasSeccion; }
            set { ___AliasSeccion = value; }
        }

        /// <summary>
        /// A plain pass-through; unlike DescriEstado and DescriMoneda below, this description is
        /// not derived from any ID.
        /// </summary>
        public string DecriTipoCarrera
        {
            get { return ___DecriTipoCarrera; }
            set { ___DecriTipoCarrera = value; }
        }

        

        /// <summary>
        /// Derived on every read from EstadoID; the stored field only caches the last result.
        /// </summary>
        public string DescriEstado
        {
            get
            {

                // string == is an exact, case-sensitive ordinal comparison: "CO" gives
                // "__COBRADO", while "co", " CO", null or any other code gives "__ANULADO".
                if (EstadoID == "CO")                
                    ___DescriEstado = "__COBRADO";                
                else                
                    ___DescriEstado = "__ANULADO";
                

                return ___DescriEstado;
            }
            // A value set here lasts only until the next get, which recomputes it from EstadoID.
            set { ___DescriEstado = value; }
        }

        /// <summary>
        /// These descriptive strings are not computed from TipoTarjetaID, TipoTasaID or
        /// TipoDocumentoID; they hold whatever the caller set, null by default.
        /// </summary>
        public string DescriTipoTarjeta
        {
            get { return ___DescriTipoTarjeta; }
            set { ___DescriTipoTarjeta = value; }
        }

        public string DescriTipoTasa
        {
            get { return ___DescriTipoTasa; }
            set { ___DescriTipoTasa = value; }
        }

        public string DescriTipoDocumento
        {
            get { return ___DescriTipoDocumento; }
            set { ___DescriTipoDocumento = value; }
        }

       

        /// <summary>
        /// Derived on every read from MonedaID; two inputs map to "SOLES" and everything else to
        /// "DOLARES".
        /// </summary>
        public string DescriMoneda
        {
            get
            {

                // Only string.Empty and the exact text "S0" give "SOLES"; null is not equal to
                // string.Empty, so an unset MonedaID gives "DOLARES", as do "s0" and any other
                // code.
                if (MonedaID == string.Empty || MonedaID == "S0")                
                    ___DescriMoneda = "SOLES";                
                else                
                    ___DescriMoneda = "DOLARES";
                

                return ___DescriMoneda;
            }
            // Like the DescriEstado setter, an assignment here is overwritten on the next read.
            set { ___DescriMoneda = value; }
        }

        public string DescriMedioPago
        {
            get { return ___DescriMedioPago; }
            set { ___DescriMedioPago = value; }
        }

        /// <summary>
        /// Computed on each read, so changing FechaDocumento changes Anio at once.
        /// </summary>
        public int Anio
        {
            // Takes the year of FechaDocumento; an unset date (DateTime.MinValue) gives 1, and
            // 2023-03-15 gives 2023.
            get { ___Anio = FechaDocumento.Year; return ___Anio; }
            set { ___Anio = value; }
        }

        /// <summary>
        /// Computed on each read from the month of FechaDocumento.
        /// </summary>
        public string NombreMes
        {
            // Passes Month, always 1 to 12; an unset FechaDocumento gives month 1, so NombreMes is
            // whatever CNFuncionesEntidad.mpNombreMes returns for 1.
            get { ___NombreMes = CNFuncionesEntidad.mpNombreMes(FechaDocumento.Month); return ___NombreMes; }
            set { ___NombreMes = value; }
        }

        

        /// <summary>
        /// Derived from TurnoID by comparing it with two EPCTurno members; the setter value is
        /// replaced on the next read.
        /// </summary>
        public string NombreTurno
        {
            get
            {

                // The byte TurnoID is widened to int and compared with each enum value cast to
                // int; a value matching neither Mañana nor Tarde, including any unrecognised
                // number, falls through to "__NOCHE".
                if (TurnoID == (int)EPCTurno.Mañana)                
                    ___NombreTurno = "__MAÑANA";
                else if(TurnoID == (int)EPCTurno.Tarde)               
                    ___NombreTurno = "__TARDE";
                else                
                    ___NombreTurno = "__NOCHE";
                

                return ___NombreTurno;
            }
            set { ___NombreTurno = value; }
        }

        /// <summary>
        /// Last plain pass-through; the setter stores any string, null included, unchanged.
        /// </summary>
        public string UsuarioAltaID
        {
            get { return ___UsuarioAltaID; }
            set { ___UsuarioAltaID = value; }
        }
    }
}
