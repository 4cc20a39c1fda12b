/*
 * Plain mutable data holder whose properties read and write private fields directly, with no
 * checks. The empty constructor sets nothing, so numbers start at zero, the flag at false, strings
 * at null and both dates at DateTime.MinValue until a caller assigns them.
 */
using System;

namespace PeldeZa
{
    public class TasaEducativaTipo
    {
        private short _TasaEducativaTipoID;
        private string _Descripcion;
        /// <summary>
        /// Held as a short, so only whole numbers from -32768 to 32767 fit.
        /// </summary>
        private short _CuentaID;
        private bool _Editable;
        private string _EstadoID;
        private DateTime _FechaAlta;
        private DateTime _FechaUltMod;
        private int _UsuarioAltaID;
        private int _UsuarioModID;
        private string _EmpresaID;

        public TasaEducativaTipo()
        {
        }

        public short TasaEducativaTipoID { get => _TasaEducativaTipoID; set => _TasaEducativaTipoID = value; }
        public string Descripcion { get => _Descripcion; set => _Descripcion = value; }
        public short CuentaID { get => _CuentaID; set => _CuentaID = value; }
        public bool Editable { get => _Editable; set => _Editable = value; }
        public string EstadoID { get => _EstadoID; set => _EstadoID = value; }
        public DateTime FechaAlta { get => _FechaAlta; set => _FechaAlta = value; }
        public DateTime FechaUltMod { get => _FechaUltMod; set => _FechaUltMod = value; }
        public int UsuarioAltaID { get => _UsuarioAltaID; set => _UsuarioAltaID = value; }
        public int UsuarioModID { get => _UsuarioModID; set => _UsuarioModID = value; }
        public string EmpresaID { get => _EmpresaID; set => _EmpresaID = value; }

    }
}
