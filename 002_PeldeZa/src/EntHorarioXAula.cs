/*
 * Holds one timetable entry seen from a classroom: on a given date, which teacher teaches which
 * subject in which session, each ID stored next to its display name. The object is plain storage
 * with no checks, created empty and filled property by property.
 */
using System;
namespace PeldeZa
{
    public class EntHorarioXAula
    {
        private Int16 pAulaID;
        private string pNombreAula;
        private DateTime pFecha;
        private int pDocenteID;
        private string pNombreDocente;
        private Int16 pMateriaID;
        private string pNombreMateria;
        /// <summary>
        /// SesionID is a byte here, with a range of 0 to 255, while EntHorarioEstructura and others
        /// use Int16. Moving a value from those types needs an explicit cast, and values above 255
        /// do not fit.
        /// </summary>
        private byte pSesionID;
        private string pNombreSesion;

        public EntHorarioXAula()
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
        public DateTime Fecha
        {
            get { return pFecha; }
            set { pFecha = value; }
        }
        public int DocenteID
        {
            get { return pDocenteID; }
            set { pDocenteID = value; }
        }
        public string NombreDocente
        {
            get { return pNombreDocente; }
            set { pNombreDocente = value; }
        }
        public Int16 MateriaID
        {
            get { return pMateriaID; }
            set { pMateriaID = value; }
        }
        public string NombreMateria
        {
            get { return pNombreMateria; }
            set { pNombreMateria = value; }
        }
        public byte SesionID
        {
            get { return pSesionID; }
            set { pSesionID = value; }
        }
        public string NombreSesion
        {
            get { return pNombreSesion; }
            set { pNombreSesion = value; }
        }
    }
}
