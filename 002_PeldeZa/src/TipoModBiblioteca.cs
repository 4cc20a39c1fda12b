/*
 * Plain data holder whose properties pass values straight to private fields, with no checks. The
 * user fields are strings here, so they start as null, while the two dates start at
 * DateTime.MinValue and the numeric IDs at zero until assigned.
 */
using System;

namespace PeldeZa
{
    public class TipoModBiblioteca
    {
        private int _TipoModBibliotecaID;
        private string _TipoID;
        private string _Nombre;
        private string _PaisOrigen;
        private string _Observacion;
        private DateTime _FechaAlta;
        private DateTime _FechaUltMod;
        /// <summary>
        /// Strings, so an unset user field reads as null rather than zero, and any text is
        /// accepted.
        /// </summary>
        private string _UsuarioAltaID;
        private string _UsuarioModID;
        private short _SucursalID;
        private string _EmpresaID;

        public TipoModBiblioteca()
        {
        }

        public int TipoModBibliotecaID { get => _TipoModBibliotecaID; set => _TipoModBibliotecaID = value; }
        public string TipoID { get => _TipoID; set => _TipoID = value; }
        public string Nombre { get => _Nombre; set => _Nombre = value; }
        public string PaisOrigen { get => _PaisOrigen; set => _PaisOrigen = value; }
        public string Observacion { get => _Observacion; set => _Observacion = value; }
        public DateTime FechaAlta { get => _FechaAlta; set => _FechaAlta = value; }
        public DateTime FechaUltMod { get => _FechaUltMod; set => _FechaUltMod = value; }
        public string UsuarioAltaID { get => _UsuarioAltaID; set => _UsuarioAltaID = value; }
        public string UsuarioModID { get => _UsuarioModID; set => _UsuarioModID = value; }
        public short SucursalID { get => _SucursalID; set => _SucursalID = value; }
        public string EmpresaID { get => _EmpresaID; set => _EmpresaID = value; }

    }
}
