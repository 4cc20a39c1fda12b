/*
 * Links a week number and a date to a day identifier and a day name. The four values are
 * independent, so setting Fecha does not fill DiaID or NombreDia.
 */
using System;
namespace PeldeZa
{
    public class EntEstructuraHorarioSemanaFecha
    {
        private Int16 pSemanaID;
        private DateTime pFecha;
        /// <summary>
        /// DiaID defaults to 0 until assigned, as SemanaID does.
        /// </summary>
        private int pDiaID;
        private string pNombreDia;

        public EntEstructuraHorarioSemanaFecha()
        {
        }
        public Int16 SemanaID
        {
            get { return pSemanaID; }
            set { pSemanaID = value; }
        }
        public DateTime Fecha
        {
            get { return pFecha; }
            set { pFecha = value; }
        }
        public int DiaID
        {
            get { return pDiaID; }
            set { pDiaID = value; }
        }
        public string NombreDia
        {
            get { return pNombreDia; }
            set { pNombreDia = value; }
        }
    }
}
