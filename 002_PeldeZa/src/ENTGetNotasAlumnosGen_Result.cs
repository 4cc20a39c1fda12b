/*
 * Flat data holder that places course, section, grade, attendance, enrollment and period values
 * side by side in one object. Nearly every member is an auto-implemented property with no logic,
 * so values are exactly what the caller assigns. The one exception is DescriTurno, which derives a
 * label from TurnoID each time it is read and ignores what was last assigned to it. Numeric
 * identifiers and weights use narrow types such as byte and short, while most grade and percentage
 * values are strings.
 */
namespace PeldeZa
{
    using System;
    
    public class ENTGetNotasAlumnosGen_Result
    {
        public int RegistroNotasID { get; set; }
        public short PeriodoID { get; set; }
        public int DocenteID { get; set; }
        public byte SemestreID { get; set; }
        public short CarreraID { get; set; }
        public short MateriaID { get; set; }
        public byte TurnoID { get; set; }
        public string SeccionID { get; set; }
        /// <summary>
        /// Weights and ordering fields typed as byte are limited to 0 to 255, and any value that
        /// does not fit must be narrowed before it can be assigned.
        /// </summary>
        public byte PesoUnidad { get; set; }
        public string DescripcionUnidad { get; set; }
        public int AlumnoID { get; set; }
        public decimal NotaCargada { get; set; }
        public decimal NotaCalculada { get; set; }
        public string DescripcionCriterio { get; set; }
        public byte PesoCriterio { get; set; }
        public byte OrdenID { get; set; }
        public int RegistroNotasDetalleID { get; set; }
        public int CriterioID { get; set; }
        public byte UnidadID { get; set; }
        public string TipoCriterioID { get; set; }
        public byte PesoTipoCriterio { get; set; }
        public int CantidadCriterios { get; set; }
        public string TituloModulo { get; set; }
        public string NombresAlumno { get; set; }
        /// <summary>
        /// Nullable dates let a row carry no birth or period date, unlike the int and decimal
        /// fields, which default to 0 when unset.
        /// </summary>
        public Nullable<System.DateTime> FechaNacimiento { get; set; }
        public string Sexo { get; set; }
        public string CodReferencia { get; set; }
        public string NroDocumento { get; set; }
        public string NombresDocente { get; set; }
        public Nullable<System.DateTime> PeriodoInicio { get; set; }
        public Nullable<System.DateTime> PeriodoFin { get; set; }
        public string AliasSeccion { get; set; }
        public string NombreMateria { get; set; }
        public string NombreCapacidadTerminal { get; set; }
        public decimal CreditosMateria { get; set; }
        public int OrdenRegistro { get; set; }
        public int OrdenTipoCriterio { get; set; }
        public string TipoCalificacion { get; set; }
        public int MatriculaID { get; set; }
        public string CondicionMatriculaID { get; set; }
        public string DescripcionCondicionMatricula { get; set; }
        public string EstadoMatriculaID { get; set; }
        public string DescripcionEstadoMatricula { get; set; }
        public string EstadoMateriaID { get; set; }
        public string DescripcionEstadoMateria { get; set; }
        public string DescripcionTipoCriterio { get; set; }
        public int Edad { get; set; }
        /// <summary>
        /// These grade and percentage values are strings, unlike the decimal NotaCargada and
        /// NotaCalculada, so arithmetic or comparison on them needs parsing first.
        /// </summary>
        public string Nota { get; set; }
        public string NotaPCAReal { get; set; }
        public string NotaPCA { get; set; }
        public string NotaPromedio { get; set; }
        public string NotaRecuperacion { get; set; }
        public string NotaUnidadReal { get; set; }
        public string NotaUnidad { get; set; }
        public string NotaPromedioUnidades { get; set; }
        public string NotaSubsanacion { get; set; }
        public string NotaFinal { get; set; }
        public string PorcentajeAsistencia { get; set; }
        public string PorcentajeInasistencia { get; set; }
        public string Condicion { get; set; }
        public bool AluConvalidacion { get; set; }
        public int CantidadUnidades { get; set; }
        public int TotalRetirados { get; set; }
        /// <summary>
        /// Backing field for DescriTurno, overwritten on every read of that property.
        /// </summary>
        private string _descriTurno = string.Empty;
        public string DescriTurno
        {
            get
            {
                // Compares TurnoID with the EPCTurno members cast to int: a match on Mañana gives
                // "Mañana" and a match on Tarde gives "Tarde". Any other value, including the
                // default 0 when TurnoID is unset unless one of those two members equals 0, falls
                // through to "Noche".
                if (this.TurnoID == (int)EPCTurno.Mañana)
                { _descriTurno = "Mañana"; }
                else if (this.TurnoID == (int)EPCTurno.Tarde)
                { _descriTurno = "Tarde"; }
                else
                { _descriTurno = "Noche"; }

                return _descriTurno;
            }
            // An assigned label stays in the field only until the next get, which recomputes it
            // from TurnoID, so setting this property never changes what a later read returns.
            set { _descriTurno = value; }
        }
        /// <summary>
        /// PromedioGeneral is decimal while NotaMinimaAprobatoria is int, so comparing them widens
        /// the int to decimal.
        /// </summary>
        public decimal PromedioGeneral { get; set; }
        public int NotaMinimaAprobatoria { get; set; }
        public string NombreUnidad { get; set; }
        public string NombreCarrera { get; set; }
        public string NombrePeriodo { get; set; }
        public int CantidadSesionesHorario { get; set; }
        public int TotalClases { get; set; }
        public int CantAsistencias { get; set; }
        public int CantTardanzas { get; set; }
        public int CantInasistencias { get; set; }
        public string NotaLetras { get; set; }
        public string TipoMateriaID { get; set; }
        public int Orden { get; set; }
        public int OrdenCriterio { get; set; }
        public int OrdenClase { get; set; }
        public string Semestre { get; set; }
        public int SemestreOrden { get; set; }
        public byte NumeroUnidad { get; set; }
        public string TipoEvaluacionID { get; set; }
    }
}
