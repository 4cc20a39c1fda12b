using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.Spatial;

namespace TalreNia
{
    public partial class Reunion
    {
        public int ReunionID { get; set; }
        public Nullable<int> HorarioAcademicoID { get; set; }
        public Nullable<int> RegistroAsistenciaID { get; set; }
        public Nullable<short> MateriaID { get; set; }
        public Nullable<int> DocenteID { get; set; }
        public Nullable<System.DateTime> FechaHoraInicio { get; set; }
        public Nullable<System.DateTime> FechaHoraFin { get; set; }
        public string UrlReunion { get; set; }
        public string UrlGrabacion { get; set; }
        public string EstadoID { get; set; }
        public Nullable<int> UsuarioAltaID { get; set; }
        public Nullable<int> UsuarioModID { get; set; }
        public string EmpresaID { get; set; }
    }
}
