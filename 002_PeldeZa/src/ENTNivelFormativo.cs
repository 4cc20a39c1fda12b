/*
 * Plain data holder pairing a byte identifier, from 0 to 255, with a description and an integer
 * order value.
 */
using System.ComponentModel.DataAnnotations;

namespace PeldeZa
{
    public class ENTNivelFormativo
    {
        public ENTNivelFormativo()
        {
        }

        public byte NivelFormativoID { get; set; }
        public string Descripcion { get; set; }
        public int OrdenID { get; set; }
    }
}
