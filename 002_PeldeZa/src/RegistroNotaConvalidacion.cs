/*
 * Holds one RegistroNotaConvalidacion record as settable properties, with no navigation properties
 * and no checks on any value.
 */
using System;

namespace PeldeZa
{
    public class RegistroNotaConvalidacion
    {

        public RegistroNotaConvalidacion()
        {
            
        }
		
		#region Metodos Propiedad
		public int RegistroNotasConvalidacionID { get; set; }
		public short PeriodoID { get; set; }
		public byte SemestreID { get; set; }
		public short CarreraID { get; set; }
		public short MateriaID { get; set; }
		public int AlumnoID { get; set; }
		/// <summary>
		/// Nota is a decimal with no range enforced here, so any limits must come from the code
		/// that sets it.
		/// </summary>
		public decimal Nota { get; set; }
		public DateTime FechaNota { get; set; }
		public string Observaciones { get; set; }
		public DateTime FechaAlta { get; set; }
		public DateTime FechaUltMod { get; set; }
		public string UsuarioAltaID { get; set; }
		public string UsuarioModID { get; set; }
		public byte TurnoID { get; set; }
		public string SeccionID { get; set; }
		public int MatriculaDetalleID { get; set; }
		public short SucursalID { get; set; }
		public string EmpresaID { get; set; }
        #endregion

    }
}
