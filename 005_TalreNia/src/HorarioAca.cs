/*
 * Heads a schedule that holds two child collections, of HorarioAcaDetalle and
 * HorarioAcaFechaDetalle rows, each of which carries a HorarioAcaID and a HorarioAca reference
 * back to this type. Adding a child to a collection sets neither of those on the child, so callers
 * fill them in themselves. The remaining members are nullable dates, user ids and identifiers
 * stored as given.
 */
using System; using System.Collections.Generic; namespace TalreNia { public class HorarioAca {
private short horarioAcaID;
private string nombreHorario;
private System.Nullable<System.DateTime> fechaInicio;
private System.Nullable<System.DateTime> fechaFin;
private System.Nullable<System.DateTime> fechaAlta;
private System.Nullable<System.DateTime> fechaUltMod;
private System.Nullable<int> usuarioAltaID;
private System.Nullable<int> usuarioModID;
private System.Nullable<short> sucursalID;
private string empresaID;
private System.Collections.Generic.ICollection<HorarioAcaDetalle> horarioAcaDetalle;
private System.Collections.Generic.ICollection<HorarioAcaFechaDetalle> horarioAcaFechaDetalle;
/// <summary>
/// Both collections start as empty HashSets so callers can Add at once without a null check; they
/// stay non-null unless a setter later assigns null.
/// </summary>
public HorarioAca()
{
    // A HashSet compares with default equality, and HorarioAcaDetalle does not override Equals, so
    // it drops only a second add of the very same instance, not an equal-looking copy.
    this.HorarioAcaDetalle = new HashSet<HorarioAcaDetalle>();
    this.HorarioAcaFechaDetalle = new HashSet<HorarioAcaFechaDetalle>();
}
public short HorarioAcaID
{
    get { return horarioAcaID; }
    set { horarioAcaID = value; }
}
public string NombreHorario
{
    get { return nombreHorario; }
    set { nombreHorario = value; }
}
public System.Nullable<System.DateTime> FechaInicio
{
    get { return fechaInicio; }
    set { fechaInicio = value; }
}
public System.Nullable<System.DateTime> FechaFin
{
    get { return fechaFin; }
    set { fechaFin = value; }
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
public virtual ICollection<HorarioAcaDetalle> HorarioAcaDetalle
{
    get { return horarioAcaDetalle; }
    set { horarioAcaDetalle = value; }
}
public virtual ICollection<HorarioAcaFechaDetalle> HorarioAcaFechaDetalle
{
    get { return horarioAcaFechaDetalle; }
    set { horarioAcaFechaDetalle = value; }
}
} }
