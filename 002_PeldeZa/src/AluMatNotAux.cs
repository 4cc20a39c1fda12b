/*
 * Pairs a student key and a subject key with a grade and credits, both of which are kept as text
 * rather than numbers.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;


namespace PeldeZa
{
    public class AluMatNotAux
    {
        public AluMatNotAux() { }
        public Int32 AlumnoID { get; set; }
        public Int16 MateriaID { get; set; }
        public String Nota { get; set; }
        public String Creditos { get; set; }
    }
}
