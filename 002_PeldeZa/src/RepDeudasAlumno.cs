/*
 * Carries one row of per-student debt values as a plain mutable object: six private fields, each
 * read and written through a matching public property with no validation. The empty constructor
 * leaves the strings null and Deuda at zero.
 */
using System.Data.Entity;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.Infrastructure;

namespace PeldeZa
{
    public class RepDeudasAlumno
    {
        //============ INICIO: Propiedades ============
        string _CodigoAlumno;
        string _Grupo;
        string _NombreAlumno;
        /// <summary>
        /// EstadoIDMatricula and EstadoMatricula are stored independently, so assigning one does
        /// not change the other and the caller must keep them in step.
        /// </summary>
        string _EstadoIDMatricula;
        /// <summary>
        /// A fresh instance reports Deuda as 0, which looks the same as a stored zero.
        /// </summary>
        decimal _Deuda;
        string _EstadoMatricula;
        //============ FINAL: Propiedades ============
        //============ INICIO: Constructor ============
        public RepDeudasAlumno()
        {
        }
        //============ FINAL: Constructor ============

        //============ INICIO: Encapsulado ============
        public string CodigoAlumno
        {
            get { return _CodigoAlumno; }
            set { _CodigoAlumno = value; }
        }
        public string Grupo
        {
            get { return _Grupo; }
            set { _Grupo = value; }
        }
        public string NombreAlumno
        {
            get { return _NombreAlumno; }
            set { _NombreAlumno = value; }
        }
        public string EstadoIDMatricula
        {
            get { return _EstadoIDMatricula; }
            set { _EstadoIDMatricula = value; }
        }
        public decimal Deuda
        {
            get { return _Deuda; }
            set { _Deuda = value; }
        }
        public string EstadoMatricula
        {
            get { return _EstadoMatricula; }
            set { _EstadoMatricula = value; }
        }
        //============ FINAL: Encapsulado ============
    }
}
