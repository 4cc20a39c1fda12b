using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.Spatial;

namespace TalreNia
{
    public partial class ReunionDetalle
    {
        public int ReunionDetalleID { get; set; }
        public int ReunionID { get; set; }
        public int LeccionID { get; set; }
    }
}
