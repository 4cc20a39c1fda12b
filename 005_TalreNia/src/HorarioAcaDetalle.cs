/*
 * Ties a few identifiers and an optional time window to its parent HorarioAca, through both the
 * nullable HorarioAcaID and the HorarioAca reference; these are set separately, so keeping them
 * matched is the caller's job.
 */
using System; namespace TalreNia { public class HorarioAcaDetalle {
private int horarioAcaDetalleID;
private System.Nullable<short> horarioAcaID;
/// <summary>
/// Unlike most ids here this is not nullable, so a new row reads 0 until it is assigned.
/// </summary>
private byte diaID;
private string tipoSesionID;
private System.Nullable<byte> sesionID;
private System.Nullable<System.TimeSpan> horaInicio;
private System.Nullable<System.TimeSpan> horaFin;
private System.Nullable<System.DateTime> fechaAlta;
private System.Nullable<System.DateTime> fechaUltMod;
private System.Nullable<int> usuarioAltaID;
private System.Nullable<int> usuarioModID;
private System.Nullable<short> sucursalID;
private string empresaID;
/// <summary>
/// Null until assigned; placing the row into a HorarioAca's HorarioAcaDetalle set does not fill
/// this in.
/// </summary>
private HorarioAca horarioAca;
public HorarioAcaDetalle()
{
}
public int HorarioAcaDetalleID
{
    get { return horarioAcaDetalleID; }
    set { horarioAcaDetalleID = value; }
}
public System.Nullable<short> HorarioAcaID
{
    get { return horarioAcaID; }
    set { horarioAcaID = value; }
}
public byte DiaID
{
    get { return diaID; }
    set { diaID = value; }
}
public string TipoSesionID
{
    get { return tipoSesionID; }
    set { tipoSesionID = value; }
}
public System.Nullable<byte> SesionID
{
    get { return sesionID; }
    set { sesionID = value; }
}
/// <summary>
/// Either end may be null; as nullable TimeSpans, a comparison such as HoraInicio &lt; HoraFin is
/// false whenever one side is null.
/// </summary>
public System.Nullable<System.TimeSpan> HoraInicio
{
    get { return horaInicio; }
    set { horaInicio = value; }
}
public System.Nullable<System.TimeSpan> HoraFin
{
    get { return horaFin; }
    set { horaFin = value; }
}
public System.Nullable<System.DateTime> FechaAlta
{
    get { return fechaAlta; }
    set { fechaAlta = value; }
}
public System.Nullable<System.DateTime> FechaUltMod
{
    get { return fechaUltMod; }
    set { fechaUltMod = value; }
}
public System.Nullable<int> UsuarioAltaID
{
    get { return usuarioAltaID; }
    set { usuarioAltaID = value; }
}
public System.Nullable<int> UsuarioModID
{
    get { return usuarioModID; }
    set { usuarioModID = value; }
}
public System.Nullable<short> SucursalID
{
    get { return sucursalID; }
    set { sucursalID = value; }
}
public string EmpresaID
{
    get { return empresaID; }
    set { empresaID = value; }
}
public virtual HorarioAca HorarioAca
{
    get { return horarioAca; }
    set { horarioAca = value; }
}
} }
