/*
 * Plain data holder of four settable properties with no logic; each starts at its type's default.
 */
using System;
using System.Data.SqlClient;
using System.ComponentModel.DataAnnotations;

namespace PeldeZa
{
    public class ENTGetEncuestasXLlenar_Result
    {
        public int EncuestaID { get; set; }
        public string NombreEncuesta { get; set; }
        public DateTime FechaComienzo { get; set; }
        public string EstadoID { get; set; }
    }
}
