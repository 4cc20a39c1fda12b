/*
 * Defines Combinacion, a mutable record of IDs, a state, audit stamps and a list of
 * CombinacionDetalle rows. Every member is a get/set property over a private field with no checks,
 * so values pass through unchanged. The constructor makes the detail list empty rather than null,
 * so callers can add rows at once. Nothing here sets a row's CombinacionID or Combinacion back to
 * this object, so callers must fill those themselves.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;

namespace PeldeZa
{
    public class Combinacion
    {
        private int _CombinacionID;
        private string _TipoComprasVentasID;
        /// <summary>
        /// CuentaID and the other short IDs hold values from -32768 to 32767, and an unset one
        /// reads as zero.
        /// </summary>
        private short _CuentaID;
        private short _TasaEducativaTipoID;
        private short _MedioPagoID;
        private short _CuentaBancoID;
        private short _TipoDocumentoID;
        private string _EstadoID;
        private DateTime _FechaAlta;
        private DateTime _FechaUltMod;
        private int _UsuarioAltaID;
        private int _UsuarioModID;
        private string _EmpresaID;
        /// <summary>
        /// The detail rows belong to this object; the setter swaps in a whole new list, and if it
        /// is given null, later Add calls throw a NullReferenceException.
        /// </summary>
        private List<CombinacionDetalle> _CombinacionDetalle;
        /// <summary>
        /// Going through the property here has the same effect as writing the field, since the
        /// setter only stores the value.
        /// </summary>
        public Combinacion() { 
            CombinacionDetalle = new List<CombinacionDetalle>();
        }
        public int CombinacionID
        {
            get { return _CombinacionID; }
            set { _CombinacionID = value; }
        }
        public string TipoComprasVentasID
        {
            get { return _TipoComprasVentasID; }
            set { _TipoComprasVentasID = value; }
        }
        public short CuentaID
        {
            get { return _CuentaID; }
            set { _CuentaID = value; }
        }
        public short TasaEducativaTipoID
        {
            get { return _TasaEducativaTipoID; }
            set { _TasaEducativaTipoID = value; }
        }
        public short MedioPagoID
        {
            get { return _MedioPagoID; }
            set { _MedioPagoID = value; }
        }
        public short CuentaBancoID
        {
            get { return _CuentaBancoID; }
            set { _CuentaBancoID = value; }
        }
        public short TipoDocumentoID
        {
            get { return _TipoDocumentoID; }
            set { _TipoDocumentoID = value; }
        }
        public string EstadoID
        {
            get { return _EstadoID; }
            set { _EstadoID = value; }
        }
        /// <summary>
        /// The audit stamps are non-nullable DateTime, so an unset stamp reads as DateTime.MinValue
        /// rather than null.
        /// </summary>
        public DateTime FechaAlta
        {
            get { return _FechaAlta; }
            set { _FechaAlta = value; }
        }
        public DateTime FechaUltMod
        {
            get { return _FechaUltMod; }
            set { _FechaUltMod = value; }
        }
        /// <summary>
        /// User IDs are int here, while CriterioNota and Cuenta store theirs as strings, so copying
        /// between them needs a conversion.
        /// </summary>
        public int UsuarioAltaID
        {
            get { return _UsuarioAltaID; }
            set { _UsuarioAltaID = value; }
        }
        public int UsuarioModID
        {
            get { return _UsuarioModID; }
            set { _UsuarioModID = value; }
        }
        public string EmpresaID
        {
            get { return _EmpresaID; }
            set { _EmpresaID = value; }
        }
        public List<CombinacionDetalle> CombinacionDetalle
        {
            get { return _CombinacionDetalle; }
            set { _CombinacionDetalle = value; }
        }
    }
}
