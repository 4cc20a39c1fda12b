/*
 * Extends RegistroNotaSubsanacion with a single nullable decimal Nota, which its property stores
 * and returns unchanged.
 */
using System;

namespace PeldeZa
{
    public class ENTRegistroNotaSubsanacion : RegistroNotaSubsanacion
    {
        #region Variables
        /// <summary>
        /// Starts as null, so check HasValue before reading Value.
        /// </summary>
        private Nullable<decimal> nota = null;

        #endregion

        #region Constructores
        public ENTRegistroNotaSubsanacion() { }
        #endregion

        #region Propiedades
        public Nullable<decimal> Nota
        {
            get { return nota; }
            set { nota = value; }
        }
        #endregion
    }
}
