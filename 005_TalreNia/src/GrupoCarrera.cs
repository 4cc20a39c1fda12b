/*
 * Records one group tied to a Carrera, keeping both the nullable CarreraID key and a Carrera
 * object; the two are set independently, so assigning one never updates the other.
 */
using System; using System.Collections.Generic; namespace TalreNia { public class GrupoCarrera {
private short grupoCarreraID;
private string codigoGrupo;
private System.Nullable<short> carreraID;
/// <summary>
/// Null means no value was set; the constructor does not fill it in.
/// </summary>
private System.Nullable<System.DateTime> fechaCreacion;
private System.Nullable<short> sucursalID;
private string empresaID;
private Carrera carrera;
public GrupoCarrera()
{
}
public short GrupoCarreraID
{
    get { return grupoCarreraID; }
    set { grupoCarreraID = value; }
}
public string CodigoGrupo
{
    get { return codigoGrupo; }
    set { codigoGrupo = value; }
}
public System.Nullable<short> CarreraID
{
    get { return carreraID; }
    set { carreraID = value; }
}
public System.Nullable<System.DateTime> FechaCreacion
{
    get { return fechaCreacion; }
    set { fechaCreacion = value; }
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
public virtual Carrera Carrera
{
    get { return carrera; }
    set { carrera = value; }
}
} }
