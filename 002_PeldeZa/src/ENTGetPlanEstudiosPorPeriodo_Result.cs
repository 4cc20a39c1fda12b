/*
 * Holds one record of plan, period, career, section, subject and teacher values as settable
 * auto-properties with no logic of its own. Six of them carry DataAnnotations Required attributes,
 * so a validator such as Validator.TryValidateObject reports their Spanish messages, while the
 * other properties are never checked by these attributes.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.CompilerServices;

namespace PeldeZa
{
    public class ENTGetPlanEstudiosPorPeriodo_Result
    {
        public string InformacionGeneral { get; set; }
        public bool Seleccionado { get; set; }
        public int PlanEstudiosID { get; set; }
        public int PlanEstudiosDetalleID { get; set; }
        public Int16 PensunID { get; set; }
        public Int16 PlanCurricularID { get; set; }
        public string TipoPlanEstdID { get; set; }
        public Int16 PeriodoID { get; set; }
        public string NombrePeriodo { get; set; }
        public Int16 CarreraID { get; set; }
        public string NombreCarrera { get; set; }
        public string TipoCarreraID { get; set; }
        public string TipoGestionID { get; set; }
        public string DescripcionTipoGestion { get; set; }
        public Byte SemestreID { get; set; }
        public string SeccionID { get; set; }
        public Byte TurnoID { get; set; }

        /// <summary>
        /// Nullable so that an unset date is null, which Required rejects; FechaFin and
        /// FechaCierreGrupo below work the same way, and no order between the three dates is
        /// enforced here.
        /// </summary>
        [Required(ErrorMessage = "La fecha de inicio no puede quedar vacía")]
        public DateTime? FechaInicio { get; set; }

        [Required(ErrorMessage = "La fecha de término no puede quedar vacía")]
        public DateTime? FechaFin { get; set; }

        [Required(ErrorMessage = "La fecha de cierre no puede quedar vacía")]
        public DateTime? FechaCierreGrupo { get; set; }

        /// <summary>
        /// A non-nullable Int16 always holds a value, 0 when never set, and Required accepts any
        /// value it holds, so this attribute by itself never rejects a count; the type limits it to
        /// -32768..32767.
        /// </summary>
        [Required(ErrorMessage = "Digite la cantidad máxima de alumnos en la sección")]
        public Int16 CantidadMaximaAlumnos { get; set; }

        [Required(ErrorMessage = "Digite la cantidad mínima de alumnos en la sección")]
        public Int16 CantidadMinimaAlumnos { get; set; }

        public Int16 SucursalID { get; set; }
        public Int16 CantHoras { get; set; }
        public Int16 CantTiempo { get; set; }
        public Int16 CantModulos { get; set; }
        public string TipoTiempo { get; set; }

        /// <summary>
        /// Under its default settings Required on a string rejects null, empty and whitespace-only
        /// text such as "  ".
        /// </summary>
        [Required(ErrorMessage = "El Alias no puede quedar vacío")]
        public string AliasSeccion { get; set; }
        public string TipoPlanID { get; set; }
        public string NombreTurno { get; set; }
        public string DescriTipoDuracion { get; set; }
        public string Titulo { get; set; }
        public int MateriaID { get; set; }
        public string NombreMateria { get; set; }
        public int DocenteID { get; set; }
        public string NombresCompletosDocente { get; set; }
        public string NroResolucion { get; set; }
        public string NombrePlanCurricular { get; set; }
        public string UsuarioCreador { get; set; }
        public string DescriTipoCarrera { get; set; }
        public bool FinalizadoSN { get; set; }
        public bool SoloEnPlanEstudios { get; set; }
    }
}
