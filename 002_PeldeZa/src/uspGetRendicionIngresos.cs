/*
 * Exposes each private field through a property that returns it and overwrites it with no
 * validation or side effects. The fields it shares with uspGetRendicion have matching names and
 * types. It also has MonedaID, RazonSocial, TipoFondoID, TipoIngresoID and TipoPersonaID, which
 * uspGetRendicion lacks. An instance created with the parameterless constructor has 0 in numeric
 * fields, false in IncluyeIgv, null in strings and DateTime.MinValue in FechaProceso.
 */
using System;

namespace PeldeZa
{
    /// <summary>
    /// Esta clase representa los resultados de usp_Get_RendicionIngresos.
    /// </summary>
    public class uspGetRendicionIngresos
    {
        private int ingresoID;
        private int personaID;
        private string razonSocial;
        private string tipoFondoID;
        private string bancoID;
        private short medioPagoID;
        /// <summary>
        /// MonedaID is a string, so == compares it ordinally and case-sensitively; a null MonedaID
        /// compared with a non-null one is simply unequal, not an error.
        /// </summary>
        private string monedaID;
        /// <summary>
        /// TipoCambio is decimal, so a product such as 250.50 × 3.70 = 926.8500 keeps every base-10
        /// digit without binary rounding.
        /// </summary>
        private decimal tipoCambio;
        private string nroCheque;
        private string tipoIngresoID;
        private short tipoDocumentoID;
        private string serieDoc;
        private string numeroDoc;
        private string tipoPersonaID;
        private DateTime fechaProceso;
        private string estadoID;
        /// <summary>
        /// IncluyeIgv defaults to false and does not alter MontoTotal, which is stored exactly as
        /// set.
        /// </summary>
        private bool incluyeIgv;
        private decimal montoTotal;

        public uspGetRendicionIngresos() { }

        public int IngresoID
        {
            get { return ingresoID; }
            set { ingresoID = value; }
        }

        public int PersonaID
        {
            get { return personaID; }
            set { personaID = value; }
        }

        public string RazonSocial
        {
            get { return razonSocial; }
            set { razonSocial = value; }
        }

        public string TipoFondoID
        {
            get { return tipoFondoID; }
            set { tipoFondoID = value; }
        }

        public string BancoID
        {
            get { return bancoID; }
            set { bancoID = value; }
        }

        public short MedioPagoID
        {
            get { return medioPagoID; }
            set { medioPagoID = value; }
        }

        public string MonedaID
        {
            get { return monedaID; }
            set { monedaID = value; }
        }

        public decimal TipoCambio
        {
            get { return tipoCambio; }
            set { tipoCambio = value; }
        }

        public string NroCheque
        {
            get { return nroCheque; }
            set { nroCheque = value; }
        }

        public string TipoIngresoID
        {
            get { return tipoIngresoID; }
            set { tipoIngresoID = value; }
        }

        public short TipoDocumentoID
        {
            get { return tipoDocumentoID; }
            set { tipoDocumentoID = value; }
        }

        public string SerieDoc
        {
            get { return serieDoc; }
            set { serieDoc = value; }
        }

        public string NumeroDoc
        {
            get { return numeroDoc; }
            set { numeroDoc = value; }
        }

        public string TipoPersonaID
        {
            get { return tipoPersonaID; }
            set { tipoPersonaID = value; }
        }

        public DateTime FechaProceso
        {
            get { return fechaProceso; }
            set { fechaProceso = value; }
        }

        public string EstadoID
        {
            get { return estadoID; }
            set { estadoID = value; }
        }

        public bool IncluyeIgv
        {
            get { return incluyeIgv; }
            set { incluyeIgv = value; }
        }

        public decimal MontoTotal
        {
            get { return montoTotal; }
            set { montoTotal = value; }
        }
    }
}
