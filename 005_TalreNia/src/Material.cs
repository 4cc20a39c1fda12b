/*
 * Catalogues one item of material with its descriptive codes, physical details, tags, stock count,
 * link and audit fields, and keeps the sets of its author links and movements.
 */
using System;
using System.Collections.Generic;

namespace TalreNia
{
    public class Material
    {
        /// <summary>
        /// Both sets start empty, so a new item can take authors and movements at once.
        /// </summary>
        public Material()
        {
            this.MaterialAutor = new HashSet<MaterialAutor>();
            this.MovimientoMaterial = new HashSet<MovimientoMaterial>();
        }

        public int MaterialID { get; set; }
        public string CodigoMaterial { get; set; }
        public string TituloMaterial { get; set; }
        public string TipoMaterialID { get; set; }
        public Nullable<short> EditorialID { get; set; }
        public string GeneroID { get; set; }
        public string PaisOrigenID { get; set; }
        public Nullable<short> UbicacionID { get; set; }
        /// <summary>
        /// Page count and edition year are shorts, so values above 32767 don't fit.
        /// </summary>
        public Nullable<short> CantidadPaginas { get; set; }
        public Nullable<short> AnioEdicion { get; set; }
        public Nullable<short> CarreraID { get; set; }
        public string Tags { get; set; }
        public string Observaciones { get; set; }
        /// <summary>
        /// The current count is a nullable byte, limited to 0 through 255.
        /// </summary>
        public Nullable<byte> CantidadActual { get; set; }
        public Nullable<System.DateTime> FechaAlta { get; set; }
        public Nullable<System.DateTime> FechaUltMod { get; set; }
        public string UsuarioAltaID { get; set; }
        public string UsuarioModID { get; set; }
        public string UrlMaterial { get; set; }
        public Nullable<short> SucursalID { get; set; }
        public string EmpresaID { get; set; }

        public virtual ICollection<MaterialAutor> MaterialAutor { get; set; }
        public virtual ICollection<MovimientoMaterial> MovimientoMaterial { get; set; }
    }
}
