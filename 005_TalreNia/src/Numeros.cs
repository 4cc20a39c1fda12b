/*
 * A plain record of strings and nullable numbers, with no navigation references and no
 * constructor.
 */
using System;

namespace TalreNia
{
    public class Numeros
    {
        public string Tipo { get; set; }
        public Nullable<int> Numero { get; set; }
        public string TipoDocumento { get; set; }
        public string CajaID { get; set; }
        public string Descripcion { get; set; }
        public Nullable<short> SucursalID { get; set; }
        public string EmpresaID { get; set; }
    }
}
