/*
 * Holds the keys PeriodoID, SemestreID, CarreraID, MateriaID, TurnoID and SeccionID alongside
 * unit, criterion and criterion-type fields, competency-related ids with their names, two counts
 * and two further ids. All are independent get/set properties with no logic, and nothing derives
 * one value from another. Members left unassigned keep their type defaults.
 */
using System;

namespace PeldeZa
{
    /// <summary>
    /// The class does not override Equals, so two instances with identical values still compare
    /// unequal by reference. Matching on the keys means comparing each field.
    /// </summary>
    public class ENTGetUnidadesCriterios_Result
    {
        public ENTGetUnidadesCriterios_Result() { }
        
        private int _registroNotasID;
        public int RegistroNotasID
        {
            get { return _registroNotasID; }
            set { _registroNotasID = value; }
        }
        private short _periodoID;
        public short PeriodoID
        {
            get { return _periodoID; }
            set { _periodoID = value; }
        }
        private byte _semestreID;
        public byte SemestreID
        {
            get { return _semestreID; }
            set { _semestreID = value; }
        }
        private short _carreraID;
        public short CarreraID
        {
            get { return _carreraID; }
            set { _carreraID = value; }
        }
        private short _materiaID;
        /// <summary>
        /// MateriaID is a short, TurnoID a byte and SeccionID a string, so the key members mix
        /// widths and kinds, and each needs its own conversion when assigned from an int.
        /// </summary>
        public short MateriaID
        {
            get { return _materiaID; }
            set { _materiaID = value; }
        }
        private byte _turnoID;
        public byte TurnoID
        {
            get { return _turnoID; }
            set { _turnoID = value; }
        }
        private string _seccionID;
        public string SeccionID
        {
            get { return _seccionID; }
            set { _seccionID = value; }
        }
        private byte _unidadID;
        public byte UnidadID
        {
            get { return _unidadID; }
            set { _unidadID = value; }
        }
        private byte _pesoUnidad;
        public byte PesoUnidad
        {
            get { return _pesoUnidad; }
            set { _pesoUnidad = value; }
        }
        private string _descripcionUnidad;
        public string DescripcionUnidad
        {
            get { return _descripcionUnidad; }
            set { _descripcionUnidad = value; }
        }
        private DateTime? _fechaInicio;
        /// <summary>
        /// FechaInicio, FechaFin and FechaProgramada are DateTime?, so unlike in the plantilla type
        /// they can be null. Reading .Value on a null one throws InvalidOperationException, while
        /// GetValueOrDefault() yields DateTime.MinValue.
        /// </summary>
        public DateTime? FechaInicio
        {
            get { return _fechaInicio; }
            set { _fechaInicio = value; }
        }
        private DateTime? _fechaFin;
        public DateTime? FechaFin
        {
            get { return _fechaFin; }
            set { _fechaFin = value; }
        }
        private int _criterioID;
        public int CriterioID
        {
            get { return _criterioID; }
            set { _criterioID = value; }
        }
        private string _descripcionCriterio;
        public string DescripcionCriterio
        {
            get { return _descripcionCriterio; }
            set { _descripcionCriterio = value; }
        }
        private byte _pesoCriterio;
        public byte PesoCriterio
        {
            get { return _pesoCriterio; }
            set { _pesoCriterio = value; }
        }
        private DateTime? _fechaProgramada;
        public DateTime? FechaProgramada
        {
            get { return _fechaProgramada; }
            set { _fechaProgramada = value; }
        }
        private string _tipoCriterioID;
        public string TipoCriterioID
        {
            get { return _tipoCriterioID; }
            set { _tipoCriterioID = value; }
        }
        private string _descripcionTipoCriterio;
        public string DescripcionTipoCriterio
        {
            get { return _descripcionTipoCriterio; }
            set { _descripcionTipoCriterio = value; }
        }
        private int _ordenTipoCriterio;
        /// <summary>
        /// OrdenTipoCriterio is an int while OrdenID is a byte. Moving a value from the first into
        /// the second needs a cast that wraps above 255, so 256 becomes 0.
        /// </summary>
        public int OrdenTipoCriterio
        {
            get { return _ordenTipoCriterio; }
            set { _ordenTipoCriterio = value; }
        }
        private byte _pesoTipoCriterio;
        /// <summary>
        /// PesoUnidad, PesoCriterio and PesoTipoCriterio are all bytes, stored without any range or
        /// total check.
        /// </summary>
        public byte PesoTipoCriterio
        {
            get { return _pesoTipoCriterio; }
            set { _pesoTipoCriterio = value; }
        }
        private byte _ordenID;
        public byte OrdenID
        {
            get { return _ordenID; }
            set { _ordenID = value; }
        }
        private int _competenciaID;
        /// <summary>
        /// The competency-related ids are ints but InstrumentoID is a short. CompetenciaNombre,
        /// CapacidadNombre, IndicadorNombre and InstrumentoNombre are held separately and are not
        /// looked up from those ids.
        /// </summary>
        public int CompetenciaID
        {
            get { return _competenciaID; }
            set { _competenciaID = value; }
        }
        private int _capacidadID;
        public int CapacidadID
        {
            get { return _capacidadID; }
            set { _capacidadID = value; }
        }
        private int _indicadorCompetenciaID;
        public int IndicadorCompetenciaID
        {
            get { return _indicadorCompetenciaID; }
            set { _indicadorCompetenciaID = value; }
        }
        private short _instrumentoID;
        public short InstrumentoID
        {
            get { return _instrumentoID; }
            set { _instrumentoID = value; }
        }
        private string _competenciaNombre;
        public string CompetenciaNombre
        {
            get { return _competenciaNombre; }
            set { _competenciaNombre = value; }
        }
        private string _capacidadNombre;
        public string CapacidadNombre
        {
            get { return _capacidadNombre; }
            set { _capacidadNombre = value; }
        }
        private string _indicadorNombre;
        public string IndicadorNombre
        {
            get { return _indicadorNombre; }
            set { _indicadorNombre = value; }
        }
        private string _instrumentoNombre;
        public string InstrumentoNombre
        {
            get { return _instrumentoNombre; }
            set { _instrumentoNombre = value; }
        }
        private string _nombreUnidad;
        public string NombreUnidad
        {
            get { return _nombreUnidad; }
            set { _nombreUnidad = value; }
        }
        private string _nombreNota;
        public string NombreNota
        {
            get { return _nombreNota; }
            set { _nombreNota = value; }
        }
        private int _cantNotasACargar;
        /// <summary>
        /// CantNotasACargar and CantNotasCargadas are independent ints. No property computes their
        /// difference, and nothing keeps CantNotasCargadas at or below CantNotasACargar. With 30
        /// and 25, the 5 outstanding appear only if the caller subtracts.
        /// </summary>
        public int CantNotasACargar
        {
            get { return _cantNotasACargar; }
            set { _cantNotasACargar = value; }
        }
        private int _cantNotasCargadas;
        public int CantNotasCargadas
        {
            get { return _cantNotasCargadas; }
            set { _cantNotasCargadas = value; }
        }
        private int _tareaID;
        /// <summary>
        /// TareaID and QuizID default to 0 when unassigned, so a 0 cannot be told apart from a real
        /// id of 0 without other data.
        /// </summary>
        public int TareaID
        {
            get { return _tareaID; }
            set { _tareaID = value; }
        }
        private int _quizID;
        public int QuizID
        {
            get { return _quizID; }
            set { _quizID = value; }
        }
    }
}
