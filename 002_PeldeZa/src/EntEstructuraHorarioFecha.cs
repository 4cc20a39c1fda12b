/*
 * Describes one timetable cell tied to a date: a teacher, a subject, a classroom, a session and a
 * week, most IDs kept beside their own display name, plus a selection flag. Every property reads
 * and writes its private field directly with no validation, so callers fill the object field by
 * field after the empty constructor.
 */
using System;
namespace PeldeZa
{
    public class EntEstructuraHorarioFecha
    {
        /// <summary>
        /// DocenteID is an int while the other IDs here are Int16, so teacher IDs may go up to
        /// int.MaxValue but materia, aula, sesion and semana IDs are limited to -32768..32767.
        /// </summary>
        private int pDocenteID;
        private string pNombreDocente;
        private Int16 pMateriaID; 
        private string pNombreMateria;
        /// <summary>
        /// Unlike the other IDs, AulaID has no matching name field in this class.
        /// </summary>
        private Int16 pAulaID;
        private Int16 pSesionID;
        private string pNombreSesion;
        private Int16 pSemanaID;
        private string pNombreSemana;
        private DateTime pFecha;
        private string pNombreFecha;
        private bool pSeleccionado;

        public EntEstructuraHorarioFecha()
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
        public bool Seleccionado
        {
            get { return pSeleccionado; }
            set { pSeleccionado = value; }
        }
    }
}
