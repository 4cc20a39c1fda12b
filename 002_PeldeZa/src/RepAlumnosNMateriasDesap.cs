/*
 * Holds one row keyed by period, career, semester and student, with the student's name, four Int32
 * counts, the period's name, and a subject and teacher with their names. Each property is a direct
 * get and set over its own field, so no value is checked or derived.
 */
using System;

namespace PeldeZa
{
    public class RepAlumnosNMateriasDesap
    {
        #region Atributos

        private Int16 periodoID;

        private Int16 carreraID;

        private byte semestreID;

        /// <summary>
        /// alumnoID is Int32, the same type as AlumnoID in the grade record and in the class with
        /// the contact details, so values pass between them without conversion.
        /// </summary>
        private Int32 alumnoID;

        private string nombreAlumno;

        /// <summary>
        /// The four counts are independent Int32 values; none is computed from another, no upper
        /// bound is checked against another, and negative numbers are stored as given.
        /// </summary>
        private Int32 cantMatDesap;

        private Int32 cantMatrPer;

        private Int32 cantMatrPerCar;

        private Int32 cantMatrPerCarSem;

        private string nombrePeriodo;

        /// <summary>
        /// materiaID is Int16 and docenteID is Int32, which match the numeric keys of the grade
        /// record but not the string DocenteID and MateriaID of the agenda class.
        /// </summary>
        private Int16 materiaID;

        private string nombreMateria;

        private Int32 docenteID;

        private string nombreDocente;

        #endregion
        #region Propiedades

        public Int16 PeriodoID
        {
            get { return periodoID; }
            set { periodoID = value; }
        }

        public Int16 CarreraID
        {
            get { return carreraID; }
            set { carreraID = value; }
        }

        public byte SemestreID
        {
            get { return semestreID; }
            set { semestreID = value; }
        }

        public Int32 AlumnoID
        {
            get { return alumnoID; }
            set { alumnoID = value; }
        }

        public string NombreAlumno
        {
            get { return nombreAlumno; }
            set { nombreAlumno = value; }
        }

        public Int32 CantMatDesap
        {
            get { return cantMatDesap; }
            set { cantMatDesap = value; }
        }

        public Int32 CantMatrPer
        {
            get { return cantMatrPer; }
            set { cantMatrPer = value; }
        }

        public Int32 CantMatrPerCar
        {
            get { return cantMatrPerCar; }
            set { cantMatrPerCar = value; }
        }

        public Int32 CantMatrPerCarSem
        {
            get { return cantMatrPerCarSem; }
            set { cantMatrPerCarSem = value; }
        }

        public string NombrePeriodo
        {
            get { return nombrePeriodo; }
            set { nombrePeriodo = value; }
        }

        public Int16 MateriaID
        {
            get { return materiaID; }
            set { materiaID = value; }
        }

        public string NombreMateria
        {
            get { return nombreMateria; }
            set { nombreMateria = value; }
        }

        public Int32 DocenteID
        {
            get { return docenteID; }
            set { docenteID = value; }
        }

        public string NombreDocente
        {
            get { return nombreDocente; }
            set { nombreDocente = value; }
        }
        #endregion
    }
}
