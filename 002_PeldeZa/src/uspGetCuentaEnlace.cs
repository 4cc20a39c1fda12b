/*
 * Holds one row tying CuentaEnlaceID, TasaEducativaID and CuentaID to a TipoDH string and a
 * Porcentaje. Each is a plain property over its own private field.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace PeldeZa
{
    public class uspGetCuentaEnlace
    {
        private Int32 cuentaEnlaceID;
        private Int16 tasaEducativaID;
        private Int16 cuentaID;
        private String tipoDH;
        /// <summary>
        /// Porcentaje is a Byte, so it accepts whole numbers from 0 to 255 and cannot hold
        /// fractions such as 12.5.
        /// </summary>
        private Byte porcentaje;

        public uspGetCuentaEnlace()
        {
        }

        public Int32 CuentaEnlaceID
        {
            get { return cuentaEnlaceID; }
            set { cuentaEnlaceID = value; }
        }

        public Int16 TasaEducativaID
        {
            get { return tasaEducativaID; }
            set { tasaEducativaID = value; }
        }

        public Int16 CuentaID
        {
            get { return cuentaID; }
            set { cuentaID = value; }
        }

        public String TipoDH
        {
            get { return tipoDH; }
            set { tipoDH = value; }
        }

        public Byte Porcentaje
        {
            get { return porcentaje; }
            set { porcentaje = value; }
        }
    }
}
