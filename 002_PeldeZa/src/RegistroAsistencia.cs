/*
 * Holds one RegistroAsistencia record as plain settable properties, plus a Personal reference and
 * a list of RegistroAsistenciaDetalle rows. No property checks its value, so keys, audit users and
 * dates are kept exactly as assigned.
 */
using System;
using System.Collections.Generic;

namespace PeldeZa
{
    public class RegistroAsistencia
    {
        public RegistroAsistencia()
        {
            // Starting the list empty lets callers add or loop over rows right after construction
            // without a null check, though the setter can still replace it with null.
            this.RegistroAsistenciaDetalle = new List<RegistroAsistenciaDetalle>();
        }
		
		#region Metodos Propiedad
		public int RegistroAsistenciaID { get; set; }
		public short PeriodoID { get; set; }
		public int DocenteID { get; set; }
		public byte SemestreID { get; set; }
		public short CarreraID { get; set; }
		public short MateriaID { get; set; }
		public byte TurnoID { get; set; }
		public string SeccionID { get; set; }
		public byte UnidadID { get; set; }
		public DateTime FechaSesion { get; set; }
		/// <summary>
		/// HorasDictadas is a string, so any numeric meaning is left to the code that reads or
		/// writes it.
		/// </summary>
		public string HorasDictadas { get; set; }
		public string Desarrollo { get; set; }
		public DateTime FechaAlta { get; set; }
		public DateTime FechaUltMod { get; set; }
		public string UsuarioAltaID { get; set; }
		public string UsuarioModID { get; set; }
		public string TipoDesarrolloID { get; set; }
		public string TipoFechaID { get; set; }
		public DateTime FechaHoraMarcacionDocente { get; set; }
		public DateTime FechaHoraCierreSesion { get; set; }
		public string TipoIngresoID { get; set; }
		public short SucursalID { get; set; }
		public string EmpresaID { get; set; }
        #endregion

        #region Propiedades Navegacion
        public Personal Personal { get; set; }
        public List<RegistroAsistenciaDetalle> RegistroAsistenciaDetalle { get; set; }
        #endregion

    }
}
