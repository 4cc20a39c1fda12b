/*
 * Holds one record as a mutable class with only auto-properties and no behaviour. It mixes
 * identifiers, several decimal grade fields and descriptive names. Outside code sets and reads
 * every value.
 */
namespace PeldeZa
{
    /// <summary>
    /// PorAsistencia is an int here, while the other classes use a short PorcentajeAsistencia.
    /// Copying it into one of those needs an explicit cast. NotaUnidad1, NotaUnidad2, NotaCargada,
    /// NotaConvertida, NotaFinalSemestre and Creditos are decimal and read 0 until set. UnidadID is
    /// byte, range 0 to 255.
    /// </summary>
    public class uspGetAlumnoHistorico
    {
        /// <summary>
        /// Reads 0 until assigned.
        /// </summary>
        public int HistoricoAlumnoID { get; set; }

        //column
        public int MatriculaID { get; set; }

        //column
        public short PeriodoID { get; set; }

        //column
        public int AlumnoID { get; set; }

        //column
        public short CarreraID { get; set; }

        //column
        public byte SemestreID { get; set; }

        //column
        public short MateriaID { get; set; }

        //column
        public byte TurnoID { get; set; }

        //column
        public string SeccionID { get; set; }

        //column
        public decimal NotaUnidad1 { get; set; }

        //column
        public decimal NotaUnidad2 { get; set; }

        //column
        public decimal NotaFinalSemestre { get; set; }

        //column
        public int PorAsistencia { get; set; }

        //column
        public string EstadoInicial { get; set; }

        //column
        public string EstadoFinal { get; set; }

        //column
        public bool Migrado { get; set; }

        //column
        public byte UnidadID { get; set; }

        //column
        public decimal NotaCargada { get; set; }

        //column
        public decimal NotaConvertida { get; set; }

        //column
        public string NombreCarrera { get; set; }

        //column
        public string NombreMateria { get; set; }

        //column
        public string TipoCarreraID { get; set; }

        //column
        public string TipoPlanID { get; set; }

        //column
        public string DescripcionCiclo { get; set; }

        //column
        public short AnioPeriodo { get; set; }

        //column
        public string NombrePeriodo { get; set; }

        //column
        public decimal Creditos { get; set; }
    }
}
