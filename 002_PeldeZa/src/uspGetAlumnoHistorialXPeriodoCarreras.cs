/*
 * Holds one record as a mutable class with only auto-properties and no logic.
 */
namespace PeldeZa
{
    /// <summary>
    /// Every property name and type here also appears in uspGetAlumnoHistorial. There is no
    /// inheritance between the two, so an instance of one cannot stand in for the other. Moving
    /// data between them means assigning property by property.
    /// </summary>
    public class uspGetAlumnoHistorialXPeriodoCarreras
    {
        /// <summary>
        /// Reads 0 until assigned. The byte and short fields below keep their narrower ranges.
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
        public string NombreMateria { get; set; }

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
        public string EstadoMatriculaID { get; set; }

        //column
        public short PorcentajeAsistencia { get; set; }
    }
}
