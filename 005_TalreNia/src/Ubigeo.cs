/*
 * Names one place by its pais, departamento, provincia and distrito ids, with a nullable Visible
 * flag.
 */
namespace TalreNia
{
    using System;
    
    public class Ubigeo
    {
        public string PaisID { get; set; }
        public string DepartamentoID { get; set; }
        public string ProvinciaID { get; set; }
        public string DistritoID { get; set; }
        public string Nombre { get; set; }
        public Nullable<bool> Visible { get; set; }
    }
}
