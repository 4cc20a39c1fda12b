/*
 * Collects study-plan, period, career, section, shift and duration values plus a PlantillaID in
 * one object of settable properties. It has no methods or checks, so nothing requires FechaInicio
 * to come before FechaFin or keeps CantidadAlumnos non-negative. Any such rule has to live in the
 * code that fills or reads the object.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace PeldeZa
{
    public class uspGetPlantillaPlanPagoPlanEstudios
    {
        public int PlanEstudiosID { get; set; }
        public short PensunID { get; set; }
        public short PlanCurricularID { get; set; }
        public string TipoPlanEstdID { get; set; }
        public short PeriodoID { get; set; }
        public string NombrePeriodo { get; set; }
        public short CarreraID { get; set; }
        public string NombreCarrera { get; set; }
        public string TipoCarreraID { get; set; }
        public string TipoGestionID { get; set; }
        public string DescripcionTipoGestion { get; set; }
        /// <summary>
        /// SemestreID and TurnoID are bytes, so each fits in 0 to 255.
        /// </summary>
        public byte SemestreID { get; set; }
        public string SeccionID { get; set; }
        public byte TurnoID { get; set; }
        /// <summary>
        /// These three dates are nullable, so callers must check HasValue before reading Value,
        /// which throws InvalidOperationException when the date is null.
        /// </summary>
        public Nullable<System.DateTime> FechaInicio { get; set; }
        public Nullable<System.DateTime> FechaFin { get; set; }
        public Nullable<System.DateTime> FechaCierreGrupo { get; set; }
        /// <summary>
        /// This is a short, so the count can be negative and tops out at 32767.
        /// </summary>
        public short CantidadAlumnos { get; set; }
        public short SucursalID { get; set; }
        public short CantHoras { get; set; }
        public short CantTiempo { get; set; }
        public short CantModulos { get; set; }
        public string TipoTiempo { get; set; }
        public string AliasSeccion { get; set; }
        public string TipoPlanID { get; set; }
        public string NombreTurno { get; set; }
        public string DescriTipoDuracion { get; set; }
        public string Titulo { get; set; }
        public string NroResolucion { get; set; }
        public string NombrePlanCurricular { get; set; }
        public string UsuarioCreador { get; set; }
        public string DescriTipoCarrera { get; set; }
        public int PlantillaID { get; set; }
    }
}
