/*
 * Pairs a DateTime with a Seleccionada flag that starts false, so a list of these can mark which
 * dates are chosen.
 */
using System;

namespace PeldeZa
{
    public class FechasAux
    {
        private DateTime fecha;
        private bool seleccionada;

        public FechasAux() { }
       
        public DateTime Fecha
        {
            get { return fecha; }
            set { fecha = value; }
        }
       
        public bool Seleccionada
        {
            get { return seleccionada; }
            set { seleccionada = value; }
        }

    }
}
