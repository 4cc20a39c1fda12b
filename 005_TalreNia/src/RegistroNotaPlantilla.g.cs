using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.Spatial;

namespace TalreNia
{
    public partial class RegistroNotaPlantilla
    {
        public int RegistroNotasPlantillaID { get; set; }
        public Nullable<short> PeriodoID { get; set; }
        public Nullable<int> DocenteID { get; set; }
        public Nullable<byte> SemestreID { get; set; }
        public Nullable<short> CarreraID { get; set; }
        public Nullable<short> MateriaID { get; set; }
        public Nullable<byte> TurnoID { get; set; }
        public string SeccionID { get; set; }
        public Nullable<byte> UnidadID { get; set; }
        public Nullable<System.DateTime> FechaAlta { get; set; }
        public Nullable<System.DateTime> FechaUltMod { get; set; }
        public string UsuarioAltaID { get; set; }
        public string UsuarioModID { get; set; }
        public Nullable<byte> PesoUnidad { get; set; }
        public string DescripcionUnidad { get; set; }
        public Nullable<System.DateTime> FechaInicio { get; set; }
        public Nullable<System.DateTime> FechaFin { get; set; }
        public Nullable<short> SucursalID { get; set; }
        public string EmpresaID { get; set; }
    }
}
