/*
 * Groups nine values under matching properties, each a direct read and write of its own backing
 * field with no validation or link between them, so nothing stops HoraSalida from being earlier
 * than HoraEntrada.
 */
namespace PeldeZa
{
    using System;

    public class uspRegistroEntradaSalidaInsert
    {
        private int _RegistroEntradaSalidaID;
        /// <summary>
        /// This string, TipoUsuario and EstadoID stay null until assigned.
        /// </summary>
        private string _UsuarioID;
        private string _TipoUsuario;
        private DateTime _Fecha;
        private decimal _Temperatura;
        /// <summary>
        /// DateTime fields left unset read DateTime.MinValue, not an empty value.
        /// </summary>
        private DateTime _HoraEntrada;
        private DateTime _HoraSalida;
        /// <summary>
        /// As a short, SucursalID holds only values from -32768 to 32767.
        /// </summary>
        private short _SucursalID;
        private string _EstadoID;

        public uspRegistroEntradaSalidaInsert()
        {

        }

        public int RegistroEntradaSalidaID { get => _RegistroEntradaSalidaID; set => _RegistroEntradaSalidaID = value; }
        public string UsuarioID { get => _UsuarioID; set => _UsuarioID = value; }
        public string TipoUsuario { get => _TipoUsuario; set => _TipoUsuario = value; }
        public DateTime Fecha { get => _Fecha; set => _Fecha = value; }
        public decimal Temperatura { get => _Temperatura; set => _Temperatura = value; }
        public DateTime HoraEntrada { get => _HoraEntrada; set => _HoraEntrada = value; }
        public DateTime HoraSalida { get => _HoraSalida; set => _HoraSalida = value; }
        public short SucursalID { get => _SucursalID; set => _SucursalID = value; }
        public string EstadoID { get => _EstadoID; set => _EstadoID = value; }
    }
}
