/*
 * Carries a user key, a date, a state string and a decimal temperature, as plain get/set
 * properties.
 */
namespace PeldeZa
{
    using System;

    public class ENTGetRegistroEntradaSalidaXFechaUsuarioAgrupado_Result
    {
        private string _UsuarioID; public string UsuarioID { get => _UsuarioID; set => _UsuarioID = value; }
        private System.DateTime _Fecha; public System.DateTime Fecha { get => _Fecha; set => _Fecha = value; }
        private  string _EstadoID; public string EstadoID { get => _EstadoID; set => _EstadoID = value; }
        /// <summary>
        /// Decimal value defaulting to 0, with no range enforced.
        /// </summary>
        private decimal _Temperatura; public decimal Temperatura { get => _Temperatura; set => _Temperatura = value; }
      
    }
}
