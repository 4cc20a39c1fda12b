using System;

namespace PeldeZa
{
    /// <summary>
    /// Entry/exit row per person and date, with branch and condition codes. Unlike the per-user
    /// record it has one entry/exit pair and no break, temperature or overtime members; unset times
    /// stay DateTime.MinValue.
    /// </summary>
    public class ENTGetRegistroEntradaSalidaXFecha_Result
    {

        /// <summary>
        /// Gets or sets RegistroEntradaSalidaID.
        /// </summary>
        public int RegistroEntradaSalidaID { get; set; }
        /// <summary>
        /// Gets or sets TipoPersona.
        /// </summary>
        public string TipoPersona { get; set; }
        /// <summary>
        /// Gets or sets UsuarioID.
        /// </summary>
        public string UsuarioID { get; set; }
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
        /// Gets or sets SucursalID.
        /// </summary>
        public short SucursalID { get; set; }
        /// <summary>
        /// Gets or sets NombresPersona.
        /// </summary>
        public string NombresPersona { get; set; }
        /// <summary>
        /// Gets or sets TipoCondicionID.
        /// </summary>
        public string TipoCondicionID { get; set; }
        /// <summary>
        /// Gets or sets EstadoID.
        /// </summary>
        public string EstadoID { get; set; }
        /// <summary>
        /// Gets or sets Comentario.
        /// </summary>
        public string Comentario { get; set; }
    }
}
