/*
 * Pairs a period id and name with a final grade. Two of its properties carry DataAnnotations
 * Required attributes, whose messages are reported when validation of those properties fails.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace PeldeZa
{
    public class ENTNotaHistoria
    {
        #region atributos

        private Int16 periodoID;
        private String nombrePeriodo;
        private int notaFinal;
        #endregion

        public ENTNotaHistoria() { }

        #region propiedades

        /// <summary>
        /// The attribute sits on the property, not the field, because DataAnnotations validation
        /// reads property metadata.
        /// </summary>
        [Required(ErrorMessage = "Debe seleccionar el periodo")]
        public Int16 PeriodoID
        {
            get { return periodoID; }
            set { periodoID = value; }
        }

        public String NombrePeriodo
        {
            get { return nombrePeriodo; }
            set{ nombrePeriodo = value; }
        }

        /// <summary>
        /// NotaFinal is an int, so fractional grades cannot be stored. An explicit cast truncates,
        /// so (int)14.5 gives 14.
        /// </summary>
        [Required(ErrorMessage = "Debe digitar una Nota")]
        public int NotaFinal 
        {
            get { return notaFinal; }
            set{ notaFinal = value; }
        }

        #endregion

    }
}
