namespace PeldeZa
{
    /// <summary>
    /// Make-up or admission exam grade row for a student and unit, linked to a payment through
    /// IngresoID and the document type, series and number. Series and number are strings, so
    /// leading zeros in them are kept as given.
    /// </summary>
    public class ENTGetRegistroNotasSubsaIngreso_Result
    {

        /// <summary>        
        /// Gets or sets RegistroNotasSubsaIngresoID.
        /// </summary>
        public int RegistroNotasSubsaIngresoID { get; set; }
        /// <summary>        
        /// Gets or sets TipoID.
        /// </summary>
        public string TipoID { get; set; }
        /// <summary>        
        /// Gets or sets PeriodoID.
        /// </summary>
        public short PeriodoID { get; set; }
        /// <summary>        
        /// Gets or sets DocenteID.
        /// </summary>
        public int DocenteID { get; set; }
        /// <summary>        
        /// Gets or sets SemestreID.
        /// </summary>
        public byte SemestreID { get; set; }
        /// <summary>        
        /// Gets or sets CarreraID.
        /// </summary>
        public short CarreraID { get; set; }
        /// <summary>        
        /// Gets or sets MateriaID.
        /// </summary>
        public short MateriaID { get; set; }
        /// <summary>        
        /// Gets or sets TurnoID.
        /// </summary>
        public byte TurnoID { get; set; }
        /// <summary>        
        /// Gets or sets SeccionID.
        /// </summary>
        public string SeccionID { get; set; }
        /// <summary>        
        /// Gets or sets UnidadID.
        /// </summary>
        public byte UnidadID { get; set; }
        /// <summary>        
        /// Gets or sets AlumnoID.
        /// </summary>
        public int AlumnoID { get; set; }
        /// <summary>        
        /// Gets or sets IngresoID.
        /// </summary>
        public int IngresoID { get; set; }
        /// <summary>        
        /// Gets or sets NroActa.
        /// </summary>
        public string NroActa { get; set; }
        /// <summary>        
        /// Gets or sets TipoDocumentoID.
        /// </summary>
        public short TipoDocumentoID { get; set; }
        /// <summary>        
        /// Gets or sets SerieDoc.
        /// </summary>
        public string SerieDoc { get; set; }
        /// <summary>        
        /// Gets or sets NumeroDoc.
        /// </summary>
        public string NumeroDoc { get; set; }
        /// <summary>        
        /// Gets or sets DescriTipoDocumento.
        /// </summary>
        public string DescriTipoDocumento { get; set; }
    }
}
