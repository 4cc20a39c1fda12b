/*
 * Holds one record as a mutable class with only auto-properties and no behaviour. Identifier keys
 * sit beside descriptive names, grade, credit and attendance values. All reads and writes come
 * from outside code, and the class enforces no links between its values.
 */
namespace PeldeZa
{
    /// <summary>
    /// The integer fields use different widths. Each narrower value needs an explicit cast when
    /// taken from an int. SemestreID and TurnoID are byte, range 0 to 255. PeriodoID, CarreraID,
    /// MateriaID and PorcentajeAsistencia are short, range -32768 to 32767. NotaFinalSemestre and
    /// Creditos are decimal, so a value such as 14.5 is kept exactly. Only FechaNacimiento,
    /// PeriodoInicio and PeriodoFin can hold null among the value types.
    /// </summary>
    public class uspGetAlumnoHistorial
    {
        /// <summary>
        /// Reads 0 until assigned, like the other non-nullable numeric properties.
        /// </summary>
        public int HistoricoAlumnoID { get; set; }

        //column
        public int MatriculaID { get; set; }

        //column
        public short PeriodoID { get; set; }

        //column
        public byte SemestreID { get; set; }

        //column
        public short CarreraID { get; set; }

        //column
        public short MateriaID { get; set; }

        //column
        public byte TurnoID { get; set; }

        //column
        public string SeccionID { get; set; }

        //column
        public int AlumnoID { get; set; }

        //column
        public decimal NotaFinalSemestre { get; set; }

        //column
        public bool Migrado { get; set; }

        //column
        public string EstadoInicial { get; set; }

        //column
        public string EstadoFinal { get; set; }

        //column
        public string NombreCarrera { get; set; }

        //column
        public string NroAutCarrera { get; set; }

        //column
        public string TipoGestionID { get; set; }

        //column
        public string NombreMateria { get; set; }

        //column
        public string NombreCapacidadTerminal { get; set; }

        //column
        public string TipoMateriaID { get; set; }

        //column
        public string NombresAlumno { get; set; }

        //column
        public string CodigoAlumno { get; set; }

        //column
        public string CodReferencia { get; set; }

        //column
        public string NroDocumento { get; set; }

        //column
        public string Sexo { get; set; }

        //column
        public System.Nullable<System.DateTime> FechaNacimiento { get; set; }

        //column
        public string DescriEstadoMatricula { get; set; }

        //column
        public short PorcentajeAsistencia { get; set; }

        //column
        public string CondicionMatriculaID { get; set; }

        //column
        public string EstadoMatriculaID { get; set; }

        //column
        public int DocenteID { get; set; }

        //column
        public decimal Creditos { get; set; }

        //column
        public System.Nullable<System.DateTime> PeriodoInicio { get; set; }

        //column
        public System.Nullable<System.DateTime> PeriodoFin { get; set; }
    }
}
