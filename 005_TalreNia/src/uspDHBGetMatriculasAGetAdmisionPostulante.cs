/*
 * Declares five partial classes that consist only of auto-implemented properties, each holding one
 * column of a tabular row. They contain no logic and share no state, so values reach them from
 * whoever populates the properties and leave through callers reading them. A Nullable<T> property
 * can hold no value, so readers must check HasValue before using it. Unset non-nullable numbers
 * read as zero and unset DateTime values read as DateTime.MinValue. Other partial declarations
 * with the same name in this assembly can add members.
 */
namespace TalreNia
{

using System;
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    
public partial class uspDHBGetMatriculasAll_Result
{

    /// <summary>
    /// The only value-type property in this class that cannot be null; every other numeric and date
    /// member here can hold no value.
    /// </summary>
    public int MatriculaID { get; set; }

    /// <summary>
    /// Byte-typed, so any value is limited to 0 through 255.
    /// </summary>
    public Nullable<byte> TipoMatriculaID { get; set; }

    public Nullable<int> AlumnoID { get; set; }

    /// <summary>
    /// Short-typed, range -32768 to 32767; the same identifier is non-nullable in
    /// uspGetAdmisionAll_Result.
    /// </summary>
    public Nullable<short> PeriodoID { get; set; }

    public Nullable<short> CarreraID { get; set; }

    public Nullable<byte> SemestreID { get; set; }

    public Nullable<byte> TurnoID { get; set; }

    public string SeccionID { get; set; }

    public Nullable<System.DateTime> FechaMatricula { get; set; }

    public string EstadoID { get; set; }

    public string CondicionID { get; set; }

    public string Observaciones { get; set; }

    public Nullable<short> SucursalID { get; set; }

    public string TipoCarreraID { get; set; }

    public string NombreCarrera { get; set; }

    public string DescriTipoPlan { get; set; }

    public string NombrePeriodo { get; set; }

    /// <summary>
    /// Nullable, so a missing count is distinct from a count of zero.
    /// </summary>
    public Nullable<int> CantMatriculas { get; set; }

    /// <summary>
    /// These flag-like values are strings rather than bools, so callers compare them as text and
    /// must allow for null.
    /// </summary>
    public string TrabajaSiNo { get; set; }

    public string TrabajaEnSuRamoSiNo { get; set; }

    public string TituladoSiNo { get; set; }

    public string PasantiaSiNo { get; set; }

    public string Concluido { get; set; }

    /// <summary>
    /// Here an int; the property of the same name in uspEgresoUpdateSunatAnulacion_Result is a
    /// string, so values cannot be assigned between the two classes without conversion.
    /// </summary>
    public Nullable<int> EmpresaID { get; set; }

    public Nullable<int> EmpresaIDPasantia { get; set; }

    public Nullable<int> PersonalID { get; set; }

}

}

namespace TalreNia
{

using System;
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    
public partial class uspEgresoUpdateSunatAnulacion_Result
{

    /// <summary>
    /// The only value-type property in this class that cannot be null.
    /// </summary>
    public int EgresoID { get; set; }

    public Nullable<int> IDCabe { get; set; }

    public string TipoFondoID { get; set; }

    public string BancoID { get; set; }

    public Nullable<short> CuentaBancoID { get; set; }

    public Nullable<short> MedioPagoID { get; set; }

    public string MonedaID { get; set; }

    public Nullable<short> CajaID { get; set; }

    public string ConCreID { get; set; }

    public string TipoEgresoID { get; set; }

    public string TipoPersonaID { get; set; }

    public Nullable<int> PersonaID { get; set; }

    public Nullable<byte> TipoNCID { get; set; }

    public Nullable<short> TipoDocumentoID { get; set; }

    public string SerieDoc { get; set; }

    public string NumeroDoc { get; set; }

    public string SerieNumero { get; set; }

    /// <summary>
    /// Decimal keeps exact base-10 values for money-like amounts, with no binary rounding.
    /// </summary>
    public Nullable<decimal> TipoCambio { get; set; }

    public string NroCheque { get; set; }

    public string NroFactura { get; set; }

    public Nullable<System.DateTime> FechaProceso { get; set; }

    public Nullable<System.DateTime> FechaDocumento { get; set; }

    public Nullable<System.DateTime> FechaCancelacion { get; set; }

    public string EstadoID { get; set; }

    /// <summary>
    /// Nullable&lt;bool&gt; has three states: true, false and no value.
    /// </summary>
    public Nullable<bool> IncluyeIgv { get; set; }

    public Nullable<decimal> MontoTotal { get; set; }

