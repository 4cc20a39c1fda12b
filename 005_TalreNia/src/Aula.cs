/*
 * Holds one Aula record's fields as settable properties, plus the HorarioAcademico entries linked
 * to it.
 */
namespace TalreNia
{
    using System;
    using System.Collections.Generic;
    
    public class Aula
    {
        public Aula()
        {
            // Starts the collection empty so new instances can take entries without a null check.
            this.HorarioAcademico = new HashSet<HorarioAcademico>();
        }
    
        public short AulaID { get; set; }
        public string NombreAula { get; set; }
        public string TipoAulaID { get; set; }
        public string UbicacionID { get; set; }
        public string EstadoID { get; set; }
        public string DireccionAula { get; set; }
        public string ColorAula { get; set; }
        /// <summary>
        /// Nullable, so SucursalID may be absent, unlike AulaID.
        /// </summary>
        public Nullable<short> SucursalID { get; set; }
        public string EmpresaID { get; set; }
    
        public virtual ICollection<HorarioAcademico> HorarioAcademico { get; set; }
    }
}
