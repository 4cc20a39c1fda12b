/*
 * Plain get/set holder for one ProcesoID with its names and type. Habilitado is a bool, so it
 * reads false when never set.
 */
using System.ComponentModel.DataAnnotations;

namespace PeldeZa
{
    public class uspGetProcesosAll
    {
        public int ProcesoID { get; set; }

        public string NombreProceso { get; set; }

        public string DescripcionProceso { get; set; }

        public string NombreGrupo { get; set; }

        public bool Habilitado { get; set; }

        public string TipoProceso { get; set; }
    }
}