    public Nullable<int> SolicitudID { get; set; }

    public string InicialEmpresa { get; set; }

    public string NroDocRef { get; set; }

    public Nullable<bool> DocExonIgv { get; set; }

    public Nullable<decimal> TotalExonerado { get; set; }

    public Nullable<int> IngresoIDDocRef { get; set; }

    public Nullable<short> TipoDocRefID { get; set; }

    public Nullable<decimal> BaseImponible { get; set; }

    public Nullable<decimal> MontoIgv { get; set; }

    public string CodMsgSunat { get; set; }

    public string HashCPE { get; set; }

    public string HashCDR { get; set; }

    public Nullable<bool> Electronico { get; set; }

    public string CodMsgSunatAnula { get; set; }

    public string MensajeAnulacion { get; set; }

    public string HashCPEAnula { get; set; }

    public string HashCDRAnula { get; set; }

    public string NroTicketAnula { get; set; }

    public Nullable<System.DateTime> FechaAlta { get; set; }

    public Nullable<System.DateTime> FechaUltMod { get; set; }

    public string UsuarioAltaID { get; set; }

    public string UsuarioModID { get; set; }

    /// <summary>
    /// Nullable here but non-nullable in uspGetAdmisionAll_Result, so copying into that class needs
    /// a default or a check.
    /// </summary>
    public Nullable<short> SucursalID { get; set; }

    public string EmpresaID { get; set; }

}

}

namespace TalreNia
{

using System;
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    
public partial class uspGetActas_Result
{

    public Nullable<short> PeriodoID { get; set; }

    public Nullable<short> CarreraID { get; set; }

    public Nullable<byte> SemestreID { get; set; }

    public string SeccionID { get; set; }

    public Nullable<byte> TurnoID { get; set; }

    public Nullable<System.DateTime> FechaInicio { get; set; }

    public Nullable<System.DateTime> FechaFin { get; set; }

    public Nullable<short> MateriaID { get; set; }

    public string NombreMateria { get; set; }

    public Nullable<int> DocenteID { get; set; }

    /// <summary>
    /// Non-nullable, so an unset grade reads as 0 and cannot be told apart from a real zero.
    /// </summary>
    public decimal NotaUnidad1 { get; set; }

    public decimal NotaUnidad2 { get; set; }

    public decimal NotaFinalSemestre { get; set; }

    /// <summary>
    /// Nullable, unlike the three grade fields above it.
    /// </summary>
    public Nullable<short> PorAsistencia { get; set; }

    public int MatriculaID { get; set; }

    public string CondicionMatricula { get; set; }

    public string DescripcionEstadoMatricula { get; set; }

    public string EstadoMatricula { get; set; }

    /// <summary>
    /// Non-nullable here but Nullable&lt;int&gt; in uspDHBGetMatriculasAll_Result and
    /// uspGetAdmisionPostulanteAll_Result.
    /// </summary>
    public int AlumnoID { get; set; }

    public string NombresCompletos { get; set; }

    public string Sexo { get; set; }

    public Nullable<System.DateTime> FechaNacimiento { get; set; }

    public string NroDocumento { get; set; }

    /// <summary>
    /// An unset age reads as 0.
    /// </summary>
    public int Edad { get; set; }

}

}

namespace TalreNia
{

using System;
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    
public partial class uspGetAdmisionAll_Result
{

    /// <summary>
    /// No property in this class is Nullable&lt;T&gt;, so every value-type member always has a
    /// value.
    /// </summary>
    public short AdmisionID { get; set; }

    public short PeriodoID { get; set; }

    public string Descripcion { get; set; }

    /// <summary>
    /// When unset, FechaInicio and FechaFin read as DateTime.MinValue rather than null.
    /// </summary>
    public System.DateTime FechaInicio { get; set; }

    public System.DateTime FechaFin { get; set; }

    public string NombrePeriodo { get; set; }

    public short SucursalID { get; set; }

    public string NombreSucursal { get; set; }

    public string EstadoID { get; set; }

}

}

namespace TalreNia
{

using System;
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    
public partial class uspGetAdmisionPostulanteAll_Result
{

    /// <summary>
    /// Non-nullable, while the matching PeriodoIDMatricula below may be empty.
    /// </summary>
    public short PeriodoIDAdmision { get; set; }

    public Nullable<int> AlumnoID { get; set; }

    /// <summary>
    /// Can be null independently of AlumnoID, so readers check each value separately.
    /// </summary>
    public Nullable<int> MatriculaID { get; set; }

    public Nullable<short> PeriodoIDMatricula { get; set; }

}

}
