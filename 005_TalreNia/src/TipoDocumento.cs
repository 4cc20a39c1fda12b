/*
 * Describes one document type with IngresoEgreso and LegalInterno markers, a printer, numbering
 * settings (GeneraNumI, GeneraNumE, GenNroDeTabla), an account, cash flags, a state and the
 * CajaTipoDoc rows tied to it. The constructor creates that collection empty so callers can add
 * entries at once.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace TalreNia
{
    public class TipoDocumento
    {
        public TipoDocumento()
        {
            this.CajaTipoDoc = new HashSet<CajaTipoDoc>();
        }

        /// <summary>
        /// The short key caps identifiers at 32767.
        /// </summary>
        [Key]
        public short TipoDocumentoID { get; set; }

        public string Descripcion { get; set; }

        public string IngresoEgreso { get; set; }

        public string LegalInterno { get; set; }

        public string Impresora { get; set; }

        public string GeneraNumI { get; set; }

        public string GeneraNumE { get; set; }

        public Nullable<bool> GenNroDeTabla { get; set; }

        public string TipoDocumentoGob { get; set; }

        public Nullable<short> CuentaID { get; set; }

        public Nullable<bool> Editable { get; set; }

        public Nullable<bool> HabilitadoCaja { get; set; }

        public string EstadoID { get; set; }

        public Nullable<short> SucursalID { get; set; }

        public string EmpresaID { get; set; }
        public virtual ICollection<CajaTipoDoc> CajaTipoDoc { get; set; }
    }
}
