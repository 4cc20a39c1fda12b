/*
 * Holds one CombinacionDetalle record as a mutable object whose properties each store and return a
 * private field unchanged. A new instance has zeros, false and DateTime.MinValue until the caller
 * assigns values.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace PeldeZa
{
    #region encapsuladores

    public class ENTCombinacionDetalle
    {
        private int combinacionDetalleID;
        private int combinacionID;
        /// <summary>
        /// A byte, so values above 255 cannot be stored.
        /// </summary>
        private byte libroContableID;
        private short cuentaID;
        /// <summary>
        /// Debe and Haber are independent flags, and nothing here keeps exactly one of them true,
        /// so both true or both false can be stored.
        /// </summary>
        private bool debe;
        private bool haber;
        /// <summary>
        /// A byte, so any value from 0 to 255 fits. Nothing here limits it to 100 or checks that
        /// the percentages sharing one CombinacionID add up to any total.
        /// </summary>
        private byte porcentaje;
        private DateTime fechaAlta;
        private DateTime fechaUltMod;
        private int usuarioAltaID;
        private int usuarioModID;

        public ENTCombinacionDetalle() {}

        public int CombinacionDetalleID
        {
            get { return combinacionDetalleID; }
            set { combinacionDetalleID = value; }
        }

        public int CombinacionID
        {
            get { return combinacionID; }
            set { combinacionID = value; }
        }

        public byte LibroContableID
        {
            get { return libroContableID; }
            set { libroContableID = value; }
        }

        public short CuentaID
        {
            get { return cuentaID; }
            set { cuentaID = value; }
        }

        public bool Debe
        {
            get { return debe; }
            set { debe = value; }
        }

        public bool Haber
        {
            get { return haber; }
            set { haber = value; }
        }

        public byte Porcentaje
        {
            get { return porcentaje; }
            set { porcentaje = value; }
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

        public int UsuarioAltaID
        {
            get { return usuarioAltaID; }
            set { usuarioAltaID = value; }
        }

        public int UsuarioModID
        {
            get { return usuarioModID; }
            set { usuarioModID = value; }
        }
    }

    #endregion
}
