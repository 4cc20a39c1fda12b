/*
 * Holds session, recipe, course and branch values as public settable properties with no behaviour
 * of its own, so any code that fills it decides what each value means.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace PeldeZa
{
    public class uspGetPlanSesionReceta
    {
        public short PlanSesionRecetaID { get; set; }
        /// <summary>
        /// This is a byte, so the session number ranges from 0 to 255 and reads 0 when left unset.
        /// </summary>
        public byte NroSesion { get; set; }
        public string TipoSesionID { get; set; }
        public string DescriTipoSesion { get; set; }
        public string DescriSesion { get; set; }
        public short CarreraID { get; set; }
        public byte SemestreID { get; set; }
        public short MateriaID { get; set; }
        public int RecetaID { get; set; }
        public short SucursalID { get; set; }
        public string NombreCarrera { get; set; }
        public string NombreMateria { get; set; }
        public string NombreReceta { get; set; }
        public string TipoRecetaID { get; set; }
        public string NombreSucursal { get; set; }
        /// <summary>
        /// The text properties from here to Decoracion start as null, not as empty strings, until
        /// something assigns them.
        /// </summary>
        public string Preparacion { get; set; }
        public string PreparacionPreliminar { get; set; }
        public string AporteNutricional { get; set; }
        public string CortesBasicos { get; set; }
        public string Coccion { get; set; }
        public string Decoracion { get; set; }
    }
}
