/*
 * Holds one row of values as settable properties with no logic. Unlike the neighboring result
 * classes, most of its identifiers are non-nullable, so they read 0 rather than null when unset.
 */
using System.Data.Entity;
using System.Data.Entity.Infrastructure;

namespace TalreNia
{
    public class uspGetPlanSesionReceta_Result
    {
        /// <summary>
        /// A short holds only -32768 to 32767, so identifiers outside that range cannot be stored.
        /// </summary>
        public short PlanSesionRecetaID { get; set; }

        /// <summary>
        /// A byte holds only 0 to 255.
        /// </summary>
        public byte NroSesion { get; set; }

        public string TipoSesionID { get; set; }

        public string DescriTipoSesion { get; set; }

        public string DescriSesion { get; set; }

        public short CarreraID { get; set; }

        /// <summary>
        /// This is the only nullable value-type property here, so it alone can report that a value
        /// is missing.
        /// </summary>
        public byte? SemestreID { get; set; }

        public short MateriaID { get; set; }

        public int RecetaID { get; set; }

        public short SucursalID { get; set; }

        public string NombreCarrera { get; set; }

        public string NombreMateria { get; set; }

        public string NombreReceta { get; set; }

        public string TipoRecetaID { get; set; }

        public string NombreSucursal { get; set; }

        /// <summary>
        /// This and the following text properties are plain strings with no length limit here, and
        /// each may be null.
        /// </summary>
        public string Preparacion { get; set; }

        public string PreparacionPreliminar { get; set; }

        public string AporteNutricional { get; set; }

        public string CortesBasicos { get; set; }

        public string Coccion { get; set; }

        public string Decoracion { get; set; }

    }
}
