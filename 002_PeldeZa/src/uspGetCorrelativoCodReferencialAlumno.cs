/*
 * Holds a single string value, Numero, in a private field. The parameterless constructor leaves it
 * null until a caller assigns it.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace PeldeZa
{
    public class uspGetCorrelativoCodReferencialAlumno
    {
        private String numero;

        public uspGetCorrelativoCodReferencialAlumno()
        {
        }

        public String Numero
        {
            get { return numero; }
            set { numero = value; }
        }
    }
}
