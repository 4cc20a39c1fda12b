/*
 * Holds one candidate slot that pairs a classroom, a session and a week with a date, plus display
 * names and a selection flag. The empty constructor sets nothing, so a new instance has zero IDs,
 * null names, false Seleccionado and default(DateTime) until callers assign each property.
 */
using System;
namespace PeldeZa
{
    public class EntEstructuraHorarioDispobible
    {
        private Int16 pAulaID;
        private string pNombreAula;
        private Int16 pSesionID;
        private string pNombreSesion;
        private Int16 pSemanaID;
        private string pNombreSemana;
        /// <summary>
        /// Fecha and NombreFecha are stored separately, and assigning Fecha never rewrites
        /// NombreFecha, so callers must set both to keep them in step.
        /// </summary>
        private DateTime pFecha;
        private string pNombreFecha;
        private bool pSeleccionado;
        public EntEstructuraHorarioDispobible()
        {
        }
        public Int16 AulaID
        {
            get { return pAulaID; }
            set { pAulaID = value; }
        }
        public string NombreAula
        {
            get { return pNombreAula; }
            set { pNombreAula = value; }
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
        /// <summary>
        /// Starts false, and nothing in the class toggles it, so only outside code marks a slot as
        /// chosen.
        /// </summary>
        public bool Seleccionado
        {
            get { return pSeleccionado; }
            set { pSeleccionado = value; }
        }
    }
}
