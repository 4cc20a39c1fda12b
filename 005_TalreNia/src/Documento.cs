/*
 * Holds one record of document data as a plain mutable object: private fields exposed through
 * get/set properties with no validation, conversion or side effects, so whatever a caller assigns
 * is read back unchanged. There is no constructor and no method, so a new instance starts with
 * RegDocumentoID and FondoID at 0, every Nullable field without a value and every string null, and
 * callers fill it in property by property.
 */
namespace TalreNia
{
    using System;
    
    public class Documento
    {
        /// <summary>
        /// RegDocumentoID and FondoID are the only non-nullable fields, so they cannot signal
        /// absence, and 0 is both the default and a valid short. A short holds -32768 to 32767, so
        /// an unchecked cast of 40000 stores -25536.
        /// </summary>
        private short regDocumentoID;
        private short fondoID;
        /// <summary>
        /// BancoID is Nullable&lt;short&gt; here, while Egreso.BancoID is a string, so moving the
        /// value between the two types needs an explicit conversion.
        /// </summary>
        private Nullable<short> bancoID;
        private string serieDocumento;
        private string nroDocumento;
        /// <summary>
        /// The three date fields are independent: nothing here sets FechaAlta or FechaUltMod or
        /// checks their order, and each DateTime keeps the Kind it was assigned with.
        /// </summary>
        private Nullable<System.DateTime> fechaUtilizacion;
        private Nullable<System.DateTime> fechaAlta;
        private Nullable<System.DateTime> fechaUltMod;
        private Nullable<int> personaAltaID;
        private Nullable<int> personaModID;
        private string estadoID;
        private Nullable<short> cajaID;
        private Nullable<short> tipoDocumentoID;
        private string tipoRegistroID;
        private Nullable<short> sucursalID;
        private string empresaID;
    
        public short RegDocumentoID
        {
            get { return regDocumentoID; }
            set { regDocumentoID = value; }
        }
    
        public short FondoID
        {
            get { return fondoID; }
            set { fondoID = value; }
        }
    
        public Nullable<short> BancoID
        {
            get { return bancoID; }
            set { bancoID = value; }
        }
    
        public string SerieDocumento
        {
            get { return serieDocumento; }
            set { serieDocumento = value; }
        }
    
        public string NroDocumento
        {
            get { return nroDocumento; }
            set { nroDocumento = value; }
        }
    
        public Nullable<System.DateTime> FechaUtilizacion
        {
            get { return fechaUtilizacion; }
            set { fechaUtilizacion = value; }
        }
    
        public Nullable<System.DateTime> FechaAlta
        {
            get { return fechaAlta; }
            set { fechaAlta = value; }
        }
    
        public Nullable<System.DateTime> FechaUltMod
        {
            get { return fechaUltMod; }
            set { fechaUltMod = value; }
        }
    
        public Nullable<int> PersonaAltaID
        {
            get { return personaAltaID; }
            set { personaAltaID = value; }
        }
    
        public Nullable<int> PersonaModID
        {
            get { return personaModID; }
            set { personaModID = value; }
        }
    
        public string EstadoID
        {
            get { return estadoID; }
            set { estadoID = value; }
        }
    
        public Nullable<short> CajaID
        {
            get { return cajaID; }
            set { cajaID = value; }
        }
    
        public Nullable<short> TipoDocumentoID
        {
            get { return tipoDocumentoID; }
            set { tipoDocumentoID = value; }
        }
    
        public string TipoRegistroID
        {
            get { return tipoRegistroID; }
            set { tipoRegistroID = value; }
        }
    
        public Nullable<short> SucursalID
        {
            get { return sucursalID; }
            set { sucursalID = value; }
        }
    
        public string EmpresaID
        {
            get { return empresaID; }
            set { empresaID = value; }
        }
    }
}
