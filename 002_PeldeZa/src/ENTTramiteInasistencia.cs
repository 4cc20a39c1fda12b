/*
 * Records a single absence entry tied to a tramite, a matricula and an alumno, with an optional
 * date, a description, a status code and audit values. Every property is a direct get/set over its
 * own field. The only nullable value is the date, so every other unset field reads as 0, null or
 * DateTime.MinValue by type.
 */
using System;

namespace PeldeZa
{
    public class ENTTramiteInasistencia
    {
        #region "Definicion de Campo"
        private System.Int32 _TramiteInasistenciaID;
        private System.Int32 _TramiteID;
        private System.Int32 _MatriculaID;
        private System.Int32 _AlumnoID;
        /// <summary>
        /// Fecha is Nullable&lt;DateTime&gt;, so an entry can exist with no date at all. Readers
        /// must check HasValue before using .Value, or the access throws InvalidOperationException.
        /// </summary>
        private System.Nullable<System.DateTime> _Fecha;
        private System.String _Descripcion;
        /// <summary>
        /// EstadoID is an unchecked string code, and any value, including null, is accepted.
        /// </summary>
        private System.String _EstadoID;
        private System.DateTime _FechaAlta;
        private System.DateTime _FechaUltMod;
        /// <summary>
        /// Unlike ENTTramite, the audit user IDs are Int32 here. An unset value reads as 0.
        /// </summary>
        private System.Int32 _UsuarioAltaID;
        private System.Int32 _UsuarioModID;
        private System.Int16 _SucursalID;
        private System.String _EmpresaID;
        #endregion

        #region "Definicion de Propiedad"
        public System.Int32 TramiteInasistenciaID
        {
            get { return _TramiteInasistenciaID; }
            set { _TramiteInasistenciaID = value; }
        }
        public System.Int32 TramiteID
        {
            get { return _TramiteID; }
            set { _TramiteID = value; }
        }
        public System.Int32 MatriculaID
        {
            get { return _MatriculaID; }
            set { _MatriculaID = value; }
        }
        public System.Int32 AlumnoID
        {
            get { return _AlumnoID; }
            set { _AlumnoID = value; }
        }
        public System.Nullable<System.DateTime> Fecha
        {
            get { return _Fecha; }
            set { _Fecha = value; }
        }
        public System.String Descripcion
        {
            get { return _Descripcion; }
            set { _Descripcion = value; }
        }
        public System.String EstadoID
        {
            get { return _EstadoID; }
            set { _EstadoID = value; }
        }
        public System.DateTime FechaAlta
        {
            get { return _FechaAlta; }
            set { _FechaAlta = value; }
        }
        public System.DateTime FechaUltMod
        {
            get { return _FechaUltMod; }
            set { _FechaUltMod = value; }
        }
        public System.Int32 UsuarioAltaID
        {
            get { return _UsuarioAltaID; }
            set { _UsuarioAltaID = value; }
        }
        public System.Int32 UsuarioModID
        {
            get { return _UsuarioModID; }
            set { _UsuarioModID = value; }
        }
        public System.Int16 SucursalID
        {
            get { return _SucursalID; }
            set { _SucursalID = value; }
        }
        public System.String EmpresaID
        {
            get { return _EmpresaID; }
            set { _EmpresaID = value; }
        }
        #endregion
        /// <summary>
        /// Nothing is initialised, so FechaAlta and FechaUltMod start at DateTime.MinValue and
        /// Fecha starts null.
        /// </summary>
        public ENTTramiteInasistencia()
        {
        }
    }
}
