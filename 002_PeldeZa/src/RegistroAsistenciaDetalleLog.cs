/*
 * Holds the same per-alumno fields as RegistroAsistenciaDetalle, minus UsuarioModID and TramiteID,
 * plus an Accion string. It has no navigation properties.
 */
using System;

namespace PeldeZa
{
    public class RegistroAsistenciaDetalleLog
    {
        public RegistroAsistenciaDetalleLog()
        {

        }

		#region Metodos Propiedad
		public int RegistroAsistenciaDetalleID { get; set; }
		public int RegistroAsistenciaID { get; set; }
		public int AlumnoID { get; set; }
		public string HorasAsistidas { get; set; }
		public string DescripcionJustificacion { get; set; }
        /// <summary>
        /// Accion is free text, and no set of allowed values is enforced here.
        /// </summary>
        public string Accion { get; set; }
		public DateTime FechaAlta { get; set; }
		public DateTime FechaUltMod { get; set; }
		public string UsuarioAltaID { get; set; }
		public short SucursalID { get; set; }
		public string EmpresaID { get; set; }
        #endregion

        #region Propiedades Navegacion


        #endregion
    }
}
