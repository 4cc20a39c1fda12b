/*
 * Mirrors most fields of RegistroAsistenciaDetalle and adds Accion, so one object records an
 * action on a detail row; it has no navigation properties, no UsuarioModID and no TramiteID.
 */
using System;

namespace TalreNia
{
    public class RegistroAsistenciaDetalleLog
    {
        public int RegistroAsistenciaDetalleID { get; set; }
        public Nullable<int> RegistroAsistenciaID { get; set; }
        public Nullable<int> AlumnoID { get; set; }
        public string HorasAsistidas { get; set; }
        public string DescripcionJustificacion { get; set; }
        public string Accion { get; set; }
        public Nullable<System.DateTime> FechaAlta { get; set; }
        public Nullable<System.DateTime> FechaUltMod { get; set; }
        public string UsuarioAltaID { get; set; }
        public Nullable<short> SucursalID { get; set; }
        public string EmpresaID { get; set; }
    }
}
