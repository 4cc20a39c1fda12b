/*
 * Describes one schedule slot as a set of nullable identifiers plus a start and end TimeSpan, with
 * a Personal object beside the PersonalID key; every setter stores its value unchanged, and
 * nothing here keeps PersonalID and Personal in agreement.
 */
using System; using System.Collections.Generic; namespace TalreNia { public class Horario {
private int horarioID;
private System.Nullable<short> periodoID;
private System.Nullable<short> carreraID;
/// <summary>
/// The byte type limits this to 0–255; an int must be cast in, and an unchecked (byte)256 becomes
/// 0.
/// </summary>
private System.Nullable<byte> semestreID;
private System.Nullable<short> materiaID;
private string seccionID;
private System.Nullable<int> personalID;
private System.Nullable<byte> rolID;
private System.Nullable<byte> diaID;
private System.Nullable<System.TimeSpan> horaInicio;
private System.Nullable<System.TimeSpan> horaFin;
private System.Nullable<short> aulaID;
private System.Nullable<byte> turnoID;
private System.Nullable<short> sucursalID;
private string empresaID;
private Personal personal;
public Horario()
{
}
public int HorarioID
{
    get { return horarioID; }
    set { horarioID = value; }
}
public System.Nullable<short> PeriodoID
{
    get { return periodoID; }
    set { periodoID = value; }
}
public System.Nullable<short> CarreraID
{
    get { return carreraID; }
    set { carreraID = value; }
}
public System.Nullable<byte> SemestreID
{
    get { return semestreID; }
    set { semestreID = value; }
}
public System.Nullable<short> MateriaID
{
    get { return materiaID; }
    set { materiaID = value; }
}
public string SeccionID
{
    get { return seccionID; }
    set { seccionID = value; }
}
public System.Nullable<int> PersonalID
{
    get { return personalID; }
    set { personalID = value; }
}
public System.Nullable<byte> RolID
{
    get { return rolID; }
    set { rolID = value; }
}
public System.Nullable<byte> DiaID
{
    get { return diaID; }
    set { diaID = value; }
}
/// <summary>
/// The slot length follows from lifted subtraction: 10:00 minus 08:30 gives 01:30, and if either
/// side is null the result is null.
/// </summary>
public System.Nullable<TimeSpan> HoraInicio
{
    get { return horaInicio; }
    set { horaInicio = value; }
}
/// <summary>
/// No ordering against HoraInicio is enforced, so a HoraFin earlier than HoraInicio is stored as
/// given.
/// </summary>
public System.Nullable<TimeSpan> HoraFin
{
    get { return horaFin; }
    set { horaFin = value; }
}
public System.Nullable<short> AulaID
{
    get { return aulaID; }
    set { aulaID = value; }
}
public System.Nullable<byte> TurnoID
{
    get { return turnoID; }
    set { turnoID = value; }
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
public virtual Personal Personal
{
    get { return personal; }
    set { personal = value; }
}
} }
