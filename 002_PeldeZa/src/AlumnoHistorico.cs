/*
 * Holds one record's values as mutable properties: decimal marks, a short attendance value,
 * several string state codes and an Alumno reference. The class stores whatever it is given. It
 * neither computes NotaFinalSemestre from NotaUnidad1 and NotaUnidad2 nor NotaConvertida from
 * NotaCargada, and it checks no ranges. Callers build it with the parameterless constructor and
 * set each property, so unset numbers stay 0, unset strings stay null and the dates stay
 * DateTime.MinValue.
 */
using System;
using System.Data.Linq;

namespace PeldeZa
{
    public class AlumnoHistorico
    {
        #region Campos
        private int _HistoricoAlumnoID;
        private int _MatriculaID;
        private short _PeriodoID;
        private int _AlumnoID;
        private short _CarreraID;
        /// <summary>
        /// SemestreID, TurnoID and UnidadID are bytes, so each holds 0 to 255. A larger int cast in
        /// an unchecked context wraps, e.g. 256 becomes 0.
        /// </summary>
        private byte _SemestreID;
        private short _MateriaID;
        private byte _TurnoID;
        private string _SeccionID;
        /// <summary>
        /// These non-nullable decimals default to 0m, so a mark not yet given cannot be told apart
        /// from a mark of zero.
        /// </summary>
        private decimal _NotaUnidad1;
        private decimal _NotaUnidad2;
        private decimal _NotaFinalSemestre;
        /// <summary>
        /// A short with no range check, so nothing limits it to 0 through 100.
        /// </summary>
        private short _PorAsistencia;
        private string _EstadoInicial;
        private string _EstadoFinal;
        /// <summary>
        /// Defaults to false and changes only by assignment.
        /// </summary>
        private bool _Migrado;
        private DateTime _FechaAlta;
        private DateTime _FechaUltMod;
        /// <summary>
        /// The user fields are string here, as in AlumnoCarreraDocumento, but int in
        /// AlumnoCertificado and AlumnoEmpresa.
        /// </summary>
        private string _UsuarioAltaID;
        private string _UsuarioModID;
        private byte _UnidadID;
        /// <summary>
        /// Stored independently of NotaConvertida: setting NotaCargada does not update it.
        /// </summary>
        private decimal _NotaCargada;
        private decimal _NotaConvertida;
        private string _CondicionMatriculaID;
        private string _EstadoMatriculaID;
        /// <summary>
        /// A plain int that defaults to 0, with no linked object in this class.
        /// </summary>
        private int _DocenteID;
        private short _SucursalID;
        private string _EmpresaID;
        #endregion
        #region Constructor
        public AlumnoHistorico() { }
        #endregion
        #region Propiedades
        public int HistoricoAlumnoID
        {
            get { return _HistoricoAlumnoID; }
            set { _HistoricoAlumnoID = value; }
        }
        public int MatriculaID
        {
            get { return _MatriculaID; }
            set { _MatriculaID = value; }
        }
        public short PeriodoID
        {
            get { return _PeriodoID; }
            set { _PeriodoID = value; }
        }
        public int AlumnoID
        {
            get { return _AlumnoID; }
            set { _AlumnoID = value; }
        }
        public short CarreraID
        {
            get { return _CarreraID; }
            set { _CarreraID = value; }
        }
        public byte SemestreID
        {
            get { return _SemestreID; }
            set { _SemestreID = value; }
        }
        public short MateriaID
        {
            get { return _MateriaID; }
            set { _MateriaID = value; }
        }
        public byte TurnoID
        {
            get { return _TurnoID; }
            set { _TurnoID = value; }
        }
        public string SeccionID
        {
            get { return _SeccionID; }
            set { _SeccionID = value; }
        }
        public decimal NotaUnidad1
        {
            get { return _NotaUnidad1; }
            set { _NotaUnidad1 = value; }
        }
        public decimal NotaUnidad2
        {
            get { return _NotaUnidad2; }
            set { _NotaUnidad2 = value; }
        }
        public decimal NotaFinalSemestre
        {
            get { return _NotaFinalSemestre; }
            set { _NotaFinalSemestre = value; }
        }
        public short PorAsistencia
        {
            get { return _PorAsistencia; }
            set { _PorAsistencia = value; }
        }
        public string EstadoInicial
        {
            get { return _EstadoInicial; }
            set { _EstadoInicial = value; }
        }
        public string EstadoFinal
        {
            get { return _EstadoFinal; }
            set { _EstadoFinal = value; }
        }
        public bool Migrado
        {
            get { return _Migrado; }
            set { _Migrado = value; }
        }
        public DateTime FechaAlta
        {
            get { return _FechaAlta; }
            set { _FechaAlta = value; }
        }
        public DateTime FechaUltMod
        {
            get { return _FechaUltMod; }
            set { _FechaUltMod = value; }
        }
        public string UsuarioAltaID
        {
            get { return _UsuarioAltaID; }
            set { _UsuarioAltaID = value; }
        }
        public string UsuarioModID
        {
            get { return _UsuarioModID; }
            set { _UsuarioModID = value; }
        }
        public byte UnidadID
        {
            get { return _UnidadID; }
            set { _UnidadID = value; }
        }
        public decimal NotaCargada
        {
            get { return _NotaCargada; }
            set { _NotaCargada = value; }
        }
        public decimal NotaConvertida
        {
            get { return _NotaConvertida; }
            set { _NotaConvertida = value; }
        }
        public string CondicionMatriculaID
        {
            get { return _CondicionMatriculaID; }
            set { _CondicionMatriculaID = value; }
        }
        public string EstadoMatriculaID
        {
            get { return _EstadoMatriculaID; }
            set { _EstadoMatriculaID = value; }
        }
        public int DocenteID
        {
            get { return _DocenteID; }
            set { _DocenteID = value; }
        }
        public short SucursalID
        {
            get { return _SucursalID; }
            set { _SucursalID = value; }
        }
        public string EmpresaID
        {
            get { return _EmpresaID; }
            set { _EmpresaID = value; }
        }
        #endregion

        #region Relaciones
        private Alumno _Alumno;

        /// <summary>
        /// Not synchronised with AlumnoID, so keep both in step when assigning either one.
        /// </summary>
        public Alumno Alumno
        {
            get
            {
                return _Alumno;
            }
            set
            {
                _Alumno = value;
            }
        }
        #endregion
    }
}
