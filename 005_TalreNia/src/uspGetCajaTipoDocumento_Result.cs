/*
 * Holds one row of per-register document-series settings and Sunat company data as public
 * read-write properties with no logic. All text fields are unchecked strings that can be null.
 */
namespace TalreNia
{
    using System;
    
    public partial class uspGetCajaTipoDocumento_Result
    {
        /// <summary>
        /// The only non-nullable value here, so it defaults to 0. CajaID and TipoDocumentoID are
        /// Nullable&lt;short&gt; and can be null.
        /// </summary>
        public short CajaTipoDocumentoID { get; set; }
        public Nullable<short> CajaID { get; set; }
        public Nullable<short> TipoDocumentoID { get; set; }
        public string SerieDoc { get; set; }
        /// <summary>
        /// NumeroDoc is a nullable int kept apart from the string SerieDoc. Nothing in this class
        /// pairs the two values or advances the number.
        /// </summary>
        public Nullable<int> NumeroDoc { get; set; }
        public string EstadoID { get; set; }
        /// <summary>
        /// SunatFactuElectSN is a string rather than a bool, so any flag values it holds are plain
        /// text that callers must compare themselves.
        /// </summary>
        public string SunatFactuElectSN { get; set; }
        public string SunatRUC { get; set; }
        public string SunatNombreComercial { get; set; }
        public string SunatRazonSocial { get; set; }
        public string SunatUbigeo { get; set; }
        public string SunatDireccionEmpresa { get; set; }
        public string SunatDepartamento { get; set; }
        public string SunatProvincia { get; set; }
        public string SunatDistrito { get; set; }
        public string SunatSolUsuario { get; set; }
        public string SunatSolPassword { get; set; }
        public string SunatSolPasswordCertDig { get; set; }
        public string EmpresaID { get; set; }
        public string Descripcion { get; set; }
        public string NombreCaja { get; set; }
    }
}
