/*
 * Declares eleven plain data classes in one namespace. Each class is only a set of public get/set
 * auto-properties, with no methods, constructors or checks, so callers fill and read them one
 * field at a time. Several classes share fields: the two fondo classes have the same members, and
 * the feriado classes by fecha and by rango differ from the one by año only in lacking HoraInicio
 * and HoraFin. Unset byte, short and int members read 0, while unset Nullable and string members
 * read null.
 */
namespace TalreNia
{
    using System;

    public class uspGetFeriadoXAnio_Result
    {
        public System.DateTime FechaFeriado { get; set; }
        public byte SesionID { get; set; }
        public string MotivoFeriado { get; set; }
        public string EstadoSesionID { get; set; }
        /// <summary>
        /// HoraInicio and HoraFin are nullable TimeSpans, so either can be missing. Check HasValue
        /// before reading .Value, since .Value throws InvalidOperationException when the value is
        /// empty.
        /// </summary>
        public Nullable<System.TimeSpan> HoraInicio { get; set; }
        public Nullable<System.TimeSpan> HoraFin { get; set; }
    }
}

namespace TalreNia
{
    using System;

    public class uspGetFeriadoXFecha_Result
    {
        public System.DateTime FechaFeriado { get; set; }
        public byte SesionID { get; set; }
        public string MotivoFeriado { get; set; }
        public string EstadoSesionID { get; set; }
    }
}

namespace TalreNia
{
    using System;

    public class uspGetFeriadoXRangoFechas_Result
    {
        public System.DateTime FechaFeriado { get; set; }
        public byte SesionID { get; set; }
        public string MotivoFeriado { get; set; }
        public string EstadoSesionID { get; set; }
    }
}

namespace TalreNia
{
    using System;

    public class uspGetFondoPorBanco_Result
    {
        public short FondoID { get; set; }
        public string TipoFondoID { get; set; }
        public string MonedaID { get; set; }
        /// <summary>
        /// SucursalID and BancoID are nullable, and nothing here requires NombreBanco to be set
        /// when BancoID is, or the reverse.
        /// </summary>
        public Nullable<short> SucursalID { get; set; }
        public Nullable<short> BancoID { get; set; }
        public string NombreBanco { get; set; }
        public string NombreFondo { get; set; }
        public string CtaCte { get; set; }
        /// <summary>
        /// Both balances are Nullable&lt;decimal&gt;, so SaldoInicial + SaldoActual gives null if
        /// either one is null. Totals need ?? 0 or GetValueOrDefault().
        /// </summary>
        public Nullable<decimal> SaldoInicial { get; set; }
        public Nullable<decimal> SaldoActual { get; set; }
        /// <summary>
        /// Nothing keeps NroChequeIni at or below NroChequeFin. For example, a count taken as Fin -
        /// Ini + 1 gives 50 for 100 to 149, but gives null if either end is null.
        /// </summary>
        public Nullable<int> NroChequeIni { get; set; }
        public Nullable<int> NroChequeFin { get; set; }
        public Nullable<bool> Web { get; set; }
        public string EstadoID { get; set; }
    }
}

namespace TalreNia
{
    using System;

    public class uspGetFondoPorTipo_Result
    {
        public short FondoID { get; set; }
        public string TipoFondoID { get; set; }
        public string MonedaID { get; set; }
        public Nullable<short> SucursalID { get; set; }
        public Nullable<short> BancoID { get; set; }
        public string NombreBanco { get; set; }
        public string NombreFondo { get; set; }
        public string CtaCte { get; set; }
        public Nullable<decimal> SaldoInicial { get; set; }
        public Nullable<decimal> SaldoActual { get; set; }
        public Nullable<int> NroChequeIni { get; set; }
        public Nullable<int> NroChequeFin { get; set; }
        public Nullable<bool> Web { get; set; }
        public string EstadoID { get; set; }
    }
}

namespace TalreNia
{
    using System;

