/*
 * Holds one row of student grade data grouped by competency as plain settable properties with no
 * logic. It repeats many members of uspGetNotasAlumnosGen_Result and adds enrollment, attendance
 * and final-grade fields. Several members that are nullable there, such as OrdenID and
 * CantidadCriterios, are plain value types here.
 */
using System;

namespace TalreNia
{
    /// <summary>
    /// Obtiene las notas de alumnos agrupadas por competencias/capacidades terminales
    /// </summary>
    public class uspGetNotasAlumnosXCompetencias_Result
    {
        #region Campos - Registro y Docente

        /// <summary>
        /// OrdenRegistro and RegistroNotasID are non-nullable, so an unset row shows 0 for both.
        /// </summary>
        public int OrdenRegistro { get; set; }
        public string TipoCalificacion { get; set; }
        public int RegistroNotasID { get; set; }
        public string NombresDocente { get; set; }
        public Nullable<short> PeriodoID { get; set; }
        public Nullable<byte> SemestreID { get; set; }
        public Nullable<short> CarreraID { get; set; }
        public Nullable<short> MateriaID { get; set; }
        public Nullable<byte> TurnoID { get; set; }
        public string SeccionID { get; set; }

        #endregion

        #region Campos - Matrícula y Alumno

        public int MatriculaID { get; set; }
        public string CondicionMatriculaID { get; set; }
        public string DescripcionCondicionMatricula { get; set; }
        public string DescripcionEstadoMatricula { get; set; }
        public Nullable<int> AlumnoID { get; set; }
        public string CodigoAlumno { get; set; }
        public string NroDocumento { get; set; }
        /// <summary>
        /// Edad is stored independently of FechaNacimiento, and this class neither computes one
        /// from the other nor checks that they agree.
        /// </summary>
        public int Edad { get; set; }
        public string NombresAlumno { get; set; }
        public string Sexo { get; set; }
        public Nullable<System.DateTime> FechaNacimiento { get; set; }

        #endregion

        #region Campos - Materia

        public string CodigoMateria { get; set; }
        public string NombreMateria { get; set; }

        #endregion

        #region Campos - Notas

        public Nullable<decimal> NotaCargada { get; set; }
        public Nullable<decimal> NotaCalculada { get; set; }
        /// <summary>
        /// Nota, NotaUnidad, NotaFinal and PorcentajeAsistencia are non-nullable decimals, so a
        /// missing value reads as 0 and cannot be told apart from a real zero. NotaCargada,
        /// NotaCalculada and NotaPCA can be null.
        /// </summary>
        public decimal Nota { get; set; }
        public Nullable<decimal> NotaPCA { get; set; }
        public decimal NotaUnidad { get; set; }
        public decimal NotaFinal { get; set; }
        public decimal PorcentajeAsistencia { get; set; }

        #endregion

        #region Campos - Detalle de criterios

        public Nullable<byte> UnidadID { get; set; }
        public int CriterioID { get; set; }
        public int OrdenID { get; set; }
        public string DescripcionCriterio { get; set; }
        /// <summary>
        /// The weights and counts are int here, not byte as in uspGetNotasAlumnosGen_Result, so
        /// copying between the two classes needs explicit casts.
        /// </summary>
        public int PesoCriterio { get; set; }
        public int PesoUnidad { get; set; }
        public string TipoCriterioID { get; set; }
        public string DescripcionTipoCriterio { get; set; }
        /// <summary>
        /// OrdenTipoCriterio is a string, so sorting by it orders as text: for example, "10" comes
        /// before "2".
        /// </summary>
        public string OrdenTipoCriterio { get; set; }
        public int PesoTipoCriterio { get; set; }
        public int CantidadCriterios { get; set; }

        #endregion

        #region Campos - Información adicional

        public string TituloModulo { get; set; }
        public string GrupoAlumno { get; set; }
        public Nullable<System.DateTime> PeriodoInicio { get; set; }
        public Nullable<System.DateTime> PeriodoFin { get; set; }
        public string Condicion { get; set; }
        public Nullable<int> DocenteID { get; set; }

        #endregion
    }
}
