/*
 * Stores one record's values as get/set properties over private fields, with no validation or
 * behaviour beyond assignment. Its three DateTime fields are not nullable, so an instance that
 * never sets them reports DateTime.MinValue (year 1) rather than null, unlike the nullable dates
 * in ENTDeclaracionPago.
 */
using System;

namespace PeldeZa
{
    public class ENTDocumento
    {
        public ENTDocumento()
        {
        }

        /// <summary>
        /// An Int16 key, so it cannot exceed 32767.
        /// </summary>
        private Int16 _RegDocumentoID;
        private Int16 _FondoID;
        private Int16 _BancoID;
        private string _SerieDocumento;
        private string _NroDocumento;
        /// <summary>
        /// Non-nullable, so code that must tell "not set" from a real date has to compare against
        /// DateTime.MinValue.
        /// </summary>
        private DateTime _FechaUtilizacion;
        private DateTime _FechaAlta;
        private DateTime _FechaUltMod;
        /// <summary>
        /// PersonaAltaID and PersonaModID are ints and read 0 when never assigned.
        /// </summary>
        private int _PersonaAltaID;
        private int _PersonaModID;
        private string _EstadoID;
        private Int16 _CajaID;
        /// <summary>
        /// Int16 here, whereas ENTDocCoordenadas keeps a field with this name as a string, so
        /// matching the two needs a conversion.
        /// </summary>
        private Int16 _TipoDocumentoID;
        private string _TipoRegistroID;
        private Int16 _SucursalID;
        private string _EmpresaID;
        public Int16 RegDocumentoID { set { _RegDocumentoID = value; }get { return _RegDocumentoID; } }
        public Int16 FondoID { set { _FondoID = value; }get { return _FondoID; } }
        public Int16 BancoID { set { _BancoID = value; }get { return _BancoID; } }
        public string SerieDocumento { set { _SerieDocumento = value; }get { return _SerieDocumento; } }
        public string NroDocumento { set { _NroDocumento = value; }get { return _NroDocumento; } }
        public DateTime FechaUtilizacion { set { _FechaUtilizacion = value; }get { return _FechaUtilizacion; } }
        public DateTime FechaAlta { set { _FechaAlta = value; }get { return _FechaAlta; } }
        public DateTime FechaUltMod { set { _FechaUltMod = value; }get { return _FechaUltMod; } }
        public int PersonaAltaID { set { _PersonaAltaID = value; }get { return _PersonaAltaID; } }
        public int PersonaModID { set { _PersonaModID = value; }get { return _PersonaModID; } }
        public string EstadoID { set { _EstadoID = value; }get { return _EstadoID; } }
        public Int16 CajaID { set { _CajaID = value; }get { return _CajaID; } }
        public Int16 TipoDocumentoID { set { _TipoDocumentoID = value; }get { return _TipoDocumentoID; } }
        public string TipoRegistroID { set { _TipoRegistroID = value; }get { return _TipoRegistroID; } }
        public Int16 SucursalID { set { _SucursalID = value; }get { return _SucursalID; } }
        public string EmpresaID { set { _EmpresaID = value; }get { return _EmpresaID; } }
    }
}
