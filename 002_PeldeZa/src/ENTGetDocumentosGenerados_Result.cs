/*
 * Holds one row about a generated document as a plain data object. Each value sits in a private
 * field behind a get/set property that stores and returns it with no checks or conversion.
 * Identifiers are Int16, so callers filling it must narrow integer values to the range -32768 to
 * 32767 themselves. Names, series, number and state are strings. No member depends on another, so
 * properties can be set in any order.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace PeldeZa
{
    public class ENTGetDocumentosGenerados_Result
    {
        public ENTGetDocumentosGenerados_Result()
        {
        }

        /// <summary>
        /// Int16 like the other identifiers here, so a source value above 32767 has to be handled
        /// before assignment, because it does not fit.
        /// </summary>
        private Int16 vRegDocumentoID;
        public Int16 RegDocumentoID
        {
            get { return this.vRegDocumentoID; }
            set { this.vRegDocumentoID = value; }
        }

        private String vTipoRegistroID;
        public String TipoRegistroID
        {
            get { return this.vTipoRegistroID; }
            set { this.vTipoRegistroID = value; }
        }

        private Int16 vTipoDocumentoID;
        public Int16 TipoDocumentoID
        {
            get { return this.vTipoDocumentoID; }
            set { this.vTipoDocumentoID = value; }
        }

        private Int16 vCajaID;
        public Int16 CajaID
        {
            get { return this.vCajaID; }
            set { this.vCajaID = value; }
        }

        private Int16 vFondoID;
        public Int16 FondoID
        {
            get { return this.vFondoID; }
            set { this.vFondoID = value; }
        }

        /// <summary>
        /// BancoID is Int16 here, while ENTGetEgresoXDocumento_Result declares BancoID as String,
        /// so copying between the two needs an explicit conversion.
        /// </summary>
        private Int16 vBancoID;
        public Int16 BancoID
        {
            get { return this.vBancoID; }
            set { this.vBancoID = value; }
        }

        private String vNombreBanco;
        public String NombreBanco
        {
            get { return this.vNombreBanco; }
            set { this.vNombreBanco = value; }
        }

        /// <summary>
        /// SerieDocumento and NroDocumento are strings, so leading zeros or letters in either value
        /// are kept exactly as assigned.
        /// </summary>
        private String vSerieDocumento;
        public String SerieDocumento
        {
            get { return this.vSerieDocumento; }
            set { this.vSerieDocumento = value; }
        }

        private String vNroDocumento;
        public String NroDocumento
        {
            get { return this.vNroDocumento; }
            set { this.vNroDocumento = value; }
        }

        /// <summary>
        /// DateTime is a value type, so a row without a date cannot report null and keeps
        /// DateTime.MinValue (year 1) unless a caller sets it.
        /// </summary>
        private DateTime vFechaUtilizacion;
        public DateTime FechaUtilizacion
        {
            get { return this.vFechaUtilizacion; }
            set { this.vFechaUtilizacion = value; }
        }

        private String vNombreTipoDocumento;
        public String NombreTipoDocumento
        {
            get { return this.vNombreTipoDocumento; }
            set { this.vNombreTipoDocumento = value; }
        }

        private String vNombreCaja;
        public String NombreCaja
        {
            get { return this.vNombreCaja; }
            set { this.vNombreCaja = value; }
        }

        private String vEstadoID;
        public String EstadoID
        {
            get { return this.vEstadoID; }
            set { this.vEstadoID = value; }
        }

        private String vDescriEstado;
        public String DescriEstado
        {
            get { return this.vDescriEstado; }
            set { this.vDescriEstado = value; }
        }
    }
}
