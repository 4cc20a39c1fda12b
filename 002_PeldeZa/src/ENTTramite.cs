/*
 * Carries one tramite row as a flat, mutable set of values: identifiers that point to other
 * records, document numbering, dates, status codes and audit stamps. Each property reads and
 * writes its own backing field with no validation, conversion or derived value. Any consistency
 * between fields is left to the code that fills and reads the object. An unset field keeps the CLR
 * default: null for strings, 0 for the numeric IDs and DateTime.MinValue for the dates.
 */
using System;

namespace PeldeZa
{
    public class ENTTramite
    {
        #region "Definicion de Campo"
        private System.Int32 _TramiteID;
        private System.Int32 _AlumnoID;
        private System.String _TipoDocumentoID;
        private System.String _TipoOrigenID;
        /// <summary>
        /// SerieDoc and NumeroDoc are stored apart from NroDocumento, and nothing here builds one
        /// from the others. Whoever fills the object must keep the three consistent. For example,
        /// setting SerieDoc and NumeroDoc leaves NroDocumento null.
        /// </summary>
        private System.String _SerieDoc;
        private System.Int32 _NumeroDoc;
        private System.String _NroDocumento;
        private System.String _MotivoID;
        /// <summary>
        /// FechaTramite and FechaConclusion are non-nullable. A record with no conclusion yet reads
        /// DateTime.MinValue rather than null, so any "not concluded" check has to compare against
        /// that value.
        /// </summary>
        private System.DateTime _FechaTramite;
        private System.DateTime _FechaConclusion;
        private System.String _Observacion;
        /// <summary>
        /// AprobadoDenegado and EstadoTramiteID are free strings. No set of allowed codes is
        /// enforced here, so any value, including null or empty, is accepted.
        /// </summary>
        private System.String _AprobadoDenegado;
        private System.String _EstadoTramiteID;
        /// <summary>
        /// These Int32 links default to 0 when unassigned. A caller testing for "no matricula", "no
        /// ingreso" and so on must treat 0 as absent, because the type cannot hold null.
        /// </summary>
        private System.Int32 _MatriculaID;
        private System.Int32 _IngresoID;
        private System.Int32 _DeclaracionPagoID;
        private System.Int32 _PersonalIDAprobatoria;
        private System.Int32 _UltimoTramiteRevisionID;
        private System.String _ObservacionGeneral;
        private System.String _NroResolucion;
        /// <summary>
        /// The audit dates are plain settable values and are not stamped automatically. They stay
        /// at DateTime.MinValue unless the caller assigns them.
        /// </summary>
        private System.DateTime _FechaAlta;
        private System.DateTime _FechaUltMod;
        /// <summary>
        /// Here the audit user IDs are strings, while the sibling entities in this namespace store
        /// the same-named fields as Int32. Mapping code must convert accordingly.
        /// </summary>
        private System.String _UsuarioAltaID;
        private System.String _UsuarioModID;
        /// <summary>
        /// SucursalID is an Int16, so values beyond 32767 cannot be stored and would fail or wrap
        /// wherever they are converted into it.
        /// </summary>
        private System.Int16 _SucursalID;
        private System.String _EmpresaID;
        #endregion

        #region "Definicion de Propiedad"
        public System.Int32 TramiteID
        {
            get { return _TramiteID; }
            set { _TramiteID = value; }
        }
        public System.Int32 AlumnoID
        {
            get { return _AlumnoID; }
            set { _AlumnoID = value; }
        }
        public System.String TipoDocumentoID
        {
            get { return _TipoDocumentoID; }
            set { _TipoDocumentoID = value; }
        }
        public System.String TipoOrigenID
        {
            get { return _TipoOrigenID; }
            set { _TipoOrigenID = value; }
        }
        public System.String SerieDoc
        {
            get { return _SerieDoc; }
            set { _SerieDoc = value; }
        }
        public System.Int32 NumeroDoc
        {
            get { return _NumeroDoc; }
            set { _NumeroDoc = value; }
        }
        public System.String NroDocumento
        {
            get { return _NroDocumento; }
            set { _NroDocumento = value; }
        }
        public System.String MotivoID
        {
            get { return _MotivoID; }
            set { _MotivoID = value; }
        }
        public System.DateTime FechaTramite
        {
            get { return _FechaTramite; }
            set { _FechaTramite = value; }
        }
        public System.DateTime FechaConclusion
        {
            get { return _FechaConclusion; }
            set { _FechaConclusion = value; }
        }
        public System.String Observacion
        {
            get { return _Observacion; }
            set { _Observacion = value; }
        }
        public System.String AprobadoDenegado
        {
            get { return _AprobadoDenegado; }
            set { _AprobadoDenegado = value; }
        }
        public System.String EstadoTramiteID
        {
            get { return _EstadoTramiteID; }
            set { _EstadoTramiteID = value; }
        }
        public System.Int32 MatriculaID
        {
            get { return _MatriculaID; }
            set { _MatriculaID = value; }
        }
        public System.Int32 IngresoID
        {
            get { return _IngresoID; }
            set { _IngresoID = value; }
        }
        public System.Int32 DeclaracionPagoID
        {
            get { return _DeclaracionPagoID; }
            set { _DeclaracionPagoID = value; }
        }
        public System.Int32 PersonalIDAprobatoria
        {
            get { return _PersonalIDAprobatoria; }
            set { _PersonalIDAprobatoria = value; }
        }
        public System.Int32 UltimoTramiteRevisionID
        {
            get { return _UltimoTramiteRevisionID; }
            set { _UltimoTramiteRevisionID = value; }
        }
        public System.String ObservacionGeneral
        {
            get { return _ObservacionGeneral; }
            set { _ObservacionGeneral = value; }
        }
        public System.String NroResolucion
        {
            get { return _NroResolucion; }
            set { _NroResolucion = value; }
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
        public System.String UsuarioAltaID
        {
            get { return _UsuarioAltaID; }
            set { _UsuarioAltaID = value; }
        }
        public System.String UsuarioModID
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
        /// The empty constructor sets nothing, so a new instance starts entirely at the type
        /// defaults listed above until each property is assigned.
        /// </summary>
        public ENTTramite()
        {

        }
    }
}
