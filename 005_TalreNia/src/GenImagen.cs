/*
 * Holds one image as raw bytes beside string and nullable numeric identifiers; every property
 * stores what it is given with no checks, and the empty constructor leaves each field at 0 or
 * null.
 */
using System; namespace TalreNia { public class GenImagen {
private int imagenID;
private string nroDoc;
private System.Nullable<int> personaID;
private string tipoID;
private byte[] imagenFoto;
private System.Nullable<short> sucursalID;
private string empresaID;
public GenImagen()
{
}
public int ImagenID
{
    get { return imagenID; }
    set { imagenID = value; }
}
public string NroDoc
{
    get { return nroDoc; }
    set { nroDoc = value; }
}
public System.Nullable<int> PersonaID
{
    get { return personaID; }
    set { personaID = value; }
}
public string TipoID
{
    get { return tipoID; }
    set { tipoID = value; }
}
/// <summary>
/// The getter hands back the stored array itself, so changing its bytes afterwards changes this
/// object's image too.
/// </summary>
public byte[] ImagenFoto
{
    get { return imagenFoto; }
    set { imagenFoto = value; }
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
