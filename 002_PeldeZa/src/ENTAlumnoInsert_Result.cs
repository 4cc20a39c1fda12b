/*
 * Pairs a numeric IDAlumno with a CodigoGenerado string as plain settable properties. The empty
 * constructor leaves them at 0 and null.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace PeldeZa
{
    public class ENTAlumnoInsert_Result
    {
        private Int32 _IDAlumno;
        private string _CodigoGenerado;
        public ENTAlumnoInsert_Result() { }

        public Int32 IDAlumno
        {
            get { return _IDAlumno; }
            set { _IDAlumno = value; }
        }

        public string CodigoGenerado
        {
            get { return _CodigoGenerado; }
            set { _CodigoGenerado = value; }
        }
    }
}
