/*
 * Plain data holder whose properties pass values straight to private fields, with no checks. The
 * empty constructor creates nothing, so the Alumno reference starts null and is not tied to
 * AlumnoID. Ints start at zero, strings at null, and FechaAlta and FechaUltMod at
 * DateTime.MinValue.
 */
using System;

namespace PeldeZa
{
    public class TramiteInasistencia
    {
        private int _TramiteInasistenciaID;
        private int _TramiteID;
        private int _MatriculaID;
        private int _AlumnoID;
        /// <summary>
        /// Nullable, unlike the other two dates, so an unset value reads as null. Callers must
        /// check HasValue before reading Value, which throws InvalidOperationException when empty.
        /// </summary>
        private DateTime? _Fecha;
        private string _Descripcion;
        private string _EstadoID;
        private DateTime _FechaAlta;
        private DateTime _FechaUltMod;
        /// <summary>
        /// Ints here, so an unset user field reads as zero rather than null.
        /// </summary>
        private int _UsuarioAltaID;
        private int _UsuarioModID;
        private short _SucursalID;
        private string _EmpresaID;
        private Alumno _Alumno;

        public TramiteInasistencia()
        {
        }

        public int TramiteInasistenciaID { get => _TramiteInasistenciaID; set => _TramiteInasistenciaID = value; }
        public int TramiteID { get => _TramiteID; set => _TramiteID = value; }
        public int MatriculaID { get => _MatriculaID; set => _MatriculaID = value; }
        public int AlumnoID { get => _AlumnoID; set => _AlumnoID = value; }
        public DateTime? Fecha { get => _Fecha; set => _Fecha = value; }
        public string Descripcion { get => _Descripcion; set => _Descripcion = value; }
        public string EstadoID { get => _EstadoID; set => _EstadoID = value; }
        public DateTime FechaAlta { get => _FechaAlta; set => _FechaAlta = value; }
        public DateTime FechaUltMod { get => _FechaUltMod; set => _FechaUltMod = value; }
        public int UsuarioAltaID { get => _UsuarioAltaID; set => _UsuarioAltaID = value; }
        public int UsuarioModID { get => _UsuarioModID; set => _UsuarioModID = value; }
        public short SucursalID { get => _SucursalID; set => _SucursalID = value; }
        public string EmpresaID { get => _EmpresaID; set => _EmpresaID = value; }
        public Alumno Alumno { get => _Alumno; set => _Alumno = value; }


    }
}
