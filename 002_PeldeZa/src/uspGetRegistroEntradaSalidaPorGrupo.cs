namespace PeldeZa
{
    public class uspGetRegistroEntradaSalidaPorGrupo
    {
        /// <summary>
        /// UsuarioID is a string here, while students elsewhere use an int AlumnoID.
        /// </summary>
        public string UsuarioID { get; set; }
        
        public System.DateTime HoraEntrada { get; set; }
        
        public System.DateTime HoraSalida { get; set; }

        public string Tardanza { get; set; }
        
        public string EstadoID { get; set; }
    }
}
