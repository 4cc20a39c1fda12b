/*
 * Holds one group of values in a plain class with public get/set auto-properties and no methods or
 * checks.
 */
using System;
using System.Linq.Expressions;
using System.ComponentModel.DataAnnotations;

namespace PeldeZa
{ 
    public class uspGetAlumnosMatriculadosXPeriodosAbiertos 
    {
        public Int32 AlumnoID { get; set; }
        public string CodigoAlumno { get; set; }
        public string NroDocumento { get; set; }
        public string ApellidoPaterno { get; set; }
        public string ApellidoMaterno { get; set; }
        public string Nombres { get; set; }
        public string EstadoID { get; set; }
        /// <summary>
        /// A Byte, so it holds 0 to 255.
        /// </summary>
        public Byte CantVacunasCovid { get; set; }
    }
}
