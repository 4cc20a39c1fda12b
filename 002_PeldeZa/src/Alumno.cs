namespace PeldeZa
{
    /// <summary>
    /// The student a row of AlumnoEmpresa, AlumnoCertificado, Matricula … points at; those
    /// navigation references are never loaded in this layer.
    /// </summary>
    public partial class Alumno
    {
    }
}
