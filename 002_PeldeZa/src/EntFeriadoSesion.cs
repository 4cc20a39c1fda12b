/*
 * Ties a session and its start-end text to a HorarioAcaFechaFeriadoID record, with a Seleccionar
 * flag that starts false, as plain mutable storage.
 */
using System;
namespace PeldeZa
{
    public class EntFeriadoSesion
    {
        private int pHorarioAcaFechaFeriadoID;
        private Int16 pSesionID;
        /// <summary>
        /// HoraIniFin is plain text, and the class does not parse or check the times it carries.
        /// </summary>
        private string pHoraIniFin;
        private bool pSeleccionar;
        public EntFeriadoSesion()
        {
        }
        public int HorarioAcaFechaFeriadoID
        {
            get { return pHorarioAcaFechaFeriadoID; }
            set { pHorarioAcaFechaFeriadoID = value; }
        }
        public Int16 SesionID
        {
            get { return pSesionID; }
            set { pSesionID = value; }
        }
        public string HoraIniFin
        {
            get { return pHoraIniFin; }
            set { pHoraIniFin = value; }
        }
        public bool Seleccionar
        {
            get { return pSeleccionar; }
            set { pSeleccionar = value; }
        }
    }
}
