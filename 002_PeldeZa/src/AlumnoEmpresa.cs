/*
 * Holds one record's values as mutable properties backed by private fields, plus an Alumno
 * reference. It is built with the parameterless constructor and filled by assignment. Nothing is
 * validated or derived: the two bool flags start false, the two nullable dates start null, and
 * FechaAlta and FechaUltMod start at DateTime.MinValue. The user fields are int while EmpresaID is
 * string, a mix that matches neither AlumnoCertificado nor AlumnoCarreraDocumento.
 */
using System;
using System.Data.Linq;

namespace PeldeZa
{
    public class AlumnoEmpresa
    {
        #region Campos
        private int _AlumnoEmpresaID;
        private int _ProveedorClienteID;
        private int _AlumnoID;
        private short _CarreraID;
        /// <summary>
        /// Both flags are plain bools that default to false, so an unset flag reads the same as an
        /// explicit false.
        /// </summary>
        private bool _PracticanteSiNo;
        private bool _TrabajaEnSuRamoSiNo;
        private string _CargoAlumno;
        private string _NombreContacto;
        private string _CargoContacto;
        private string _TelefonoContacto;
        private string _NombreGerenteGeneral;
        /// <summary>
        /// Nullable. The class does not require FechaSalida to be later than FechaIngreso, nor
        /// MotivoSalida to be filled when FechaSalida is set.
        /// </summary>
        private DateTime? _FechaIngreso;
        private DateTime? _FechaSalida;
        private string _MotivoSalida;
        private string _Observaciones;
        /// <summary>
        /// A free string with no check against any fixed set of values.
        /// </summary>
        private string _EstadoID;
        private DateTime _FechaAlta;
        private DateTime _FechaUltMod;
        /// <summary>
        /// The user fields are int here, while EmpresaID below is string.
        /// </summary>
        private int _UsuarioAltaID;
        private int _UsuarioModID;
        private short _SucursalID;
        private string _EmpresaID;
        #endregion
        #region Constructor
        public AlumnoEmpresa() { }
        #endregion
        #region Propiedades
        public int AlumnoEmpresaID
        {
            get { return _AlumnoEmpresaID; }
            set { _AlumnoEmpresaID = value; }
        }
        public int ProveedorClienteID
        {
            get { return _ProveedorClienteID; }
            set { _ProveedorClienteID = value; }
        }
        public int AlumnoID
        {
            get { return _AlumnoID; }
            set { _AlumnoID = value; }
        }
        public short CarreraID
        {
            get { return _CarreraID; }
            set { _CarreraID = value; }
        }
        public bool PracticanteSiNo
        {
            get { return _PracticanteSiNo; }
            set { _PracticanteSiNo = value; }
        }
        public bool TrabajaEnSuRamoSiNo
        {
            get { return _TrabajaEnSuRamoSiNo; }
            set { _TrabajaEnSuRamoSiNo = value; }
        }
        public string CargoAlumno
        {
            get { return _CargoAlumno; }
            set { _CargoAlumno = value; }
        }
        public string NombreContacto
        {
            get { return _NombreContacto; }
            set { _NombreContacto = value; }
        }
        public string CargoContacto
        {
            get { return _CargoContacto; }
            set { _CargoContacto = value; }
        }
        public string TelefonoContacto
        {
            get { return _TelefonoContacto; }
            set { _TelefonoContacto = value; }
        }
        public string NombreGerenteGeneral
        {
            get { return _NombreGerenteGeneral; }
            set { _NombreGerenteGeneral = value; }
        }
        public DateTime? FechaIngreso
        {
            get { return _FechaIngreso; }
            set { _FechaIngreso = value; }
        }
        public DateTime? FechaSalida
        {
            get { return _FechaSalida; }
            set { _FechaSalida = value; }
        }
        public string MotivoSalida
        {
            get { return _MotivoSalida; }
            set { _MotivoSalida = value; }
        }
        public string Observaciones
        {
            get { return _Observaciones; }
            set { _Observaciones = value; }
        }
        public string EstadoID
        {
            get { return _EstadoID; }
            set { _EstadoID = value; }
        }
        public DateTime FechaAlta
        {
            get { return _FechaAlta; }
            set { _FechaAlta = value; }
        }
        public DateTime FechaUltMod
        {
            get { return _FechaUltMod; }
            set { _FechaUltMod = value; }
        }
        public int UsuarioAltaID
        {
            get { return _UsuarioAltaID; }
            set { _UsuarioAltaID = value; }
        }
        public int UsuarioModID
        {
            get { return _UsuarioModID; }
            set { _UsuarioModID = value; }
        }
        public short SucursalID
        {
            get { return _SucursalID; }
            set { _SucursalID = value; }
        }
        public string EmpresaID
        {
            get { return _EmpresaID; }
            set { _EmpresaID = value; }
        }
        #endregion

        #region Relaciones
        private Alumno _Alumno;

        /// <summary>
        /// Independent of AlumnoID: assigning one leaves the other as it was.
        /// </summary>
        public Alumno Alumno
        {
            get
            {
                return _Alumno;
            }
            set
            {
                _Alumno = value;
            }
        }
        #endregion
    }
}
