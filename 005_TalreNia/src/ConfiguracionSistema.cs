/*
 * Holds one configuration entry: a Codigo with its string Valor and ValorPredeterminado, display
 * hints, an optional Imagen as raw bytes, and an optional Sucursal and Empresa scope.
 */
namespace TalreNia
{
    using System;
    
    public partial class ConfiguracionSistema
    {
        public string Codigo { get; set; }
        public string Valor { get; set; }
        public string Descripcion { get; set; }
        public string TipoControl { get; set; }
        public string Visualizado { get; set; }
        public string ValorPredeterminado { get; set; }
        public string IdentificadorTG { get; set; }
        public string GrupoID { get; set; }
        public byte[] Imagen { get; set; }
        public Nullable<short> SucursalID { get; set; }
        public string EmpresaID { get; set; }
    }
}
