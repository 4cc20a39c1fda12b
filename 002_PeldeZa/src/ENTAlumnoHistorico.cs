/*
 * Holds one row of a student's academic history, keyed by MatriculaID, PeriodoID, AlumnoID,
 * CarreraID, SemestreID and MateriaID. The row carries grades per unit and for the semester,
 * attendance, initial and final states, and audit data. Every property passes straight through to
 * a private field. There are no validation attributes and no computed values, so nothing here
 * derives NotaFinalSemestre from the unit grades or compares it with NotaMinimaAprobatoria.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace PeldeZa
{
    public class ENTAlumnoHistorico
    {
        private int _HistoricoAlumnoID;
        private int _MatriculaID;
        private short _PeriodoID;
        private int _AlumnoID;
        private short _CarreraID;
        /// <summary>
        /// SemestreID, TurnoID and UnidadID are bytes, so they hold 0 to 255 and read as 0 when
        /// unset.
        /// </summary>
        private byte _SemestreID;
        private short _MateriaID;
        private byte _TurnoID;
        private string _SeccionID;
        /// <summary>
        /// Grades are decimal, so a value such as 14.5 keeps its exact digits. An unset grade reads
        /// as 0, not null, so this type alone cannot tell a grade of 0 from a missing one.
        /// </summary>
        private decimal _NotaUnidad1;
        private decimal _NotaUnidad2;
        private decimal _NotaFinalSemestre;
        /// <summary>
        /// A whole-number short. Assigning a decimal such as 87.5m needs an explicit cast, and
        /// (short)87.5m truncates to 87.
        /// </summary>
        private short _PorAsistencia;
        private string _EstadoInicial;
        private string _EstadoFinal;
        private bool _Migrado;
        private DateTime _FechaAlta;
        private DateTime _FechaUltMod;
        /// <summary>
        /// Unlike in ENTAlumnoCertificado, the user IDs here are strings.
        /// </summary>
        private string _UsuarioAltaID;
        private string _UsuarioModID;
        private byte _UnidadID;
        /// <summary>
        /// NotaCargada and NotaConvertida are independent decimals, and no conversion between them
        /// happens in this class.
        /// </summary>
        private decimal _NotaCargada;
        private decimal _NotaConvertida;
        private string _CondicionMatriculaID;
        private string _EstadoMatriculaID;
        private int _DocenteID;
        private short _SucursalID;
        private string _EmpresaID;
        private string _NombrePeriodo;
        /// <summary>
        /// An int, while the grades are decimal. Comparing a grade of 10.5 with a minimum of 11
        /// promotes 11 to decimal and gives 10.5 &lt; 11.
        /// </summary>
        private int _NotaMinimaAprobatoria;
        /// <summary>
        /// Adds nothing beyond the implicit default, so every field starts at its type's default
        /// value.
        /// </summary>
        public ENTAlumnoHistorico() { }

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

        public string NombrePeriodo
        {
            get { return _NombrePeriodo; }
            set { _NombrePeriodo = value; }
        }

        public int NotaMinimaAprobatoria
        {
            get { return _NotaMinimaAprobatoria; }
            set { _NotaMinimaAprobatoria = value; }
        }
    }
}
