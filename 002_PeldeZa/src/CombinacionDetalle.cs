/*
 * Defines CombinacionDetalle, one row belonging to a Combinacion, as settable properties over
 * private fields. It carries both the numeric CombinacionID and a Combinacion object reference.
 * Neither setter updates the other, so a caller that changes one must keep the other in step.
 */
using System;

namespace PeldeZa
{
    public class CombinacionDetalle
    {
        private int _CombinacionDetalleID;
        private int _CombinacionID;
        /// <summary>
        /// LibroContableID is a byte, unlike the short CuentaID, so it can only hold 0 to 255.
        /// </summary>
        private byte _LibroContableID;
        private short _CuentaID;
        /// <summary>
        /// Debe and Haber are separate flags; the class does not tie them together, so whatever
        /// pair of values the caller sets is kept as is.
        /// </summary>
        private bool _Debe;
        private bool _Haber;
        /// <summary>
        /// Stored as a byte, so only whole numbers from 0 to 255 fit, such as 50 or 100; a fraction
        /// like 12.5 cannot be held.
        /// </summary>
        private byte _Porcentaje;
        private DateTime _FechaAlta;
        private DateTime _FechaUltMod;
        private int _UsuarioAltaID;
        private int _UsuarioModID;
        /// <summary>
        /// Starts null; no constructor or setter here fills it from CombinacionID.
        /// </summary>
        private Combinacion _Combinacion;
        public CombinacionDetalle() { }
        public int CombinacionDetalleID
        {
            get { return _CombinacionDetalleID; }
            set { _CombinacionDetalleID = value; }
        }
        public int CombinacionID
        {
            get { return _CombinacionID; }
            set { _CombinacionID = value; }
        }
        public byte LibroContableID
        {
            get { return _LibroContableID; }
            set { _LibroContableID = value; }
        }
        public short CuentaID
        {
            get { return _CuentaID; }
            set { _CuentaID = value; }
        }
        public bool Debe
        {
            get { return _Debe; }
            set { _Debe = value; }
        }
        public bool Haber
        {
            get { return _Haber; }
            set { _Haber = value; }
        }
        public byte Porcentaje
        {
            get { return _Porcentaje; }
            set { _Porcentaje = value; }
        }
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
        public Combinacion Combinacion
        {
            get { return _Combinacion; }
            set { _Combinacion = value; }
        }
    }
}
