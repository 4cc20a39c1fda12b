/*
 * Holds one group of values in a plain class with public get/set auto-properties and no methods,
 * checks or shared state. Callers may set and read the fields in any order, and any field left
 * unset keeps its C# default.
 */
using System;
using System.Linq.Expressions;
using System.ComponentModel.DataAnnotations;

namespace PeldeZa
{ 
    public class uspGetAlumnosMateriasPendientes
    {
        public short PeriodoID { get; set; }
        public string NombrePeriodo { get; set; }
        public short CarreraID { get; set; }
        public string NombreCarrera { get; set; }
        public byte SemestreID { get; set; }
        public Int32 AlumnoID { get; set; }
        public string NombresAlumno { get; set; }
        public string TelefonoFijo { get; set; }
        public string TelefonoMovil { get; set; }
        public string Email { get; set; }
        public short MateriaID { get; set; }
        public string EstadoMatriculaID { get; set; }
        public string NombreMateria { get; set; }
        public decimal NotaFinalSemestre { get; set; }
        public decimal PorAsistencia { get; set; }
        /// <summary>
        /// This is an Int32, while the two values above are decimal. Until it is set it reads 0.
        /// </summary>
        public Int32 NotaAprobada { get; set; }
    }
}
