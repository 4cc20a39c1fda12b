/*
 * Holds a row of keys, a name, an order value and a selection flag in a mutable object whose
 * accessors pass values through unchanged. The flag is an ordinary stored field that any caller
 * can toggle, and nothing here ties it to the other values.
 */
namespace PeldeZa
{
    public class ENTTipoCriterioNota
    {
        private short carreraID;
        private string tipoCriterioID;
        private string nombreCriterio;
        /// <summary>
        /// A byte, so order values run only from 0 to 255; a caller narrowing 256 with an unchecked
        /// cast stores 0.
        /// </summary>
        private byte ordenID;
        /// <summary>
        /// False on construction until a caller sets it.
        /// </summary>
        private bool seleccionado;

        public ENTTipoCriterioNota()
        {
        }
        public short CarreraID
        {
            get
            {
                return this.carreraID;
            }
            set
            {
                this.carreraID = value;
            }
        }
        public string TipoCriterioID
        {
            get
            {
                return this.tipoCriterioID;
            }
            set
            {
                this.tipoCriterioID = value;
            }
        }
        public string NombreCriterio
        {
            get
            {
                return this.nombreCriterio;
            }
            set
            {
                this.nombreCriterio = value;
            }
        }
        public byte OrdenID
        {
            get
            {
                return this.ordenID;
            }
            set
            {
                this.ordenID = value;
            }
        }
        public bool Seleccionado {
            get
            {
                return this.seleccionado;
            }
            set
            {
                this.seleccionado = value;
            }
        }

    }
}
