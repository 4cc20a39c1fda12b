/*
 * A plain record of a short RangoID and three nullable short counts; nothing here computes or
 * checks them.
 */
using System;

namespace TalreNia
{
    public class PedidoRangoCantidad
    {
        public short RangoID { get; set; }
        public Nullable<short> CantAlumnos { get; set; }
        public Nullable<short> CantAlumnosXGrupo { get; set; }
        public Nullable<short> CantTotalGrupos { get; set; }
    }
}
