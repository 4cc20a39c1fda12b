/*
 * Holds one RegistroNota record as settable properties, together with a PlanEstudiosDetalle
 * reference and four child lists: CriterioNota, RegistroNotaDetalleGen, Quiz and Tarea. Values are
 * kept as assigned, with no checks.
 */
using System;
using System.Collections.Generic;

namespace PeldeZa
{
    public class RegistroNota
    {
        public RegistroNota()
        {
            // The four lists start empty so callers can add to them at once. PlanEstudiosDetalle
            // is not set here and stays null until assigned.
            this.CriterioNota = new List<CriterioNota>();
            this.RegistroNotaDetalleGen = new List<RegistroNotaDetalleGen>();
            this.Quiz = new List<Quiz>();
            this.Tarea = new List<Tarea>();
        }
        
		#region Metodos Propiedad
		public int RegistroNotasID { get; set; }
		public short PeriodoID { get; set; }
		public short CarreraID { get; set; }
		public byte SemestreID { get; set; }
		public short MateriaID { get; set; }
		public byte TurnoID { get; set; }
		public string SeccionID { get; set; }
		public int DocenteID { get; set; }
		public byte UnidadID { get; set; }
		public int PlanEstudiosID { get; set; }
		public int PlanEstudiosDetalleID { get; set; }
		public DateTime FechaAlta { get; set; }
		public DateTime FechaUltMod { get; set; }
		public string UsuarioAltaID { get; set; }
		public string UsuarioModID { get; set; }
		/// <summary>
		/// PesoUnidad is a byte, so it only holds 0 to 255.
		/// </summary>
		public byte PesoUnidad { get; set; }
		public string DescripcionUnidad { get; set; }
		/// <summary>
		/// Unlike the other dates, FechaInicio and FechaFin may be null, which keeps an unset value
		/// apart from DateTime.MinValue.
		/// </summary>
		public Nullable<DateTime> FechaInicio { get; set; }
		public Nullable<DateTime> FechaFin { get; set; }
		public short SucursalID { get; set; }
		public string EmpresaID { get; set; }
        #endregion

        #region Propiedades Navegacion

        public PlanEstudiosDetalle PlanEstudiosDetalle { get; set; }
        public List<CriterioNota> CriterioNota { get; set; }
        public List<RegistroNotaDetalleGen> RegistroNotaDetalleGen { get; set; }
        public List<Quiz> Quiz { get; set; }
        public List<Tarea> Tarea { get; set; }
        #endregion
    }
}
