/*
 * Holds one entry and exit record as a settable property bag with no logic: user and user type, a
 * date with entry and exit times, a temperature, a state code, and staff and position details.
 */
namespace PeldeZa
{
    using System;
    
    
    public class uspGetRegistroEntradaSalidaXFechaUsuario
    {
        public int RegistroEntradaSalidaID { get; set; }
        public string UsuarioID { get; set; }
        public string TipoUsuario { get; set; }
        public System.DateTime Fecha { get; set; }
        /// <summary>
        /// Entry and exit times are non-nullable, so a record with no exit still holds a value,
        /// DateTime.MinValue if never set.
        /// </summary>
        public System.DateTime HoraEntrada { get; set; }
        public System.DateTime HoraSalida { get; set; }
        public string Comentario { get; set; }
        public decimal Temperatura { get; set; }
        public string EstadoID { get; set; }
        public int PersonalID { get; set; }
        public short CargoID { get; set; }
        public string NombresPersonal { get; set; }
        public string NombreCargo { get; set; }
    }
}
