/*
 * Holds one RegistroEntradaSalida record as settable properties, with no navigation properties and
 * no checks.
 */
using System;

namespace PeldeZa
{
    public class RegistroEntradaSalida
    {
        public RegistroEntradaSalida()
        {

        }

		#region Metodos Propiedad
		public int RegistroEntradaSalidaID { get; set; }
		public string UsuarioID { get; set; }
		public string TipoUsuario { get; set; }
		public DateTime Fecha { get; set; }
		/// <summary>
		/// Fecha, HoraEntrada and HoraSalida are all full DateTime values, so each holds both a
		/// date and a time, and any left unset reads as DateTime.MinValue.
		/// </summary>
		public DateTime HoraEntrada { get; set; }
		public DateTime HoraSalida { get; set; }
		public string Comentario { get; set; }
		public string EstadoID { get; set; }
		public int TramiteID { get; set; }
		public decimal Temperatura { get; set; }
		public short SucursalID { get; set; }
		public string EmpresaID { get; set; }
        #endregion

        #region Propiedades Navegacion


        #endregion
    }
}
