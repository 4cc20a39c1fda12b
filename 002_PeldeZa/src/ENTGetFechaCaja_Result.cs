/*
 * Plain data holder pairing a non-nullable date with a string state.
 */
using System;
using System.Data.SqlClient;
using System.ComponentModel.DataAnnotations;

namespace PeldeZa
{
    public class ENTGetFechaCaja_Result
    {
        public DateTime Fecha { get; set; }
        public string EstadoID { get; set; }
    }
}
