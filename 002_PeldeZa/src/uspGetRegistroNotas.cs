/*
 * Holds one student's grade row for a period, teacher, semester, career, subject, shift, section
 * and unit, spread over fixed columns: thirteen NP values then NPP, thirteen NC values then NPC,
 * then NPA, NTE, NPR, EXU and NPU. No member computes any of them; each value is only set and read
 * through its auto-property.
 */
namespace PeldeZa
{
    public class uspGetRegistroNotas
    {
        public short PeriodoID { get; set; }
        public int DocenteID { get; set; }
        public byte SemestreID { get; set; }
        public short CarreraID { get; set; }
        public short MateriaID { get; set; }
        public byte TurnoID { get; set; }
        public string SeccionID { get; set; }
        /// <summary>
        /// UnidadID is a byte, so unit numbers are limited to 0 through 255.
        /// </summary>
        public byte UnidadID { get; set; }
        public int AlumnoID { get; set; }
        public string CodigoAlumno { get; set; }
        public string NombresCompletosAlumno { get; set; }
        /// <summary>
        /// Every grade column is a non-nullable decimal, so a column never assigned reads as 0 and
        /// cannot be told apart from a real zero.
        /// </summary>
        public decimal NP1 { get; set; }
        public decimal NP2 { get; set; }
        public decimal NP3 { get; set; }
        public decimal NP4 { get; set; }
        public decimal NP5 { get; set; }
        public decimal NP6 { get; set; }
        public decimal NP7 { get; set; }
        public decimal NP8 { get; set; }
        public decimal NP9 { get; set; }
        public decimal NP10 { get; set; }
        public decimal NP11 { get; set; }
        public decimal NP12 { get; set; }
        public decimal NP13 { get; set; }
        /// <summary>
        /// Each group stops at thirteen numbered columns, so a fourteenth value has nowhere to go
        /// without adding a property.
        /// </summary>
        public decimal NPP { get; set; }
        public decimal NC1 { get; set; }
        public decimal NC2 { get; set; }
        public decimal NC3 { get; set; }
        public decimal NC4 { get; set; }
        public decimal NC5 { get; set; }
        public decimal NC6 { get; set; }
        public decimal NC7 { get; set; }
        public decimal NC8 { get; set; }
        public decimal NC9 { get; set; }
        public decimal NC10 { get; set; }
        public decimal NC11 { get; set; }
        public decimal NC12 { get; set; }
        public decimal NC13 { get; set; }
        public decimal NPC { get; set; }
        public decimal NPA { get; set; }
        public decimal NTE { get; set; }
        public decimal NPR { get; set; }
        public decimal EXU { get; set; }
        public decimal NPU { get; set; }
    }
}
