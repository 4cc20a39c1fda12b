/*
 * Holds one record that ties a Caja to a TipoDocumento, with a document series and number, audit
 * dates and users, and a set of Sunat-prefixed text values. CajaID and TipoDocumentoID are
 * nullable keys that sit alongside the Caja and TipoDocumento references.
 */
namespace TalreNia
{
    using System;
    
    public partial class CajaTipoDoc
    {
        public short CajaTipoDocumentoID { get; set; }
        public Nullable<short> CajaID { get; set; }
        public Nullable<short> TipoDocumentoID { get; set; }
        public string SerieDoc { get; set; }
        /// <summary>
        /// NumeroDoc is a nullable int, so a record can carry a SerieDoc with no number set, and
        /// readers must check HasValue before using it.
        /// </summary>
        public Nullable<int> NumeroDoc { get; set; }
        public string EstadoID { get; set; }
        public Nullable<System.DateTime> FechaAlta { get; set; }
        public Nullable<System.DateTime> FechaUltMod { get; set; }
        public string UsuarioAltaID { get; set; }
        public string UsuarioModID { get; set; }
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
    
        /// <summary>
        /// Caja and TipoDocumento are virtual, so a subclass may override how they are reached.
        /// </summary>
        public virtual Caja Caja { get; set; }
        public virtual TipoDocumento TipoDocumento { get; set; }
    }
}
