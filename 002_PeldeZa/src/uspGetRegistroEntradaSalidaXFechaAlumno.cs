namespace PeldeZa
{
    public class uspGetRegistroEntradaSalidaXFechaAlumno
    {
    	/// <summary>
    	/// Keyed by the string UsuarioID but also carries the int AlumnoID. Lookups may use either,
    	/// so both must be filled.
    	/// </summary>
    	public int RegistroEntradaSalidaID { get; set; }
        public string UsuarioID { get; set; }
        public string TipoUsuario { get; set; }
        public System.DateTime Fecha { get; set; }
        public System.DateTime HoraEntrada { get; set; }
        public System.DateTime HoraSalida { get; set; }
        public string Comentario { get; set; }
        public string EstadoID { get; set; }
        public int AlumnoID { get; set; }
        public string NombresPersonal { get; set; }
        
    }
}
