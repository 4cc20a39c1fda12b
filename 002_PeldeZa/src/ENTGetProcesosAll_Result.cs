/*
 * Carries one record as plain settable properties, including the Habilitado flag, with no logic
 * attached.
 */
using System.ComponentModel.DataAnnotations;

namespace PeldeZa
{
    public class ENTGetProcesosAll_Result
    {
        public int ProcesoID { get; set; }
        public string NombreProceso { get; set; }
        public string DescripcionProceso { get; set; }
        public string NombreGrupo { get; set; }
        public bool Habilitado { get; set; }
        public string TipoProceso { get; set; }
    }
}
