/*
 * Flattens grade header, unit, student grade and criterion detail fields into one settable row
 * with no logic; CantidadUnidades and CantidadCriterios are carried as plain ints beside them.
 */
namespace PeldeZa
{
    public class uspGetRegistroNotasAll
    {
        public int RegistroNotasID { get; set; }
        public short PeriodoID { get; set; }
        public int DocenteID { get; set; }
        public byte SemestreID { get; set; }
        public short CarreraID { get; set; }
        public short MateriaID { get; set; }
        public byte TurnoID { get; set; }
        public string SeccionID { get; set; }
        public byte UnidadID { get; set; }
        /// <summary>
        /// PesoUnidad, PesoCriterio and PesoTipoCriterio are bytes, so each weight holds only whole
        /// numbers from 0 to 255.
        /// </summary>
        public byte PesoUnidad { get; set; }
        public string DescripcionUnidad { get; set; }
        public int AlumnoID { get; set; }
        /// <summary>
        /// Nota is non-nullable, so an unset grade reads as 0.
        /// </summary>
        public decimal Nota { get; set; }
        public int RegistroNotasDetalleID { get; set; }
        public int CriterioID { get; set; }
        public string TipoCriterioID { get; set; }
        public byte OrdenID { get; set; }
        public string DescripcionCriterio { get; set; }
        public byte PesoCriterio { get; set; }
        public byte PesoTipoCriterio { get; set; }
        public int CantidadUnidades { get; set; }
        public int CantidadCriterios { get; set; }
        public string EstadoMateriaID { get; set; }
    }
}
