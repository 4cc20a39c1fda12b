/*
 * Pairs a date with a week number. SemanaID is a Byte here, holding 0 to 255, so copying an Int16
 * SemanaID into it needs an explicit cast.
 */
using System;
namespace PeldeZa
{
    public class EntFechaSemanaAgenda
    {
        private Byte pSemanaID;
        private DateTime pFecha;
        public EntFechaSemanaAgenda()
        {
        }
        public Byte SemanaID
        {
            get { return pSemanaID; }
            set { pSemanaID = value; }
        }
        public DateTime Fecha
        {
            get { return pFecha; }
            set { pFecha = value; }
        }
    }
}
