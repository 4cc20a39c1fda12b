namespace PeldeZa
{
    /// <summary>
    /// One current enrolment of a student, as spGetMatriculasVigentesAlumno returns it.
    /// </summary>
    public class ENTGetMatriculasVigentesAlumno_Result
    {
        public short SucursalID { get; set; }
    }
}
