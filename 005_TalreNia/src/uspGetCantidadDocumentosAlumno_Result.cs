/*
 * Pairs a nullable CarreraID and AlumnoID with a non-nullable count that reads 0 until set.
 */
namespace TalreNia
{
    using System;
    public partial class uspGetCantidadDocumentosAlumno_Result
    {
        public Nullable<short> CarreraID { get; set; }
        public Nullable<int> AlumnoID { get; set; }
        public int CantidadDocumentosObligatorios { get; set; }
    }
}
