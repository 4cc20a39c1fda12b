/*
 * Holds one record as eighteen public read-write properties, each stored in a private field with
 * the same name in lower camel case. The accessors only read and write that field, with no checks
 * or conversion. Nothing sets a value when the object is built, so a new instance holds 0 in
 * numeric fields, null in strings and DateTime.MinValue in Fecha until a caller assigns them.
 * Callers fill it by setting properties one at a time and then read them back unchanged.
 */
using System;

namespace PeldeZa
{
    public class ENTGetPagosAlumno_Result
    {
        private int ingresoID;

        public int IngresoID
        {
            get { return ingresoID; }
            set { ingresoID = value; }
        }
        private int personaID;

        public int PersonaID
        {
            get { return personaID; }
            set { personaID = value; }
        }
        /// <summary>
        /// DateTime is a struct, so Fecha can never be null; an unassigned instance reads
        /// DateTime.MinValue, and callers must test for that value to tell a missing date from a
        /// real one.
        /// </summary>
        private DateTime fecha;

        public DateTime Fecha
        {
            get { return fecha; }
            set { fecha = value; }
        }
        private string descripcionDocumento;

        public string DescripcionDocumento
        {
            get { return descripcionDocumento; }
            set { descripcionDocumento = value; }
        }
        /// <summary>
        /// A byte holds 0 to 255; an int source needs an explicit cast, and in an unchecked context
        /// casting 256 wraps to 0 without any error.
        /// </summary>
        private byte tipoTasaID;

        public byte TipoTasaID
        {
            get { return tipoTasaID; }
            set { tipoTasaID = value; }
        }
        /// <summary>
        /// medioPagoID, tipoDocumentoID and cuentaBancoID are shorts (-32768 to 32767), so an int
        /// above 32767 must be cast and will wrap, e.g. 40000 becomes -25536.
        /// </summary>
        private short medioPagoID;

        public short MedioPagoID
        {
            get { return medioPagoID; }
            set { medioPagoID = value; }
        }
        private short tipoDocumentoID;

        public short TipoDocumentoID
        {
            get { return tipoDocumentoID; }
            set { tipoDocumentoID = value; }
        }
        /// <summary>
        /// bancoID is a string while the other ID fields here are numeric, so == comparisons on it
        /// are ordinal: "a1" and "A1" differ, as do values with trailing spaces.
        /// </summary>
        private string bancoID;

        public string BancoID
        {
            get { return bancoID; }
            set { bancoID = value; }
        }
        private short cuentaBancoID;

        public short CuentaBancoID
        {
            get { return cuentaBancoID; }
            set { cuentaBancoID = value; }
        }
        private byte tipoTarjetaID;

        public byte TipoTarjetaID
        {
            get { return tipoTarjetaID; }
            set { tipoTarjetaID = value; }
        }
        private string serieDoc;

        public string SerieDoc
        {
            get { return serieDoc; }
            set { serieDoc = value; }
        }
        private string numeroDoc;

        public string NumeroDoc
        {
            get { return numeroDoc; }
            set { numeroDoc = value; }
        }
        private string nroDocRef;

        public string NroDocRef
        {
            get { return nroDocRef; }
            set { nroDocRef = value; }
        }
        private string notaCredito;

        public string NotaCredito
        {
            get { return notaCredito; }
            set { notaCredito = value; }
        }
        private string glosa;

        public string Glosa
        {
            get { return glosa; }
            set { glosa = value; }
        }
        /// <summary>
        /// A decimal keeps base-10 digits exactly, so adding 0.1 and 0.2 gives 0.3, where double
        /// would drift; sums of MontoPagado across rows stay exact.
        /// </summary>
        private decimal montoPagado;

        public decimal MontoPagado
        {
            get { return montoPagado; }
            set { montoPagado = value; }
        }
        private string descripcionPago;

        public string DescripcionPago
        {
            get { return descripcionPago; }
            set { descripcionPago = value; }
        }
        private string nombreBanco;

        public string NombreBanco
        {
            get { return nombreBanco; }
            set { nombreBanco = value; }
        }
    }
}
