/*
 * Holds one RegistroAsistenciaDetalle row as settable properties with an Alumno reference. The
 * empty constructor leaves Alumno and every string null.
 */
using System;

namespace PeldeZa
{
    public class RegistroAsistenciaDetalle
    {
        public RegistroAsistenciaDetalle()
        {

        }

		#region Metodos Propiedad
		public int RegistroAsistenciaDetalleID { get; set; }
		/// <summary>
		/// This has the same int type as the RegistroAsistencia key, but nothing here keeps it in
		/// step with a parent's list.
		/// </summary>
		public int RegistroAsistenciaID { get; set; }
		public int AlumnoID { get; set; }
		public string HorasAsistidas { get; set; }
		public string DescripcionJustificacion { get; set; }
		public DateTime FechaAlta { get; set; }
		public DateTime FechaUltMod { get; set; }
		public string UsuarioAltaID { get; set; }
		public string UsuarioModID { get; set; }
		public int TramiteID { get; set; }
		public short SucursalID { get; set; }
		public string EmpresaID { get; set; }

        #endregion

        #region Propiedades Navegacion

        public Alumno Alumno { get; set; }

        #endregion
    }
}
