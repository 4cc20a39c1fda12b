/*
 * Carries a user key, optional entry and exit times, delay text and a state string, all as plain
 * get/set properties.
 */
namespace PeldeZa
{
    using System;
    
    public class ENTGetRegistroEntradaSalidaPorGrupo_Result
    {
        private string _UsuarioID; public string UsuarioID { get => _UsuarioID; set => _UsuarioID = value; }
        /// <summary>
        /// Nullable times can hold null, unlike the non-nullable DateTime fields in the other
        /// entry/exit classes.
        /// </summary>
        private Nullable<System.DateTime> _HoraEntrada; public Nullable<System.DateTime> HoraEntrada { get => _HoraEntrada; set => _HoraEntrada = value; }
        private Nullable<System.DateTime> _HoraSalida; public Nullable<System.DateTime> HoraSalida { get => _HoraSalida; set => _HoraSalida = value; }
        private  string _Tardanza; public string Tardanza { get => _Tardanza; set => _Tardanza = value; }
        private  string _EstadoID; public string EstadoID { get => _EstadoID; set => _EstadoID = value; }
    }
}
