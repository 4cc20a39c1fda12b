/*
 * Pairs a SesionID with a nullable SesionFeriado flag under one HorarioAcaFechaDetalle entry,
 * linked both by HorarioFechaDetalleID and by a direct reference; these are independent fields, so
 * a maintainer must keep them matching.
 */
using System; namespace TalreNia { public class HorarioAcaFechaFeriado {
private int horarioAcaFechaFeriadoID;
/// <summary>
/// Its type is int?, against the non-nullable int HorarioFechaDetalleID of the parent, so null
/// means the row names no parent by id.
/// </summary>
private System.Nullable<int> horarioFechaDetalleID;
private System.Nullable<byte> sesionID;
/// <summary>
/// As with FeriadoSN on the parent, null here is a third state distinct from false.
/// </summary>
private System.Nullable<bool> sesionFeriado;
private System.Nullable<System.DateTime> fechaAlta;
private System.Nullable<System.DateTime> fechaUltMod;
private System.Nullable<int> usuarioAltaID;
private System.Nullable<int> usuarioModID;
private System.Nullable<short> sucursalID;
private string empresaID;
/// <summary>
/// Null after construction; the parent's constructor creates its set but does not wire children
/// back.
/// </summary>
private HorarioAcaFechaDetalle horarioAcaFechaDetalle;
public HorarioAcaFechaFeriado()
{
}
public int HorarioAcaFechaFeriadoID
{
    get { return horarioAcaFechaFeriadoID; }
    set { horarioAcaFechaFeriadoID = value; }
}
public System.Nullable<int> HorarioFechaDetalleID
{
    get { return horarioFechaDetalleID; }
    set { horarioFechaDetalleID = value; }
}
public System.Nullable<byte> SesionID
{
    get { return sesionID; }
    set { sesionID = value; }
}
public System.Nullable<bool> SesionFeriado
{
    get { return sesionFeriado; }
    set { sesionFeriado = value; }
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
public virtual HorarioAcaFechaDetalle HorarioAcaFechaDetalle
{
    get { return horarioAcaFechaDetalle; }
    set { horarioAcaFechaDetalle = value; }
}
} }
