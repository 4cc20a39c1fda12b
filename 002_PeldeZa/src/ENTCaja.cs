/*
 * Describes one caja with plain get/set properties and no logic. Its fields cover the caja itself
 * (sede, name, flags, estado, tipo), printer settings, three Sunat path strings, audit values and
 * empresa. After those come cajero details and a processing block (Inicio, Fin, FechaProceso,
 * EstadoCajeroID), whose backing fields are declared at the end of the class. Every value is
 * stored exactly as assigned and is never derived from another.
 */
using System;

namespace PeldeZa
{
    public class ENTCaja
    {
        private Int16 vCajaID;
        private Int16 vSucursalID;
        private string vNombreCaja;
        /// <summary>
        /// Principal, CobranzaWeb and Acumulativa are Boolean and default to false. An object built
        /// with the empty constructor reports all three as off until they are set.
        /// </summary>
        private Boolean vPrincipal;
        private Boolean vCobranzaWeb;
        /// <summary>
        /// EstadoID and TipoCajaID are free strings. Any value, null included, is accepted by the
        /// setters.
        /// </summary>
        private string vEstadoID;
        private string vTipoCajaID;
        /// <summary>
        /// The three printer strings (NroAutImpresora, ModeloImpresora, MensajeImpresora) are
        /// stored as given, with no length or format limit applied here.
        /// </summary>
        private string vNroAutImpresora;
        private string vModeloImpresora;
        private string vMensajeImpresora;
        /// <summary>
        /// The three Sunat path values are held as plain strings. They are not checked here for
        /// existence or format, and null is allowed.
        /// </summary>
        private string vRutaArchivosSunat;
        private string vSunatRutaCertificado;
        private string vSunatRutaProduccion;
        private Boolean vAcumulativa;
        /// <summary>
        /// FechaAlta and FechaUltMod read as DateTime.MinValue until assigned, and nothing orders
        /// one after the other.
        /// </summary>
        private DateTime vFechaAlta;
        private DateTime vFechaUltMod;
        private string vUsuarioAltaID;
        private string vUsuarioModID;
        private string vEmpresaID;
        /// <summary>
        /// CajeroID is an int (Int32) while CajaID and SucursalID are Int16. A CajeroID of 40000
        /// fits here, but the same number would not fit in those fields.
        /// </summary>
        private int vCajeroID;
        /// <summary>
        /// NombreCajero and NombreSucursal are separate strings beside CajeroID and SucursalID.
        /// Changing an ID does not update the matching name.
        /// </summary>
        private string vNombreCajero;
        private string vNombreSucursal;

        public ENTCaja()
        {
        }

        public Int16 CajaID
        {
            get { return this.vCajaID; }
            set { this.vCajaID = value; }
        }

        public Int16 SucursalID
        {
            get { return this.vSucursalID; }
            set { this.vSucursalID = value; }
        }

        public string NombreCaja
        {
            get { return this.vNombreCaja; }
            set { this.vNombreCaja = value; }
        }

        public Boolean Principal
        {
            get { return this.vPrincipal; }
            set { this.vPrincipal = value; }
        }

        public Boolean CobranzaWeb
        {
            get { return this.vCobranzaWeb; }
            set { this.vCobranzaWeb = value; }
        }

        public string EstadoID
        {
            get { return this.vEstadoID; }
            set { this.vEstadoID = value; }
        }

        public string TipoCajaID
        {
            get { return this.vTipoCajaID; }
            set { this.vTipoCajaID = value; }
        }

        public string NroAutImpresora
        {
            get { return this.vNroAutImpresora; }
            set { this.vNroAutImpresora = value; }
        }

        public string ModeloImpresora
        {
            get { return this.vModeloImpresora; }
            set { this.vModeloImpresora = value; }
        }

        public string MensajeImpresora
        {
            get { return this.vMensajeImpresora; }
            set { this.vMensajeImpresora = value; }
        }

        public string RutaArchivosSunat
        {
            get { return this.vRutaArchivosSunat; }
            set { this.vRutaArchivosSunat = value; }
        }

        public string SunatRutaCertificado
        {
            get { return this.vSunatRutaCertificado; }
            set { this.vSunatRutaCertificado = value; }
        }

        public string SunatRutaProduccion
        {
            get { return this.vSunatRutaProduccion; }
            set { this.vSunatRutaProduccion = value; }
        }

        public Boolean Acumulativa
        {
            get { return this.vAcumulativa; }
            set { this.vAcumulativa = value; }
        }

        public DateTime FechaAlta
        {
            get { return this.vFechaAlta; }
            set { this.vFechaAlta = value; }
        }

        public DateTime FechaUltMod
        {
            get { return this.vFechaUltMod; }
            set { this.vFechaUltMod = value; }
        }

        public string UsuarioAltaID
        {
            get { return this.vUsuarioAltaID; }
            set { this.vUsuarioAltaID = value; }
        }

        public string UsuarioModID
        {
            get { return this.vUsuarioModID; }
            set { this.vUsuarioModID = value; }
        }

        public string EmpresaID
        {
            get { return this.vEmpresaID; }
            set { this.vEmpresaID = value; }
        }

        public int CajeroID
        {
            get { return this.vCajeroID; }
            set { this.vCajeroID = value; }
        }

        public string NombreCajero
        {
            get { return this.vNombreCajero; }
            set { this.vNombreCajero = value; }
        }

        public string NombreSucursal
        {
            get { return this.vNombreSucursal; }
            set { this.vNombreSucursal = value; }
        }

        /// <summary>
        /// Inicio and Fin are strings rather than DateTime, so any format is accepted and nothing
        /// compares one with the other. FechaProceso is a DateTime instead and reads as
        /// DateTime.MinValue until set.
        /// </summary>
        public string Inicio
        {
            get { return this.vInicio; }
            set { this.vInicio = value; }
        }

        public string Fin
        {
            get { return this.vFin; }
            set { this.vFin = value; }
        }

        public DateTime FechaProceso
        {
            get { return this.vFechaProceso; }
            set { this.vFechaProceso = value; }
        }

        /// <summary>
        /// EstadoCajeroID is kept apart from the caja's own EstadoID, so the two can hold different
        /// values at once.
        /// </summary>
        public string EstadoCajeroID
        {
            get { return this.vEstadoCajeroID; }
            set { this.vEstadoCajeroID = value; }
        }


        /// <summary>
        /// Backing fields for Inicio, Fin, FechaProceso and EstadoCajeroID. Their position after
        /// the properties does not affect access or initialisation; they start as null, null,
        /// DateTime.MinValue and null.
        /// </summary>
        private string vInicio;
        private string vFin;
        private DateTime vFechaProceso;
        private string vEstadoCajeroID;
    }
}
