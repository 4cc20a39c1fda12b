/*
 * Pairs an IngresoID with a CantAnulaciones count, both Int32 with plain accessors. The count is
 * stored as given, with no check that it is zero or positive.
 */
using System;

namespace PeldeZa
{
    public class ENTAnulacionesIngreso
    {
        private Int32 vIngresoID;
        private Int32 vCantAnulaciones;

        public ENTAnulacionesIngreso()
        {
        }

        public Int32 IngresoID
        {
            get { return this.vIngresoID; }
            set { this.vIngresoID = value; }
        }

        public Int32 CantAnulaciones
        {
            get { return this.vCantAnulaciones; }
            set { this.vCantAnulaciones = value; }
        }
    }
}
