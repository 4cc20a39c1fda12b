using System;

namespace PeldeZa
{
    /// <summary>
    /// Attendance row for one user on one date, with up to three entry/exit pairs, a break window
    /// and overtime. All DateTime members default to DateTime.MinValue when unset, since none are
    /// nullable.
    /// </summary>
    public class ENTGetRegistroEntradaSalidaXFechaUsuario_Result
    {

        /// <summary>
        /// Gets or sets RegistroEntradaSalidaID.
        /// </summary>
        public int RegistroEntradaSalidaID { get; set; }
        /// <summary>
        /// Gets or sets UsuarioID.
        /// </summary>
        public string UsuarioID { get; set; }
        /// <summary>
        /// Gets or sets TipoUsuario.
        /// </summary>
        public string TipoUsuario { get; set; }
        /// <summary>
        /// Gets or sets Fecha.
        /// </summary>
        public DateTime Fecha { get; set; }
        /// <summary>
        /// Gets or sets HoraEntrada.
        /// </summary>
        public DateTime HoraEntrada { get; set; }
        /// <summary>
        /// Gets or sets HoraSalida.
        /// </summary>
        public DateTime HoraSalida { get; set; }
        /// <summary>
        /// Gets or sets Comentario.
        /// </summary>
        public string Comentario { get; set; }


        /// <summary>
        /// Gets or sets Temperatura.
        /// </summary>
        public decimal Temperatura { get; set; }
        /// <summary>
        /// Gets or sets EstadoID.
        /// </summary>
        public string EstadoID { get; set; }
        /// <summary>
        /// Gets or sets PersonalID.
        /// </summary>
        public int PersonalID { get; set; }
        /// <summary>
        /// Gets or sets CargoID.
        /// </summary>
        public short CargoID { get; set; }
        /// <summary>
        /// Gets or sets NombresPersonal.
        /// </summary>
        public string NombresPersonal { get; set; }
        /// <summary>
        /// Gets or sets NombreCargo.
        /// </summary>
        public string NombreCargo { get; set; }

        /// <summary>
        /// Range parameters carried on the row itself, not filled from the record's own date.
        /// </summary>
        public DateTime ParamFechaInicio { get; set; }
        public DateTime ParamFechaFin { get; set; }

        public string NombreMesAnio { get; set; }

        private int _MesAnio;
        /// <summary>
        /// Always rebuilt from Fecha on read, so a value set here is overwritten. Month is not
        /// zero-padded: March 2024 gives "3"+"2024" = 32024, November 2024 gives 112024, so keys
        /// sort by month first and are not ordered by time.
        /// </summary>
        public int MesAnio {
            get
            {
                string cadena = Fecha.Month.ToString() + Fecha.Year.ToString();
                _MesAnio = Convert.ToInt32(cadena);

                return _MesAnio;
            }
            set { _MesAnio = value; }
        }

        public string NombreEmpresa { get; set; }
        public string RUC { get; set; }

        public DateTime HoraEntrada2 { get; set; }
        public DateTime HoraSalida2 { get; set; }
        public DateTime HoraEntrada3 { get; set; }
        public DateTime HoraSalida3 { get; set; }
        public DateTime HoraInicioRefrigerio { get; set; }
        public DateTime HoraFinRefrigerio { get; set; }
        /// <summary>
        /// Overtime is held as a DateTime, so only its time-of-day part carries the amount.
        /// </summary>
        public DateTime TotalHorasExtras { get; set; }
    }
}
