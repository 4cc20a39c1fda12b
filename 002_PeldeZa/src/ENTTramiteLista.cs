/*
 * Holds one row of a tramite listing: tramite data joined with the alumno's name parts and photo
 * information and the approving person's name parts. Most properties are simple pass-through
 * storage. Two getters compute their value on every read: NombresCompletosAlumno joins the three
 * alumno name parts, and DescriTipoDoc turns TipoDocumentoID into a label. Both getters write the
 * computed value back into their backing field as a side effect.
 */
using System;

namespace PeldeZa
{
    public class ENTTramiteLista
    {
        #region "Definicion de Campo"
        private System.Int32 _TramiteID;
        private System.String _Observacion;
        private System.String _MotivoID;
        private System.String _DescriMotivo;
        private System.String _TipoDocumentoID;
        private System.String _NroDocumento;
        private System.Int32 _AlumnoID;
        private System.String _ApellidoPaternoAlumno;
        private System.String _ApellidoMaternoAlumno;
        private System.String _NombresAlumno;
        /// <summary>
        /// FotoSN is a Boolean and defaults to false. An unset row is therefore indistinguishable
        /// from one explicitly marked false.
        /// </summary>
        private System.Boolean _FotoSN;
        private System.Int32 _PersonalIDAprobatoria;
        private System.String _ApellidoPaternoPersona;
        private System.String _ApellidoMaternoPersona;
        private System.String _NombresPersonal;
        /// <summary>
        /// RutaFotoAlumno is stored as given, and nothing here checks it against FotoSN or tests
        /// the path.
        /// </summary>
        private System.String _RutaFotoAlumno;
        /// <summary>
        /// This backing field is overwritten by each read of NombresCompletosAlumno, so it holds
        /// only the most recent result or value.
        /// </summary>
        private System.String _NombresCompletosAlumno;
        private System.DateTime _FechaTramite;
        private System.String _DescriTipoDoc;
        #endregion

        #region "Definicion de Propiedad"
        public System.Int32 TramiteID
        {
            get { return _TramiteID; }
            set { _TramiteID = value; }
        }
        public System.String Observacion
        {
            get { return _Observacion; }
            set { _Observacion = value; }
        }
        public System.String MotivoID
        {
            get { return _MotivoID; }
            set { _MotivoID = value; }
        }
        public System.String DescriMotivo
        {
            get { return _DescriMotivo; }
            set { _DescriMotivo = value; }
        }
        public System.String TipoDocumentoID
        {
            get { return _TipoDocumentoID; }
            set { _TipoDocumentoID = value; }
        }
        public System.String NroDocumento
        {
            get { return _NroDocumento; }
            set { _NroDocumento = value; }
        }
        public System.Int32 AlumnoID
        {
            get { return _AlumnoID; }
            set { _AlumnoID = value; }
        }
        public System.String ApellidoPaternoAlumno
        {
            get { return _ApellidoPaternoAlumno; }
            set { _ApellidoPaternoAlumno = value; }
        }
        public System.String ApellidoMaternoAlumno
        {
            get { return _ApellidoMaternoAlumno; }
            set { _ApellidoMaternoAlumno = value; }
        }
        public System.String NombresAlumno
        {
            get { return _NombresAlumno; }
            set { _NombresAlumno = value; }
        }
        public System.Boolean FotoSN
        {
            get { return _FotoSN; }
            set { _FotoSN = value; }
        }
        public System.Int32 PersonalIDAprobatoria
        {
            get { return _PersonalIDAprobatoria; }
            set { _PersonalIDAprobatoria = value; }
        }
        public System.String ApellidoPaternoPersona
        {
            get { return _ApellidoPaternoPersona; }
            set { _ApellidoPaternoPersona = value; }
        }
        public System.String ApellidoMaternoPersona
        {
            get { return _ApellidoMaternoPersona; }
            set { _ApellidoMaternoPersona = value; }
        }
        public System.String NombresPersonal
        {
            get { return _NombresPersonal; }
            set { _NombresPersonal = value; }
        }
        public System.String RutaFotoAlumno
        {
            get { return _RutaFotoAlumno; }
            set { _RutaFotoAlumno = value; }
        }
        public System.String NombresCompletosAlumno
        {
            get
            {
                // Each part is null-coalesced to "" before Trim, so a missing part cannot throw.
                // The two separating spaces are always added, even around empty parts. For
                // example, "Perez", null and " Ana " produce "Perez  Ana", with a double space.
                // All three parts null yield "  ".
                _NombresCompletosAlumno = Convert.ToString(ApellidoPaternoAlumno ?? "").Trim() + " " + Convert.ToString(ApellidoMaternoAlumno ?? "").Trim() + " " + Convert.ToString(NombresAlumno ?? "").Trim();
                return _NombresCompletosAlumno;
            }
            // A value set here is replaced on the very next read, because the getter rebuilds the
            // name from the three parts. To change what a reader sees, set the individual name
            // properties instead.
            set { _NombresCompletosAlumno = value; }
        }
        public System.DateTime FechaTramite
        {
            get { return _FechaTramite; }
            set { _FechaTramite = value; }
        }
        public System.String DescriTipoDoc
        {
            get
            {
                // A switch on a null string matches no case and falls to default. Only the exact
                // codes "0001", "0002" and "0003" map to labels, and the comparison is ordinal and
                // case-sensitive.
                switch (TipoDocumentoID)
                {
                    case "0001":
                        _DescriTipoDoc = "Boleta";
                        break;
                    case "0002":
                        _DescriTipoDoc = "Factura";
                        break;
                    case "0003":
                        _DescriTipoDoc = "Boleta Electronica";
                        break;
                    // For any other code, the field is left untouched. The getter then returns
                    // whatever was set earlier, or the label from a previous read, or null. For
                    // example, a row once read with "0002" keeps returning "Factura" after
                    // TipoDocumentoID changes to an unmapped code.
                    default:
                        break;
                }
                return _DescriTipoDoc;
            }
            set { _DescriTipoDoc = value; }
        }
        #endregion

        public ENTTramiteLista()
        {
        }
    }
}
