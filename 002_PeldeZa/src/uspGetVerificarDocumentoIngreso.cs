/*
 * Holds two values, an int identifier and a DateTime, each behind a plain get/set property; until
 * assigned they read as 0 and DateTime.MinValue.
 */
using System;

namespace PeldeZa
{
    public class uspGetVerificarDocumentoIngreso
    {
        private int ingresoID;
        /// <summary>
        /// Not nullable, so an absent date cannot be stored as null.
        /// </summary>
        private System.DateTime fechaAlta;
        
        public uspGetVerificarDocumentoIngreso()
        {
        }
        
        public int IngresoID
        {
            get
            {
                return this.ingresoID;
            }
            set
            {
                this.ingresoID = value;
            }
        }
        
        public System.DateTime FechaAlta
        {
            get
            {
                return this.fechaAlta;
            }
            set
            {
                this.fechaAlta = value;
            }
        }
    }
}
