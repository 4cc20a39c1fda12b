/*
 * Single decimal UltimoIDTramiteGenerado, zero until assigned, with no other members.
 */
namespace PeldeZa
{
    public class uspAlumnoTramiteInsert
    {
        public decimal UltimoIDTramiteGenerado { get; set; }
    }
}
