/*
 * Records one revision step of a tramite: the tramite it belongs to, the person in charge, the
 * revision and derivacion timestamps, an annotation text, a status code, and branch, company and
 * audit fields. All properties are plain pass-through storage with no logic. The object only
 * carries values between whatever code loads and saves it.
 */
using System;

namespace PeldeZa
{
    public class ENTTramiteRevision
    {
        #region "Definicion de Campo"
        private System.Int32 _TramiteRevisionID;
        private System.Int32 _TramiteID;
        /// <summary>
        /// PersonaIDEncargada is an Int32 and cannot be null. An unassigned revision reads 0 here.
        /// </summary>
        private System.Int32 _PersonaIDEncargada;
        /// <summary>
        /// Both timestamps are non-nullable DateTime. A step that has not yet been derived still
        /// shows DateTime.MinValue in FechaHoraDerivacion, and nothing checks that it falls after
        /// FechaHoraRevision.
        /// </summary>
        private System.DateTime _FechaHoraRevision;
        private System.DateTime _FechaHoraDerivacion;
        private System.String _DescripcionAnotacion;
        /// <summary>
        /// EstadoTramiteID is a free string with no allowed set enforced. Its value is not copied
        /// to or from the tramite's own EstadoTramiteID by this class.
        /// </summary>
        private System.String _EstadoTramiteID;
        private System.Int16 _SucursalID;
        private System.String _EmpresaID;
        private System.DateTime _FechaAlta;
        private System.DateTime _FechaUltMod;
        private System.Int32 _UsuarioAltaID;
        private System.Int32 _UsuarioModID;
        #endregion

        #region "Definicion de Propiedad"
        public System.Int32 TramiteRevisionID
        {
            get { return _TramiteRevisionID; }
            set { _TramiteRevisionID = value; }
        }
        public System.Int32 TramiteID
        {
            get { return _TramiteID; }
            set { _TramiteID = value; }
        }
        public System.Int32 PersonaIDEncargada
        {
            get { return _PersonaIDEncargada; }
            set { _PersonaIDEncargada = value; }
        }
        public System.DateTime FechaHoraRevision
        {
            get { return _FechaHoraRevision; }
            set { _FechaHoraRevision = value; }
        }
        public System.DateTime FechaHoraDerivacion
        {
            get { return _FechaHoraDerivacion; }
            set { _FechaHoraDerivacion = value; }
        }
        public System.String DescripcionAnotacion
        {
            get { return _DescripcionAnotacion; }
            set { _DescripcionAnotacion = value; }
        }
        public System.String EstadoTramiteID
        {
            get { return _EstadoTramiteID; }
            set { _EstadoTramiteID = value; }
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
        #endregion
        /// <summary>
        /// The constructor assigns nothing, so every field starts at its type default until set.
        /// </summary>
        public ENTTramiteRevision()
        {
        }
    }
}
