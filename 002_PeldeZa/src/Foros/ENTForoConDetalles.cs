/*
 * Pairs one ENTForo with a list of ENTForoDetalle. The list starts empty rather than null, while
 * the ENTForo reference starts null until it is assigned.
 */
using System.Collections.Generic;

namespace PeldeZa.Foros
{
    public class ENTForoConDetalles
    {
        private ENTForo foro;
        private List<ENTForoDetalle> detalles = new List<ENTForoDetalle>();

        public ENTForo Foro
        {
            get { return foro; }
            set { foro = value; }
        }

        public List<ENTForoDetalle> Detalles
        {
            get { return detalles; }
            set { detalles = value; }
        }
    }
}
