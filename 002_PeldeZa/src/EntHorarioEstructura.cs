/*
 * Describes one classroom, session and week slot on a specific date, with display names and an
 * AulaSesionFecha flag, as mutable storage filled after the empty constructor. Compared with
 * EntEstructuraHorarioDispobible it has no NombreAula and its flag has another name, so code
 * mapping between the two must handle those fields by hand.
 */
using System;
namespace PeldeZa
{
    public class EntHorarioEstructura
    {
        private Int16 pAulaID;
        private Int16 pSesionID;
        private string pNombreSesion;
        private Int16 pSemanaID;
        private string pNombreSemana;
        private DateTime pFecha;
        private string pNombreFecha;
        /// <summary>
        /// AulaSesionFecha defaults to false, and the class never computes it from the other
        /// fields.
        /// </summary>
        private bool pAulaSesionFecha;
        public EntHorarioEstructura()
        {
        }
        public Int16 AulaID
        {
            get { return pAulaID; }
            set { pAulaID = value; }
        }
        public Int16 SesionID
        {
            get { return pSesionID; }
            set { pSesionID = value; }
        }
        public string NombreSesion
        {
            get { return pNombreSesion; }
            set { pNombreSesion = value; }
        }
        public Int16 SemanaID
        {
            get { return pSemanaID; }
            set { pSemanaID = value; }
        }
        public string NombreSemana
        {
            get { return pNombreSemana; }
            set { pNombreSemana = value; }
        }
        public DateTime Fecha
        {
            get { return pFecha; }
            set { pFecha = value; }
        }
        public string NombreFecha
        {
            get { return pNombreFecha; }
            set { pNombreFecha = value; }
        }
        public bool AulaSesionFecha
        {
            get { return pAulaSesionFecha; }
            set { pAulaSesionFecha = value; }
        }
    }
}