    public class uspGetGastosXCuentas_Result
    {
        public int NroDocLocal { get; set; }
        public Nullable<int> ProveedorClienteID { get; set; }
        public Nullable<short> TipoDocumentoID { get; set; }
        public string DescriDocumento { get; set; }
        public string RazonSocial { get; set; }
        public string NroDocumento { get; set; }
        public Nullable<System.DateTime> FechaPago { get; set; }
        public Nullable<System.DateTime> FechaCancelacion { get; set; }
        public Nullable<short> CuentaID { get; set; }
        public string NombreCuenta { get; set; }
        public string DescripcionPago { get; set; }
        public Nullable<decimal> MontoAPagar { get; set; }
        public Nullable<decimal> MontoPagado { get; set; }
        /// <summary>
        /// Unlike the nullable decimal amounts above, MontoTotal is a non-nullable int. It holds
        /// only whole numbers, cannot be null, and reads 0 when never set.
        /// </summary>
        public int MontoTotal { get; set; }
    }
}

namespace TalreNia
{
    using System;

    public class uspGetGrupoCarrera_Result
    {
        public short GrupoCarreraID { get; set; }
        public string CodigoGrupo { get; set; }
        public Nullable<short> CarreraID { get; set; }
        public Nullable<System.DateTime> FechaCreacion { get; set; }
        public Nullable<short> SucursalID { get; set; }
        public string EmpresaID { get; set; }
    }
}

namespace TalreNia
{
    using System;

    public class uspGetHorarioAcaDetalle_Result
    {
        public int HorarioAcaDetalleID { get; set; }
        public short HorarioAcaID { get; set; }
        public string NombreHorario { get; set; }
        public Nullable<System.DateTime> FechaInicio { get; set; }
        public Nullable<System.DateTime> FechaFin { get; set; }
        /// <summary>
        /// DiaID is a non-nullable byte, so it ranges from 0 to 255 and reads 0 when unset.
        /// SesionID is nullable here but a plain byte in the feriado classes.
        /// </summary>
        public byte DiaID { get; set; }
        public string NombreDia { get; set; }
        public string TipoSesionID { get; set; }
        public Nullable<byte> SesionID { get; set; }
        public string NombreTipoSesion { get; set; }
        public Nullable<System.TimeSpan> HoraInicio { get; set; }
        public Nullable<System.TimeSpan> HoraFin { get; set; }
        public string NombreSesion { get; set; }
    }
}

namespace TalreNia
{
    using System;

    public class uspGetHorarioAcaFechaDetalle_Result
    {
        public int HorarioFechaDetalleID { get; set; }
        public Nullable<short> HorarioAcaID { get; set; }
        public Nullable<short> GrupoFechaID { get; set; }
        public Nullable<System.DateTime> Fecha { get; set; }
        public Nullable<short> SemanaID { get; set; }
        /// <summary>
        /// FeriadoSN has three states. A test such as FeriadoSN == true treats null the same as
        /// false.
        /// </summary>
        public Nullable<bool> FeriadoSN { get; set; }
        public string MotivoFeriado { get; set; }
    }
}

namespace TalreNia
{
    using System;

    public class uspGetHorarioAcaFechaFeriado_Result
    {
        public int HorarioFechaDetalleID { get; set; }
        /// <summary>
        /// Keeps the FechaDetalle fields and adds two non-nullable int keys, plus SesionID,
        /// SesionFeriado and session times. A single Fecha can therefore appear once per session.
        /// </summary>
        public int HorarioAcaFechaFeriadoID { get; set; }
        public Nullable<short> HorarioAcaID { get; set; }
        public Nullable<short> GrupoFechaID { get; set; }
        public Nullable<System.DateTime> Fecha { get; set; }
        public Nullable<short> SemanaID { get; set; }
        public Nullable<bool> FeriadoSN { get; set; }
        public string MotivoFeriado { get; set; }
        public Nullable<byte> SesionID { get; set; }
        public Nullable<bool> SesionFeriado { get; set; }
        public Nullable<System.TimeSpan> HoraInicio { get; set; }
        public Nullable<System.TimeSpan> HoraFin { get; set; }
    }
}

namespace TalreNia
{
    using System;

    public class uspGetHorarioAcaFechaGrupo_Result
    {
        /// <summary>
        /// GrupoFechaID is a non-nullable short here but nullable in the detail classes, so a join
        /// between them has to handle null. Nothing keeps FechaInicio on or before FechaFin.
        /// </summary>
        public short GrupoFechaID { get; set; }
        public Nullable<short> HorarioAcaID { get; set; }
        public Nullable<System.DateTime> FechaInicio { get; set; }
        public Nullable<System.DateTime> FechaFin { get; set; }
    }
}
