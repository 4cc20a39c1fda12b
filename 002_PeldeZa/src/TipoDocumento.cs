/*
 * Plain data holder: every property only reads or writes its private field, so no rule ties the
 * fields together and any string, including null, is accepted. The constructor gives the
 * CajaTipoDoc list an empty instance so items can be added at once, though the setter can later
 * replace it with another list or with null. The remaining value fields start at their defaults:
 * zero for the short IDs and false for the three flags.
 */
using System.Collections.Generic;

namespace PeldeZa
{
    public class TipoDocumento
    {
        private short _TipoDocumentoID;
        private string _Descripcion;
        private string _IngresoEgreso;
        private string _LegalInterno;
        private string _Impresora;
        private string _GeneraNumI;
        private string _GeneraNumE;
        /// <summary>
        /// A bool, unlike the two string fields above it, so it has only two states and defaults to
        /// false.
        /// </summary>
        private bool _GenNroDeTabla;
        private string _TipoDocumentoGob;
        private short _CuentaID;
        private bool _Editable;
        private bool _HabilitadoCaja;
        private string _EstadoID;
        private short _SucursalID;
        private string _EmpresaID;
        private List<CajaTipoDoc> _CajaTipoDoc;

        public TipoDocumento()
        {
            // Without this the list would start as null, and adding to it would throw
            // NullReferenceException.
            this.CajaTipoDoc = new List<CajaTipoDoc>();
        }

        public short TipoDocumentoID { get => _TipoDocumentoID; set => _TipoDocumentoID = value; }
        public string Descripcion { get => _Descripcion; set => _Descripcion = value; }
        public string IngresoEgreso { get => _IngresoEgreso; set => _IngresoEgreso = value; }
        public string LegalInterno { get => _LegalInterno; set => _LegalInterno = value; }
        public string Impresora { get => _Impresora; set => _Impresora = value; }
        public string GeneraNumI { get => _GeneraNumI; set => _GeneraNumI = value; }
        public string GeneraNumE { get => _GeneraNumE; set => _GeneraNumE = value; }
        public bool GenNroDeTabla { get => _GenNroDeTabla; set => _GenNroDeTabla = value; }
        public string TipoDocumentoGob { get => _TipoDocumentoGob; set => _TipoDocumentoGob = value; }
        public short CuentaID { get => _CuentaID; set => _CuentaID = value; }
        public bool Editable { get => _Editable; set => _Editable = value; }
        public bool HabilitadoCaja { get => _HabilitadoCaja; set => _HabilitadoCaja = value; }
        public string EstadoID { get => _EstadoID; set => _EstadoID = value; }
        public short SucursalID { get => _SucursalID; set => _SucursalID = value; }
        public string EmpresaID { get => _EmpresaID; set => _EmpresaID = value; }
        public List<CajaTipoDoc> CajaTipoDoc { get => _CajaTipoDoc; set => _CajaTipoDoc = value; }


    }
}
