/*
 * Holds one TipoModBiblioteca entry with a type, name, country of origin, note, branch, company
 * and audit fields. The constructor sets nothing.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace TalreNia
{
    public class TipoModBiblioteca
    {
        public TipoModBiblioteca()
        {
        }

        [Key]
        public int TipoModBibliotecaID { get; set; }

        public string TipoID { get; set; }

        public string Nombre { get; set; }

        public string PaisOrigen { get; set; }

        public string Observacion { get; set; }

        public Nullable<System.DateTime> FechaAlta { get; set; }

        public Nullable<System.DateTime> FechaUltMod { get; set; }

        /// <summary>
        /// Audit user IDs here are strings, while TramiteInasistencia stores them as nullable ints,
        /// so copying them between the two needs a conversion.
        /// </summary>
        public string UsuarioAltaID { get; set; }

        public string UsuarioModID { get; set; }

        public Nullable<short> SucursalID { get; set; }

        public string EmpresaID { get; set; }
    }
}
