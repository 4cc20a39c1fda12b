/*
 * Holds a reduced per-student attendance row of eleven properties: session keys and date, the
 * student ID, a justification description and attended hours. Every member is either Nullable or a
 * string, so an unassigned instance holds only nulls.
 */
namespace TalreNia
{
    using System;
    using System.Collections.Generic; using System.Linq; using System.Text;using TalreNia;
    
    public partial class uspGetRegistroAsistenciasXAlumno_Result
    {
        public Nullable<short> PeriodoID { get; set; }
        public Nullable<int> DocenteID { get; set; }
        public Nullable<byte> SemestreID { get; set; }
        public Nullable<short> CarreraID { get; set; }
        public Nullable<short> MateriaID { get; set; }
        public Nullable<byte> TurnoID { get; set; }
        public string SeccionID { get; set; }
        public Nullable<System.DateTime> FechaSesion { get; set; }
        public Nullable<int> AlumnoID { get; set; }
        public string DescripcionJustificacion { get; set; }
        public string HorasAsistidas { get; set; }
    }
}
