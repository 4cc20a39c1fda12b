/*
 * Carries one record's values as a plain mutable object. The public parameterless constructor
 * leaves every field at its type default. Each property reads or writes its private backing field
 * with no checks, conversion or side effects. Callers fill it by setting properties one at a time,
 * so any required value or ordering between values has to be enforced outside this class. The
 * numeric keys use mixed widths (int, short, byte), and that width decides the range each one can
 * carry.
 */
using System;

namespace PeldeZa {
    public class ENTLeccion {
        private int _LeccionID;
        private short _PensunID;
        private int _PlanEstudiosID;
        private short _PeriodoID;
        private short _CarreraID;
        private byte _SemestreID;
        private short _MateriaID;
        private byte _TurnoID;
        private string _SeccionID;
        private int _DocenteID;
        private short _OrdenID;
        private string _TituloLeccion;
        private string _ArchivoLeccion;
        private string _ExtensionArchivo;
        private bool _BancoLeccion;
        private string _EstadoID;
        private DateTime _FechaAlta;
        private DateTime _FechaUltMod;
        private int _UsuarioAltaID;
        private int _UsuarioModID;
        private string _EmpresaID;

        /// <summary>
        /// Sets nothing. Until assigned, the numbers are 0, BancoLeccion is false, the strings are
        /// null and both DateTime properties read DateTime.MinValue.
        /// </summary>
        public ENTLeccion() {
        }

        public int LeccionID {
            get { return _LeccionID; }
            set { _LeccionID = value; }
        }

        public short PensunID {
            get { return _PensunID; }
            set { _PensunID = value; }
        }

        public int PlanEstudiosID {
            get { return _PlanEstudiosID; }
            set { _PlanEstudiosID = value; }
        }

        public short PeriodoID {
            get { return _PeriodoID; }
            set { _PeriodoID = value; }
        }

        public short CarreraID {
            get { return _CarreraID; }
            set { _CarreraID = value; }
        }

        /// <summary>
        /// byte limits this to 0 through 255, and an unchecked cast from a larger int wraps, so
        /// (byte)300 stores 44.
        /// </summary>
        public byte SemestreID {
            get { return _SemestreID; }
            set { _SemestreID = value; }
        }

        public short MateriaID {
            get { return _MateriaID; }
            set { _MateriaID = value; }
        }

        public byte TurnoID {
            get { return _TurnoID; }
            set { _TurnoID = value; }
        }

        public string SeccionID {
            get { return _SeccionID; }
            set { _SeccionID = value; }
        }

        public int DocenteID {
            get { return _DocenteID; }
            set { _DocenteID = value; }
        }

        /// <summary>
        /// short holds -32768 through 32767, and nothing here rejects 0 or negative values, so
        /// callers must keep any ordering rule themselves.
        /// </summary>
        public short OrdenID {
            get { return _OrdenID; }
            set { _OrdenID = value; }
        }

        public string TituloLeccion {
            get { return _TituloLeccion; }
            set { _TituloLeccion = value; }
        }

        /// <summary>
        /// The file name and its extension live in two independent strings; nothing joins, trims or
        /// checks one against the other.
        /// </summary>
        public string ArchivoLeccion {
            get { return _ArchivoLeccion; }
            set { _ArchivoLeccion = value; }
        }

        public string ExtensionArchivo {
            get { return _ExtensionArchivo; }
            set { _ExtensionArchivo = value; }
        }

        public bool BancoLeccion {
            get { return _BancoLeccion; }
            set { _BancoLeccion = value; }
        }

        public string EstadoID {
            get { return _EstadoID; }
            set { _EstadoID = value; }
        }

        public DateTime FechaAlta {
            get { return _FechaAlta; }
            set { _FechaAlta = value; }
        }

        public DateTime FechaUltMod {
            get { return _FechaUltMod; }
            set { _FechaUltMod = value; }
        }

        /// <summary>
        /// The user keys are int here, while ENTMateria and ENTMaterial type the same-named
        /// properties as string, so copying between them needs a conversion.
        /// </summary>
        public int UsuarioAltaID {
            get { return _UsuarioAltaID; }
            set { _UsuarioAltaID = value; }
        }

        public int UsuarioModID {
            get { return _UsuarioModID; }
            set { _UsuarioModID = value; }
        }

        public string EmpresaID {
            get { return _EmpresaID; }
            set { _EmpresaID = value; }
        }
    }
}
