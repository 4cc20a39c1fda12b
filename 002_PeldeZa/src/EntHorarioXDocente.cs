/*
 * Holds one timetable entry seen from a teacher: the subject, session, date, week, classroom and a
 * topic name, each ID beside its display name. All properties are direct field access with no
 * validation, so the caller decides which fields get filled, and the rest stay at 0, null or
 * default(DateTime).
 */
using System;
namespace PeldeZa
{
    public class EntHorarioXDocente
    {
        private int pDocenteID;
        private string pNombreDocente;
        private Int16 pMateriaID;
        private string pNombreMateria;
        /// <summary>
        /// SesionID and SemanaID are bytes (0 to 255) here, unlike the Int16 versions in the
        /// schedule structure classes, so assigning from those needs an explicit cast.
        /// </summary>
        private byte pSesionID;
        private string pNombreSesion;
        private DateTime pFecha;
        private byte pSemanaID;
        private string pNombreSemana;
        private Int16 pAulaID;
        private string pNombreAula;
        /// <summary>
        /// NombreTema has no ID partner and, like every string here, is null until set.
        /// </summary>
        private string pNombreTema;

        public EntHorarioXDocente()
        {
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
        public DateTime Fecha
        {
            get { return pFecha; }
            set { pFecha = value; }
        }
        public byte SemanaID
        {
            get { return pSemanaID; }
            set { pSemanaID = value; }
        }
        public string NombreSemana
        {
            get { return pNombreSemana; }
            set { pNombreSemana = value; }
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
        public string NombreTema
        {
            get { return pNombreTema; }
            set { pNombreTema = value; }
        }
    }
}
