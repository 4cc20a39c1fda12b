/*
 * Holds one educational fee row with its cost, currency, account, state and audit fields, plus two
 * collections of linked rows. The constructor creates both collections empty, so code can add to
 * them without a null check.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace TalreNia
{
    public class TasaEducativa
    {
        public TasaEducativa()
        {
            this.PlantillaPlanPagoDetalle = new HashSet<PlantillaPlanPagoDetalle>();
            this.CuentaEnlace = new HashSet<CuentaEnlace>();
        }

        /// <summary>
        /// The key is a short, so identifiers run from -32768 to 32767.
        /// </summary>
        [Key]
        public short TasaEducativaID { get; set; }

        public Nullable<byte> TipoTasaID { get; set; }

        public string NombreTasa { get; set; }

        public Nullable<decimal> CostoTasa { get; set; }

        public string CuentaID { get; set; }

        public string MonedaID { get; set; }

        public string EstadoTasaID { get; set; }

        /// <summary>
        /// This is a three-state flag: null is distinct from false, and the class supplies no
        /// default.
        /// </summary>
        public Nullable<bool> MontoEditable { get; set; }

        public Nullable<bool> Web { get; set; }

        public Nullable<System.DateTime> FechaAlta { get; set; }

        public Nullable<System.DateTime> FechaUltMod { get; set; }

        public Nullable<int> UsuarioAltaID { get; set; }

        public Nullable<int> UsuarioModID { get; set; }

        public Nullable<short> SucursalID { get; set; }

        public string EmpresaID { get; set; }
        public virtual ICollection<PlantillaPlanPagoDetalle> PlantillaPlanPagoDetalle { get; set; }

        public virtual ICollection<CuentaEnlace> CuentaEnlace { get; set; }
    }
}
