/*
 * Holds one row of a student's history within a period: branch, career, subject, shift and section
 * keys, two unit grades and the final semester grade, attendance, enrollment condition and state
 * with their descriptions, approved and failed counts, teacher data and phone numbers. NombreTurno
 * is its only member with logic, and it turns TurnoID into a display text.
 */
namespace PeldeZa
{
    public class ENTGetAlumnoHistoricoPorPeriodos_Result
    {
        /// <summary>
        /// Backing field for NombreTurno; its starting empty value is never returned, because the
        /// getter assigns the field before every return.
        /// </summary>
        private string nombreTurno = string.Empty;

        public short SucursalID { get; set; }
        public int MatriculaID { get; set; }
        public short PeriodoID { get; set; }
        public int AlumnoID { get; set; }
        public short CarreraID { get; set; }
        public byte SemestreID { get; set; }
        public short MateriaID { get; set; }
        public byte TurnoID { get; set; }
        public string SeccionID { get; set; }
        public decimal NotaUnidad1 { get; set; }
        public decimal NotaUnidad2 { get; set; }
        public decimal NotaFinalSemestre { get; set; }
        public short PorAsistencia { get; set; }
        public string EstadoInicial { get; set; }
        public string EstadoFinal { get; set; }
        public bool Migrado { get; set; }
        public byte UnidadID { get; set; }
        public decimal NotaCargada { get; set; }
        public decimal NotaConvertida { get; set; }
        public string TipoCarreraID { get; set; }
        public string NombreCarrera { get; set; }
        public string NombreMateria { get; set; }
        public string CondicionMatriculaID { get; set; }
        public string EstadoMatriculaID { get; set; }
        public int DocenteID { get; set; }
        public string NombreDocente { get; set; }
        public string NombresAlumno { get; set; }
        public string NombrePeriodo { get; set; }
        public string AliasSeccion { get; set; }
        public string NombreCiclo { get; set; }
        public string DescriCondicionMatricula { get; set; }
        public string DescriEstadoMatricula { get; set; }
        public int ContaAprobados { get; set; }
        public int ContaDesaprobados { get; set; }
        public string DescriTipoCarrera { get; set; }
        public string NombreSucursal { get; set; }
        public string NombreTurno
        {
            get
            {
                // TurnoID is a byte and the enum member is cast to int, so the match is on numeric
                // values. The text is rebuilt from TurnoID on every read, which replaces any
                // string stored through the setter.
                if (TurnoID == (int)EPCTurno.Mañana) {
                    nombreTurno = "EN HORARIO DE MAñANAS";
                }
                else if (TurnoID == (int)EPCTurno.Tarde) {
                    nombreTurno = "EN HORARIO DE TARDE";
                }
                else {
                    nombreTurno = "EN HORARIO DE MAñANAS Y TARDES";
                }
                return nombreTurno;
            }
            set {
                nombreTurno = value;
            }
        }
        public string TelefonoFijo { get; set; }
        public string TelefonoMovil { get; set; }
    }
}
