/*
 * Describes one tramite type by Codigo and Descripcion, nullable Editable and Web flags, and a
 * free-text Requisitos string.
 */
namespace TalreNia
{
    using System;
    
    public class TramiteTipo
    {
        public short TramiteTipoID { get; set; }
        public string Codigo { get; set; }
        public string Descripcion { get; set; }
        public Nullable<bool> Editable { get; set; }
        public Nullable<bool> Web { get; set; }
        public string Requisitos { get; set; }
        public string EmpresaID { get; set; }
    }
}
