/*
 * Holds one set of values in a mutable object with twenty private fields. Each field is read and
 * written unchanged through a matching public property, and there is no validation, derivation or
 * cross-field check. A caller builds an instance with the empty constructor and then assigns
 * properties in any order. Any field left unassigned keeps its type default: 0 for TramiteID and
 * null for every other field.
 */
namespace TalreNia
{
    using System;
    
    #pragma warning disable 1591
    
    public class uspGetTramiteXAlumnoID_Result
    {
        /// <summary>
        /// The only field that cannot hold null, so a fresh instance reports TramiteID 0, and that
        /// looks the same as an explicit 0.
        /// </summary>
        private int _tramiteID;
        private System.Nullable<int> _alumnoID;
        private string _tipoDocumentoID;
        private string _tipoOrigenID;
        private string _serieDoc;
        private System.Nullable<int> _numeroDoc;
        /// <summary>
        /// Kept apart from SerieDoc and NumeroDoc and never built from them, so changing either of
        /// those leaves this string exactly as it was.
        /// </summary>
        private string _nroDocumento;
        private string _motivoID;
        /// <summary>
        /// FechaTramite and FechaConclusion are independent nullable values, and nothing rejects a
        /// conclusion date earlier than the tramite date.
        /// </summary>
        private System.Nullable<System.DateTime> _fechaTramite;
        private System.Nullable<System.DateTime> _fechaConclusion;
        private string _observacion;
        /// <summary>
        /// A plain string with no allowed set of values checked here, so any text, an empty string
        /// or null is accepted.
        /// </summary>
        private string _aprobadoDenegado;
        private string _estadoTramiteID;
        private System.Nullable<int> _matriculaID;
        private System.Nullable<int> _ingresoID;
        /// <summary>
        /// Like the other nullable ints here, null and 0 are distinct states, so a check for null
        /// will not catch an assigned 0.
        /// </summary>
        private System.Nullable<int> _personalIDAprobatoria;
        private System.Nullable<int> _declaracionPagoID;
        private string _observacionGeneral;
        /// <summary>
        /// A nullable short, so it holds -32768 to 32767 or null. An int value needs an explicit
        /// cast before it can be assigned.
        /// </summary>
        private System.Nullable<short> _sucursalID;
        private string _descriMotivoTramite;
    
        /// <summary>
        /// Assigns nothing, so every field starts at its default until a caller sets it.
        /// </summary>
        public uspGetTramiteXAlumnoID_Result()
        {
        }

        public int TramiteID
        {
            get { return _tramiteID; }
            set { _tramiteID = value; }
        }
        public System.Nullable<int> AlumnoID
        {
            get { return _alumnoID; }
            set { _alumnoID = value; }
        }
        public string TipoDocumentoID
        {
            get { return _tipoDocumentoID; }
            set { _tipoDocumentoID = value; }
        }
        public string TipoOrigenID
        {
            get { return _tipoOrigenID; }
            set { _tipoOrigenID = value; }
        }
        public string SerieDoc
        {
            get { return _serieDoc; }
            set { _serieDoc = value; }
        }
        public System.Nullable<int> NumeroDoc
        {
            get { return _numeroDoc; }
            set { _numeroDoc = value; }
        }
        public string NroDocumento
        {
            get { return _nroDocumento; }
            set { _nroDocumento = value; }
        }
        public string MotivoID
        {
            get { return _motivoID; }
            set { _motivoID = value; }
        }
        public System.Nullable<System.DateTime> FechaTramite
        {
            get { return _fechaTramite; }
            set { _fechaTramite = value; }
        }
        public System.Nullable<System.DateTime> FechaConclusion
        {
            get { return _fechaConclusion; }
            set { _fechaConclusion = value; }
        }
        public string Observacion
        {
            get { return _observacion; }
            set { _observacion = value; }
        }
        public string AprobadoDenegado
        {
            get { return _aprobadoDenegado; }
            set { _aprobadoDenegado = value; }
        }
        public string EstadoTramiteID
        {
            get { return _estadoTramiteID; }
            set { _estadoTramiteID = value; }
        }
        public System.Nullable<int> MatriculaID
        {
            get { return _matriculaID; }
            set { _matriculaID = value; }
        }
        public System.Nullable<int> IngresoID
        {
            get { return _ingresoID; }
            set { _ingresoID = value; }
        }
        public System.Nullable<int> PersonalIDAprobatoria
        {
            get { return _personalIDAprobatoria; }
            set { _personalIDAprobatoria = value; }
        }
        public System.Nullable<int> DeclaracionPagoID
        {
            get { return _declaracionPagoID; }
            set { _declaracionPagoID = value; }
        }
        public string ObservacionGeneral
        {
            get { return _observacionGeneral; }
            set { _observacionGeneral = value; }
        }
        public System.Nullable<short> SucursalID
        {
            get { return _sucursalID; }
            set { _sucursalID = value; }
        }
        public string DescriMotivoTramite
        {
            get { return _descriMotivoTramite; }
            set { _descriMotivoTramite = value; }
        }
    }
}
