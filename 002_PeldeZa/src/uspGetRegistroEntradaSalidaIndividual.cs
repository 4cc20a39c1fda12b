namespace PeldeZa
{
    public class uspGetRegistroEntradaSalidaIndividual
    {
    	public int RegistroEntradaSalidaID { get; set; }

        public int AlumnoID { get; set; }

        public string CodigoAlumno { get; set; }

        public string NombresAlumno { get; set; }

        public System.DateTime Fecha { get; set; }

        public string NombreDia { get; set; }

        public string HoraInicio { get; set; }

        public string HoraFin { get; set; }

        /// <summary>
        /// These DateTime properties are not nullable, so an unset one reads as DateTime.MinValue
        /// rather than null.
        /// </summary>
        public System.DateTime HoraEntrada { get; set; }

        public System.DateTime HoraSalida { get; set; }

        public string HoraEntrada1 { get; set; }

        public string HoraSalida1 { get; set; }

        public int Minutos { get; set; }

        public string Tardanza { get; set; }

        public string Observacion { get; set; }

        public string EstadoID { get; set; }
    }
}
