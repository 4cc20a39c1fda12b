/*
 * Holds one calendar date with its day and month numbers and a text form of the day. DiaID, MesID
 * and DiaFecha are not derived from Fecha and must be set to agree with it.
 */
using System;
namespace PeldeZa
{
    public class EntFechaAnio
    {
        private string pDiaFecha;
        private int pDiaID;
        private int pMesID;
        private DateTime pFecha;
        public EntFechaAnio()
        {
        }
        public string DiaFecha
        {
            get { return pDiaFecha; }
            set { pDiaFecha = value; }
        }
        public int DiaID
        {
            get { return pDiaID; }
            set { pDiaID = value; }
        }
        public int MesID
        {
            get { return pMesID; }
            set { pMesID = value; }
        }
        public DateTime Fecha
        {
            get { return pFecha; }
            set { pFecha = value; }
        }
    }
}
