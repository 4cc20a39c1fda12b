/*
 * Carries only user, date, state and temperature, a subset of the entry and exit fields, with no
 * logic.
 */
namespace PeldeZa
{
    using System;
    
    
    public class uspGetRegistroEntradaSalidaXFechaUsuarioAgrupado
    {
        public string UsuarioID { get; set; }
        public System.DateTime Fecha { get; set; }
        public string EstadoID { get; set; }
        public decimal Temperatura { get; set; }
    }
}
