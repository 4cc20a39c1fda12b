/*
 * Holds the values of one record as mutable properties backed by private fields, plus an object
 * reference to an Alumno. Callers create it with the parameterless constructor and fill each
 * property by assignment. Nothing is checked or derived, so every field keeps its type default (0,
 * null, false or DateTime.MinValue) until it is set. AlumnoID and the Alumno reference are stored
 * separately, and this class does not keep them in step.
 */
using System;

namespace PeldeZa
{
    public class AlumnoCarreraDocumento
    {
        #region Campos
        private int _AlumnoCarreraDocumentoID;
        private int _MatriculaID;
        private int _AlumnoID;
        private short _CarreraID;
        private short _DocumentoID;
        /// <summary>
        /// A byte holds 0 to 255, and an int cast into it in an unchecked context wraps, so 300 is
        /// stored as 44.
        /// </summary>
        private byte _Cantidad;
        private string _TipoReEnt;
        /// <summary>
        /// Nullable, so an unset date stays null. FechaAlta and FechaUltMod are non-nullable and
        /// default to DateTime.MinValue instead.
        /// </summary>
        private DateTime? _FechaRecEnt;
        private string _Observacion;
        private DateTime _FechaAlta;
        private DateTime _FechaUltMod;
        /// <summary>
        /// Stored as string here, while AlumnoCertificado and AlumnoEmpresa store the same-named
        /// user fields as int, so values copied between these classes need a conversion.
        /// </summary>
        private string _UsuarioAltaID;
        private string _UsuarioModID;
        private short _SucursalID;
        private string _EmpresaID;
        #endregion
        #region Constructor
        public AlumnoCarreraDocumento() { }
        #endregion
        #region Propiedades
        public int AlumnoCarreraDocumentoID
        {
            get { return _AlumnoCarreraDocumentoID; }
            set { _AlumnoCarreraDocumentoID = value; }
        }
        public int MatriculaID
        {
            get { return _MatriculaID; }
            set { _MatriculaID = value; }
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
        public short DocumentoID
        {
            get { return _DocumentoID; }
            set { _DocumentoID = value; }
        }
        public byte Cantidad
        {
            get { return _Cantidad; }
            set { _Cantidad = value; }
        }
        public string TipoReEnt
        {
            get { return _TipoReEnt; }
            set { _TipoReEnt = value; }
        }
        public DateTime? FechaRecEnt
        {
            get { return _FechaRecEnt; }
            set { _FechaRecEnt = value; }
        }
        public string Observacion
        {
            get { return _Observacion; }
            set { _Observacion = value; }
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
        public string UsuarioAltaID
        {
            get { return _UsuarioAltaID; }
            set { _UsuarioAltaID = value; }
        }
        public string UsuarioModID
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
        /// Assigning this reference does not change AlumnoID, and setting AlumnoID does not load or
        /// clear it. Callers must keep both consistent themselves.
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
