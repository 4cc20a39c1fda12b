namespace PeldeZa
{
    public class uspGetRegistroEntradaSalidaXFecha
    {
    	/// <summary>
    	/// Covers any kind of person, told apart by TipoPersona. SucursalID is short, so values
    	/// above 32767 do not fit.
    	/// </summary>
    	public int RegistroEntradaSalidaID { get; set; }
    	public string TipoPersona { get; set; }
        public string UsuarioID { get; set; }
        public System.DateTime Fecha { get; set; }
        public System.DateTime HoraEntrada { get; set; }
        public System.DateTime HoraSalida { get; set; }
        public short SucursalID { get; set; }
        public string NombresPersona { get; set; }
        public string TipoCondicionID { get; set; }
        public string EstadoID { get; set; }
        public string Comentario { get; set; }
        
    }
}
