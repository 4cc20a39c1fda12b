/*
 * Describes one study-plan offering: its curricular plan, period, program, cycle, shift, section
 * and branch, its dates and hours, and its enrolment limits. DataAnnotations attributes set the
 * input rules, so a validator run over an instance reports their messages. The class itself never
 * checks them. The navigation properties at the end, for the carrera, the detail rows and the
 * payment templates, are not created by the constructor, so they stay null until something assigns
 * them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace PeldeZa
{
    public class ENTPlanEstudios
    {
        public ENTPlanEstudios()
        {
        }

        public Int32 PlanEstudiosID { get; set; }
        public Int16 PensunID { get; set; }
        public String TipoPlanEstdID { get; set; }
        /// <summary>
        /// The required keys are nullable so that an unselected value stays null and fails
        /// [Required]. A plain Int16 would default to 0, and [Required] would always pass it.
        /// </summary>
        [Required(ErrorMessage = "Debe seleccionar un Diseño Curricular")]
        public Int16? PlanCurricularID { get; set; }
        [Required(ErrorMessage = "Debe seleccionar un Periodo")]
        public Int16? PeriodoID { get; set; }
        [Required(ErrorMessage = "Debe seleccionar un Programa Académico")]
        public Int16? CarreraID { get; set; }
        [Required(ErrorMessage = "Debe seleccionar un Ciclo")]
        public Byte? SemestreID { get; set; }
        [Required(ErrorMessage = "Debe seleccionar un Turno")]
        public Byte? TurnoID { get; set; }
        /// <summary>
        /// On a string, [Required] rejects an empty value as well as null, because it does not
        /// allow empty strings by default.
        /// </summary>
        [Required(ErrorMessage = "Debe seleccionar una Sección")]
        public String SeccionID { get; set; }
        public DateTime? FechaInicio { get; set; }
        public DateTime? FechaFin { get; set; }
        public DateTime? FechaTopeIns { get; set; }
        public DateTime? FechaCierreGrupo { get; set; }
        public Int16 CantHoras { get; set; }
        public Int16 CantModulos { get; set; }
        public Int16 CantTiempo { get; set; }
        public String TipoTiempo { get; set; }
        /// <summary>
        /// A Byte cannot go above 255, so the range that really applies is 2 to 255, and an unset
        /// value of 0 fails. The attributes do not compare this limit with CantidadMinimaAlumnos.
        /// </summary>
        [Range(2, 2147483647, ErrorMessage = "La cantidad máxima debe ser mayor a uno")]
        public Byte CantidadMaximaAlumnos { get; set; }
        /// <summary>
        /// The range that applies is 1 to 255, so the default value of 0 fails.
        /// </summary>
        [Range(1, 2147483647, ErrorMessage = "La cantidad minima debe ser uno")]
        public Byte CantidadMinimaAlumnos { get; set; }
        public String AliasSeccion { get; set; }
        public Decimal Creditos { get; set; }
        public DateTime FechaAlta { get; set; }
        public DateTime FechaUltMod { get; set; }
        public String UsuarioAltaID { get; set; }
        public String UsuarioModID { get; set; }
        [Required(ErrorMessage = "Debe Seleccionar una Sede")]
        public Int16? SucursalID { get; set; }
        public String EmpresaID { get; set; }      
        public String TipoGestionID { get; set; }

        
        /* relaciones*/

        // relacion con la tabla carrera
        public ENTCarrera Carrera { get; set; }

        // relacion con la tabla plan de estudios detalle
        public List<ENTPlanEstudiosDetalle> PlanEstudiosDetalle { get; set; }

        // relacion con la tabla plantilla de plan de pago
        public List<ENTPlantillaPlanPagoPlanEstudios> PlantillaPlanPagoPlanEstudios { get; set; }
    }
}
