/*
 * A plain data holder for one request record, with settable properties and no logic. It has an int
 * key, nullable ids, dates, two decimal amounts and strings. Nothing here checks values or links
 * them; callers own all such rules.
 */
using System;

namespace TalreNia
{
    public class SolicitudDinero
    {
        public int SolicitudID { get; set; }

        public string IDAux { get; set; }

        public int? IDAuto { get; set; }

        public int? PersonaID { get; set; }

        public DateTime? FechaSolicitud { get; set; }

        public DateTime? FechaRendicion { get; set; }

        /// <summary>
        /// Neither amount is constrained against the other, and null means no value rather than
        /// zero.
        /// </summary>
        public decimal? MontoSolicitado { get; set; }

        public decimal? MontoGastado { get; set; }

        public string Concepto { get; set; }

        public string Moneda { get; set; }

        public short? MedioPagoID { get; set; }

        public string EstadoID { get; set; }

        public DateTime? FechaAlta { get; set; }

        public DateTime? FechaUltMod { get; set; }

        public int? UsuarioAltaID { get; set; }

        public int? UsuarioModID { get; set; }

        public short? SucursalID { get; set; }

        public string EmpresaID { get; set; }
    }
}
