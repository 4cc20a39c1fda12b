/*
 * Holds one row of detailed student grade data as settable properties with no logic of its own.
 * The region headers group the values into grade record, student grade, criterion, criterion
 * detail, criterion type and extra descriptive fields.
 */
using System;

namespace TalreNia
{
    /// <summary>
    /// Obtiene las notas detalladas de alumnos con información de criterios de evaluación
    /// </summary>
    public class uspGetNotasAlumnosGen_Result
    {
        #region Campos - RegistroNotas

        /// <summary>
        /// This is one of the few non-nullable members, so if it is never assigned it reads as 0
        /// rather than null.
        /// </summary>
        public int RegistroNotasID { get; set; }
        public Nullable<short> PeriodoID { get; set; }
        public Nullable<int> DocenteID { get; set; }
        public Nullable<byte> SemestreID { get; set; }
        public Nullable<short> CarreraID { get; set; }
        public Nullable<short> MateriaID { get; set; }
        public Nullable<byte> TurnoID { get; set; }
        public string SeccionID { get; set; }
        /// <summary>
        /// The weights here are bytes, so only 0 to 255 fit. The same weights are int in
        /// uspGetNotasAlumnosXCompetencias_Result.
        /// </summary>
        public Nullable<byte> PesoUnidad { get; set; }
        public string DescripcionUnidad { get; set; }

        #endregion

        #region Campos - RegistroNotasDetalle

        public Nullable<int> AlumnoID { get; set; }
        /// <summary>
        /// Two separate nullable grades are kept side by side, and nothing in this class derives
        /// one from the other.
        /// </summary>
        public Nullable<decimal> NotaCargada { get; set; }
        public Nullable<decimal> NotaCalculada { get; set; }

        #endregion

        #region Campos - Criterio

        public string DescripcionCriterio { get; set; }
        public Nullable<byte> PesoCriterio { get; set; }
        public Nullable<byte> OrdenID { get; set; }

        #endregion

        #region Campos - RegistroNotasDetalleCriterio

        public int RegistroNotasDetalleID { get; set; }
        public Nullable<int> CriterioID { get; set; }
        /// <summary>
        /// Unlike the other identifiers in this region, UnidadID is a non-nullable byte and reads 0
        /// when unset.
        /// </summary>
        public byte UnidadID { get; set; }

        #endregion

        #region Campos - TipoCriterio

        public string TipoCriterioID { get; set; }
        public Nullable<byte> PesoTipoCriterio { get; set; }

        #endregion

        #region Campos adicionales

        public Nullable<int> CantidadCriterios { get; set; }
        public string TituloModulo { get; set; }
        public string NombresAlumno { get; set; }
        /// <summary>
        /// The dates are nullable, so callers must handle null before formatting or comparing them.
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
        public Nullable<decimal> CreditosMateria { get; set; }

        #endregion
    }
}
