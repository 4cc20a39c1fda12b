/*
 * Mutable get/set holder with no logic. It pairs plan, period, career, subject, shift, section and
 * teacher ids with their display names and date limits. Six date fields are nullable, so a missing
 * date stays null, while HoraInicio and HoraFin are not nullable.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace PeldeZa
{
    public class uspGetProgramacionCurricularDocente
    {
        public int PlanEstudiosID { get; set; }

        public string TipoPlanEstdID { get; set; }

        public short PeriodoID { get; set; }

        public string NombrePeriodo { get; set; }

        public short CarreraID { get; set; }

        public string NombreCarrera { get; set; }

        /// <summary>
        /// MateriaID and PensunID are short, so they are limited to -32768 to 32767, while
        /// PlanEstudiosID and DocenteID are int.
        /// </summary>
        public short MateriaID { get; set; }

        public string NombreMateria { get; set; }

        public byte SemestreID { get; set; }

        public string Titulo { get; set; }

        public byte TurnoID { get; set; }

        public short PensunID { get; set; }

        public string NombreTurno { get; set; }

        public string SeccionID { get; set; }

        public string AliasSeccion { get; set; }

        public int DocenteID { get; set; }

        public Nullable<System.DateTime> FechaIniSubsa { get; set; }

        public Nullable<System.DateTime> FechaFinSubsa { get; set; }

        public string NombreDocente { get; set; }

        /// <summary>
        /// HoraInicio and HoraFin are non-nullable DateTime, so leaving them unset gives
        /// DateTime.MinValue instead of null.
        /// </summary>
        public System.DateTime HoraInicio { get; set; }

        public System.DateTime HoraFin { get; set; }

        public Nullable<System.DateTime> FechaInicio { get; set; }

        public Nullable<System.DateTime> FechaFin { get; set; }

        public Nullable<System.DateTime> FechaTopeIns { get; set; }

        public Nullable<System.DateTime> FechaCierreGrupo { get; set; }
    }
}
