/*
 * Describes one line of a payment plan template: which educational fee it charges, its amount and
 * alternative amount, its installment number, month and proposed payment date, plus the same
 * career, shift, template and audit fields as the parent template. Instances are plain holders
 * that ENTPlantillaPlanPago collects in its detail list. Nothing here computes or checks any
 * value, so the month name, fee type description and amounts are kept exactly as assigned.
 */
using System;

namespace PeldeZa
{
    public class ENTPlantillaPlanPagoDetalle
    {
        private Int32 plantdetallId;
        private Int16 carrId;
        private Byte turnId;
        private Int16 tasaEduId;
        /// <summary>
        /// Decimal keeps amounts in base ten, so adding rows does not pick up the binary rounding
        /// error a double would.
        /// </summary>
        private Decimal monto;
        private Int16 tipoTasaId;
        private string descriTipoTasaEducativa;
        private DateTime fechaPagoProp;
        /// <summary>
        /// Links the row to its parent template. The parent does not set this when rows are added
        /// to its list.
        /// </summary>
        private Int32 plantId;
        private Decimal montoAlt;
        private string descripcion;
        /// <summary>
        /// Byte, so installment numbers range from 0 to 255, and an unset row reads 0.
        /// </summary>
        private Byte nroCuota;
        /// <summary>
        /// Stored independently of nombreMes, and setting one never updates the other.
        /// </summary>
        private Byte mesId;
        private String nombreMes;
        private DateTime fechaAlta;
        private DateTime fechaUltMod;
        private String usuaAltaId;
        private String usuaModId;
        private Int16 sucuId;
        private String empreId;
        /// <summary>
        /// Leaves every string null, every number zero and every date at DateTime.MinValue until
        /// the caller sets them.
        /// </summary>
        public ENTPlantillaPlanPagoDetalle()
        {
        }
        public Int32 PlantillaDetalleID
        {
            get { return plantdetallId; }
            set { plantdetallId = value; }
        }
        public Int16 CarreraID
        {
            get { return carrId; }
            set { carrId = value; }
        }
        public Byte TurnoID
        {
            get { return turnId; }
            set { turnId = value; }
        }
        public Int16 TasaEducativaID
        {
            get { return tasaEduId; }
            set { tasaEduId = value; }
        }
        public Decimal Monto
        {
            get { return monto; }
            set { monto = value; }
        }
        public Int16 TipoTasaID
        {
            get { return tipoTasaId; }
            set { tipoTasaId = value; }
        }
        public string DescriTipoTasaEducativa
        {
            get { return descriTipoTasaEducativa; }
            set { descriTipoTasaEducativa = value; }
        }
        /// <summary>
        /// Non-nullable like the audit dates, so a row with no proposed date reads
        /// DateTime.MinValue.
        /// </summary>
        public DateTime FechaPagoProp
        {
            get { return fechaPagoProp; }
            set { fechaPagoProp = value; }
        }
        public Int32 PlantillaID
        {
            get { return plantId; }
            set { plantId = value; }
        }
        public Decimal MontoAlt
        {
            get { return montoAlt; }
            set { montoAlt = value; }
        }
        public string Descripcion
        {
            get { return descripcion; }
            set { descripcion = value; }
        }
        public Byte NroCuota
        {
            get { return nroCuota; }
            set { nroCuota = value; }
        }
        public Byte MesID
        {
            get { return mesId; }
            set { mesId = value; }
        }
        public String NombreMes
        {
            get { return nombreMes; }
            set { nombreMes = value; }
        }
        public DateTime FechaAlta
        {
            get { return fechaAlta; }
            set { fechaAlta = value; }
        }
        public DateTime FechaUltMod
        {
            get { return fechaUltMod; }
            set { fechaUltMod = value; }
        }
        public String UsuarioAltaID
        {
            get { return usuaAltaId; }
            set { usuaAltaId = value; }
        }
        public String UsuarioModID
        {
            get { return usuaModId; }
            set { usuaModId = value; }
        }
        public Int16 SucursalID
        {
            get { return sucuId; }
            set { sucuId = value; }
        }
        public String EmpresaID
        {
            get { return empreId; }
            set { empreId = value; }
        }
    }
}
