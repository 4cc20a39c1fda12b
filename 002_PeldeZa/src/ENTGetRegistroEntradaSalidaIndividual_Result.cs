/*
 * Carries one attendance-style record for a single student, with the date, day name, scheduled and
 * actual times, minutes, delay text, remark and a string state. Properties are plain pass-throughs
 * to private fields, so it holds values without checking or deriving any of them.
 */
namespace PeldeZa
{
    using System;
    
    public class ENTGetRegistroEntradaSalidaIndividual_Result
    {
        private int _RegistroEntradaSalidaID; public int RegistroEntradaSalidaID { get => _RegistroEntradaSalidaID; set => _RegistroEntradaSalidaID = value; }
        private int _AlumnoID; public int AlumnoID { get => _AlumnoID; set => _AlumnoID = value; }
        private string _CodigoAlumno; public string CodigoAlumno { get => _CodigoAlumno; set => _CodigoAlumno = value; }
        private string _NombresAlumno; public string NombresAlumno { get => _NombresAlumno; set => _NombresAlumno = value; }
        
        /// <summary>
        /// A non-nullable DateTime defaults to DateTime.MinValue when left unset.
        /// </summary>
        private System.DateTime _Fecha; public System.DateTime Fecha { get => _Fecha; set => _Fecha = value; }
        private string _NombreDia; public string NombreDia { get => _NombreDia; set => _NombreDia = value; }

        /// <summary>
        /// The scheduled times are plain strings, so their format is whatever the code that fills
        /// them supplies.
        /// </summary>
        private  string _HoraInicio; public string HoraInicio { get => _HoraInicio; set => _HoraInicio = value; }
        private string _HoraFin; public string HoraFin { get => _HoraFin; set => _HoraFin = value; }
        /// <summary>
        /// These times are non-nullable DateTime values, so a missing time reads as
        /// DateTime.MinValue instead of null.
        /// </summary>
        private  System.DateTime _HoraEntrada; public System.DateTime HoraEntrada { get => _HoraEntrada; set => _HoraEntrada = value; }
        private System.DateTime _HoraSalida; public System.DateTime HoraSalida { get => _HoraSalida; set => _HoraSalida = value; }

        /// <summary>
        /// String counterparts of the two times above; nothing in the class keeps them in step with
        /// the DateTime values.
        /// </summary>
        private string _HoraEntrada1; public string HoraEntrada1 { get => _HoraEntrada1; set => _HoraEntrada1 = value; }
        private string _HoraSalida1; public string HoraSalida1 { get => _HoraSalida1; set => _HoraSalida1 = value; }

        /// <summary>
        /// Int count that defaults to 0 and has no link to the time fields.
        /// </summary>
        private int _Minutos; public int Minutos { get => _Minutos; set => _Minutos = value; }
        private string _Tardanza; public string Tardanza { get => _Tardanza; set => _Tardanza = value; }
        private string _Observacion; public string Observacion { get => _Observacion; set => _Observacion = value; }
        
        /// <summary>
        /// The state is kept as text, not as a number.
        /// </summary>
        private  string _EstadoID; public string EstadoID { get => _EstadoID; set => _EstadoID = value; }
    }
}
