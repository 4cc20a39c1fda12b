/*
 * Holds one coded type entry with a code, description, group, branch, company and a nullable
 * PadreID. The constructor does nothing.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace TalreNia
{
    public class TipoDatos
    {
        public TipoDatos()
        {
        }

        [Key]
        public int TipoDatosID { get; set; }

        public string Codigo { get; set; }

        public Nullable<short> PadreID { get; set; }

        public string TipoID { get; set; }

        public string Descripcion { get; set; }

        public string TipoGrupoID { get; set; }

        public Nullable<short> SucursalID { get; set; }

        public string EmpresaID { get; set; }
    }
}
