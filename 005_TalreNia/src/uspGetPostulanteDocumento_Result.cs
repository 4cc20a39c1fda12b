namespace TalreNia
{
    using System;
    
    /// <summary>
    /// Plain data holder with public get/set auto-properties and no methods.
    /// </summary>
    public class uspGetPostulanteDocumento_Result
    {
        public int PostulanteDocumentoID { get; set; }
        public Nullable<short> AdmisionID { get; set; }
        public Nullable<int> PostulanteID { get; set; }
        public Nullable<short> CarreraID { get; set; }
        public Nullable<short> DocumentoID { get; set; }
        /// <summary>
        /// Cantidad is a nullable byte, so any value it holds lies in 0 to 255.
        /// </summary>
        public Nullable<byte> Cantidad { get; set; }
        /// <summary>
        /// TipoReEnt is a free string; the class places no limit on its length or values.
        /// </summary>
        public string TipoReEnt { get; set; }
        public Nullable<System.DateTime> FechaRecEnt { get; set; }
        public string Observacion { get; set; }
        public string DescripcionDocumento { get; set; }
        public string DescriRecepcionEntrega { get; set; }
        public string NombresPersonalRegistro { get; set; }
    }
}
