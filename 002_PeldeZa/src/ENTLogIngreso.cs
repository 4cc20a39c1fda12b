/*
 * Carries one record's values as a plain mutable object whose properties pass values straight to
 * private fields with no checks or defaults beyond the type defaults.
 */
using System;

namespace PeldeZa {
    public class ENTLogIngreso {
        private int _LogIngresoID;
        /// <summary>
        /// UsuarioID is a string here, unlike the int user keys in ENTLeccion, so the two can't be
        /// exchanged without conversion.
        /// </summary>
        private string _UsuarioID;
        private string _AplicacionID;
        private string _ProcesoID;
        private DateTime _FechaIngreso;
        /// <summary>
        /// DateTime is a value type, so an unset FechaSalida reads as DateTime.MinValue rather than
        /// null; nothing here requires it to come after FechaIngreso.
        /// </summary>
        private DateTime _FechaSalida;
        private string _TerminalID;
        private string _VersionAplicacion;
        private short _SucursalID;
        private string _EmpresaID;

        public ENTLogIngreso() {
        }

        public int LogIngresoID {
            get { return _LogIngresoID; }
            set { _LogIngresoID = value; }
        }

        public string UsuarioID {
            get { return _UsuarioID; }
            set { _UsuarioID = value; }
        }

        public string AplicacionID {
            get { return _AplicacionID; }
            set { _AplicacionID = value; }
        }

        public string ProcesoID {
            get { return _ProcesoID; }
            set { _ProcesoID = value; }
        }

        public DateTime FechaIngreso {
            get { return _FechaIngreso; }
            set { _FechaIngreso = value; }
        }

        public DateTime FechaSalida {
            get { return _FechaSalida; }
            set { _FechaSalida = value; }
        }

        public string TerminalID {
            get { return _TerminalID; }
            set { _TerminalID = value; }
        }

        public string VersionAplicacion {
            get { return _VersionAplicacion; }
            set { _VersionAplicacion = value; }
        }

        public short SucursalID {
            get { return _SucursalID; }
            set { _SucursalID = value; }
        }

        public string EmpresaID {
            get { return _EmpresaID; }
            set { _EmpresaID = value; }
        }
    }
}
