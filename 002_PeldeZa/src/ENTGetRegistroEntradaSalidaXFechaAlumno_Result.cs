/*
 * Carries one entry/exit record with its key, user key and type, date, entry and exit times,
 * comment, state, student key and a staff name. The properties only store what they are given.
 */
namespace PeldeZa
{
    using System;
    
    public  class ENTGetRegistroEntradaSalidaXFechaAlumno_Result
    {
        private int _RegistroEntradaSalidaID; public int RegistroEntradaSalidaID { get => _RegistroEntradaSalidaID; set => _RegistroEntradaSalidaID = value; }
        /// <summary>
        /// The user key is a string, while the student key further down is an int.
        /// </summary>
        private string _UsuarioID; public string UsuarioID { get => _UsuarioID; set => _UsuarioID = value; }
        private string _TipoUsuario; public string TipoUsuario { get => _TipoUsuario; set => _TipoUsuario = value; }
        private  System.DateTime _Fecha; public System.DateTime Fecha { get => _Fecha; set => _Fecha = value; }
        /// <summary>
        /// Non-nullable times read as DateTime.MinValue when unset.
        /// </summary>
        private System.DateTime _HoraEntrada; public System.DateTime HoraEntrada { get => _HoraEntrada; set => _HoraEntrada = value; }
        private System.DateTime _HoraSalida; public System.DateTime HoraSalida { get => _HoraSalida; set => _HoraSalida = value; }
        private  string _Comentario; public string Comentario { get => _Comentario; set => _Comentario = value; }
        private string _EstadoID; public string EstadoID { get => _EstadoID; set => _EstadoID = value; }
        
        /// <summary>
        /// Defaults to 0 when unset, which cannot be told apart from a stored 0.
        /// </summary>
        private int _AlumnoID; public int AlumnoID { get => _AlumnoID; set => _AlumnoID = value; }
        private string _NombresPersonal; public string NombresPersonal { get => _NombresPersonal; set => _NombresPersonal = value; }
    }
}
