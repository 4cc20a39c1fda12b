/*
 * Stores a date range under a HorarioAcaID with nullable dates and user ids, each property keeping
 * exactly what it is given; its short GrupoFechaID is the same type as
 * HorarioAcaFechaDetalle.GrupoFechaID, but neither type holds a reference to the other.
 */
using System; namespace TalreNia { public class HorarioAcaFechaGrupo {
private short grupoFechaID;
private System.Nullable<short> horarioAcaID;
private System.Nullable<System.DateTime> fechaInicio;
private System.Nullable<System.DateTime> fechaFin;
private System.Nullable<System.DateTime> fechaAlta;
private System.Nullable<System.DateTime> fechaUltMod;
private System.Nullable<int> usuarioAltaID;
private System.Nullable<int> usuarioModID;
private System.Nullable<short> sucursalID;
private string empresaID;
public HorarioAcaFechaGrupo()
{
}
public short GrupoFechaID
{
    get { return grupoFechaID; }
    set { grupoFechaID = value; }
}
public System.Nullable<short> HorarioAcaID
{
    get { return horarioAcaID; }
    set { horarioAcaID = value; }
}
/// <summary>
/// No check ties FechaInicio to FechaFin, so a reversed range or one with a null end is stored as
/// is; subtracting the two nullable dates yields null if either is missing.
/// </summary>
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
} }
