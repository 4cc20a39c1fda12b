/*
 * Holds one dated entry of a HorarioAca with a three-state FeriadoSN flag and a MotivoFeriado
 * text, and owns a set of HorarioAcaFechaFeriado rows that point back to it through
 * HorarioFechaDetalleID. Its parent link exists twice, as HorarioAcaID and as the HorarioAca
 * reference, and GrupoFechaID has the same short type as the key of HorarioAcaFechaGrupo, though
 * no reference to that type is kept.
 */
using System; using System.Collections.Generic; namespace TalreNia { public class HorarioAcaFechaDetalle {
private int horarioFechaDetalleID;
private System.Nullable<short> horarioAcaID;
private System.Nullable<short> grupoFechaID;
private System.Nullable<System.DateTime> fecha;
private System.Nullable<short> semanaID;
/// <summary>
/// True, false and null are all possible; test it as FeriadoSN == true, where null counts as not
/// true, or with GetValueOrDefault(), since a bool? cannot stand directly in an if.
/// </summary>
private System.Nullable<bool> feriadoSN;
private string motivoFeriado;
private System.Nullable<System.DateTime> fechaAlta;
private System.Nullable<System.DateTime> fechaUltMod;
private System.Nullable<int> usuarioAltaID;
private System.Nullable<int> usuarioModID;
private System.Nullable<short> sucursalID;
private string empresaID;
private HorarioAca horarioAca;
private System.Collections.Generic.ICollection<HorarioAcaFechaFeriado> horarioAcaFechaFeriado;
/// <summary>
/// The child set starts empty rather than null, so rows can be added straight away; it keeps
/// distinct instances only, by reference, since HorarioAcaFechaFeriado does not override Equals.
/// </summary>
public HorarioAcaFechaDetalle()
{
    this.HorarioAcaFechaFeriado = new HashSet<HorarioAcaFechaFeriado>();
}
public int HorarioFechaDetalleID
{
    get { return horarioFechaDetalleID; }
    set { horarioFechaDetalleID = value; }
}
public System.Nullable<short> HorarioAcaID
{
    get { return horarioAcaID; }
    set { horarioAcaID = value; }
}
public System.Nullable<short> GrupoFechaID
{
    get { return grupoFechaID; }
    set { grupoFechaID = value; }
}
public System.Nullable<System.DateTime> Fecha
{
    get { return fecha; }
    set { fecha = value; }
}
public System.Nullable<short> SemanaID
{
    get { return semanaID; }
    set { semanaID = value; }
}
public System.Nullable<bool> FeriadoSN
{
    get { return feriadoSN; }
    set { feriadoSN = value; }
}
public string MotivoFeriado
{
    get { return motivoFeriado; }
    set { motivoFeriado = value; }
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
public virtual ICollection<HorarioAcaFechaFeriado> HorarioAcaFechaFeriado
{
    get { return horarioAcaFechaFeriado; }
    set { horarioAcaFechaFeriado = value; }
}
} }
