/*
 * Holds one record's values in private fields behind unchecked get/set properties, plus two
 * related-object lists that the constructor starts empty. The lists are independent of MaterialID:
 * adding a MaterialAutor doesn't set that item's MaterialID or Material back-reference, so callers
 * fill in both. The narrow numeric types bound what can be stored in those fields.
 */
using System;
using System.Collections.Generic;

namespace PeldeZa
{
    public class Material
    {
        private int materialID;
        private string codigoMaterial;
        private string tituloMaterial;
        private string tipoMaterialID;
        private short editorialID;
        private string generoID;
        private string paisOrigenID;
        private short ubicacionID;
        /// <summary>
        /// A short caps the page count at 32767, and nothing here rejects zero or negative values.
        /// </summary>
        private short cantidadPaginas;
        /// <summary>
        /// A short fits any four-digit year, but zero and negatives are accepted too.
        /// </summary>
        private short anioEdicion;
        private short carreraID;
        /// <summary>
        /// Stored as a single string that this class never splits or parses, so any splitting into
        /// separate values happens in callers.
        /// </summary>
        private string tags;
        private string observaciones;
        /// <summary>
        /// A byte holds only 0 to 255. In an unchecked context, casting 256 stores 0 and casting
        /// 300 stores 44, while a checked context throws OverflowException.
        /// </summary>
        private byte cantidadActual;
        private DateTime fechaAlta;
        private DateTime fechaUltMod;
        private string usuarioAltaID;
        private string usuarioModID;
        /// <summary>
        /// Kept as a plain string and never parsed or checked as a URI here.
        /// </summary>
        private string urlMaterial;
        private short sucursalID;
        private string empresaID;
        private List<MaterialAutor> materialAutor;
        private List<MovimientoMaterial> movimientoMaterial;
        /// <summary>
        /// The constructor uses the setters, so both lists start non-null and empty.
        /// </summary>
        public Material()
        {
            this.MaterialAutor = new List<MaterialAutor>();
            this.MovimientoMaterial = new List<MovimientoMaterial>();
        }
        public int MaterialID { get => materialID; set => materialID = value; }
        public string CodigoMaterial { get => codigoMaterial; set => codigoMaterial = value; }
        public string TituloMaterial { get => tituloMaterial; set => tituloMaterial = value; }
        public string TipoMaterialID { get => tipoMaterialID; set => tipoMaterialID = value; }
        public short EditorialID { get => editorialID; set => editorialID = value; }
        public string GeneroID { get => generoID; set => generoID = value; }
        public string PaisOrigenID { get => paisOrigenID; set => paisOrigenID = value; }
        public short UbicacionID { get => ubicacionID; set => ubicacionID = value; }
        public short CantidadPaginas { get => cantidadPaginas; set => cantidadPaginas = value; }
        public short AnioEdicion { get => anioEdicion; set => anioEdicion = value; }
        public short CarreraID { get => carreraID; set => carreraID = value; }
        public string Tags { get => tags; set => tags = value; }
        public string Observaciones { get => observaciones; set => observaciones = value; }
        public byte CantidadActual { get => cantidadActual; set => cantidadActual = value; }
        public DateTime FechaAlta { get => fechaAlta; set => fechaAlta = value; }
        public DateTime FechaUltMod { get => fechaUltMod; set => fechaUltMod = value; }
        public string UsuarioAltaID { get => usuarioAltaID; set => usuarioAltaID = value; }
        public string UsuarioModID { get => usuarioModID; set => usuarioModID = value; }
        public string UrlMaterial { get => urlMaterial; set => urlMaterial = value; }
        public short SucursalID { get => sucursalID; set => sucursalID = value; }
        public string EmpresaID { get => empresaID; set => empresaID = value; }
        /// <summary>
        /// These setters accept null and replace the whole list, which drops the empty-list start.
        /// </summary>
        public List<MaterialAutor> MaterialAutor { get => materialAutor; set => materialAutor = value; }
        public List<MovimientoMaterial> MovimientoMaterial { get => movimientoMaterial; set => movimientoMaterial = value; }
    }

}
