/*
 * Carries one grouped entry and exit value set as four public properties; Fecha and Temperatura
 * accept null.
 */
using System;

namespace TalreNia
{
    public class uspGetRegistroEntradaSalidaXFechaUsuarioAgrupado_Result
    {
        public string UsuarioID { get; set; }		
    	public Nullable<DateTime> Fecha { get; set; }		
    	public string EstadoID { get; set; }		
    	public Nullable<decimal> Temperatura { get; set; }
    }
}
