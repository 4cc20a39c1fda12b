using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.Spatial;

namespace TalreNia
{
    public partial class SaldosCaja
    {
        public int RegCajaID { get; set; }
        public Nullable<short> CajaID { get; set; }
        public Nullable<int> PersonaID { get; set; }
        public string MonedaID { get; set; }
        public Nullable<System.DateTime> FechaProceso { get; set; }
        public Nullable<decimal> SaldoInicial { get; set; }
        public Nullable<decimal> SaldoFinal { get; set; }
        public Nullable<decimal> TipoCambio { get; set; }
        public string EstadoID { get; set; }
        public string TipoFondoID { get; set; }
        public Nullable<short> MedioPagoID { get; set; }
        public Nullable<decimal> MontoEntregado { get; set; }
        public Nullable<decimal> MontoSaldo { get; set; }
        public string ComentarioInicial { get; set; }
        public string ComentarioFinal { get; set; }
        public Nullable<System.DateTime> FechaAlta { get; set; }
        public Nullable<System.DateTime> FechaUltMod { get; set; }
        public string UsuarioAltaID { get; set; }
        public string UsuarioModID { get; set; }
        public Nullable<short> SucursalID { get; set; }
        public string EmpresaID { get; set; }
    }
}
