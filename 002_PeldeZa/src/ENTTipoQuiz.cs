/*
 * Holds a string identifier and its description as a plain mutable pair. Both properties read and
 * write their backing fields directly with no checks, so both stay null until assigned.
 */
using System;

namespace PeldeZa
{
    public class ENTTipoQuiz
    {
        #region "Definicion de Campo"
        private System.String _TipoQuizID;
        private System.String _DescripcionTipoQuiz;
        #endregion
        #region "Definicion de Propiedad"
        public System.String TipoQuizID
        {
            get { return _TipoQuizID; }
            set { _TipoQuizID = value; }
        }
        public System.String DescripcionTipoQuiz
        {
            get { return _DescripcionTipoQuiz; }
            set { _DescripcionTipoQuiz = value; }
        }
        #endregion

        public ENTTipoQuiz()
        {
        }
    }
}
