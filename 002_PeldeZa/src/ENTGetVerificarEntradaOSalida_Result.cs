/*
 * Plain data holder for one entry or exit record: user, date, temperature, times, status and
 * branch.
 */
using System;

namespace PeldeZa
{
    public class ENTGetVerificarEntradaOSalida_Result
    {
        public int RegistroEntradaSalidaID { get; set; }
        public string UsuarioID { get; set; }
        public string TipoUsuario { get; set; }
        public System.DateTime Fecha { get; set; }
        /// <summary>
        /// A decimal, so values keep exact fractional digits instead of binary floating-point
        /// rounding.
        /// </summary>
        public decimal Temperatura { get; set; }
        /// <summary>
        /// Both times are non-nullable, so a record with no exit yet still carries
        /// DateTime.MinValue in HoraSalida.
        /// </summary>
        public System.DateTime HoraEntrada { get; set; }
        public System.DateTime HoraSalida { get; set; }
        public string Comentario { get; set; }
        public string EstadoID { get; set; }
        public int TramiteID { get; set; }
        public short SucursalID { get; set; }
        public string EmpresaID { get; set; }
    }
}
