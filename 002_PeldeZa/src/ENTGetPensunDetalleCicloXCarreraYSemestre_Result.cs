/*
 * Holds one cycle row with its resolution number as seven plain get/set properties with no logic.
 * Numeric fields read 0 and strings read null until they are assigned.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace PeldeZa
{
    public class ENTGetPensunDetalleCicloXCarreraYSemestre_Result
    {
        #region Atributos
        /// <summary>
        /// PensunDetalleCicloID, PensunID and EspecialidadID are shorts, matching the short fields
        /// of the same names in the other result classes.
        /// </summary>
        private short _PensunDetalleCicloID;
        private short _PensunID;
        private short _EspecialidadID;
        /// <summary>
        /// CicloID is a byte, limited to 0 through 255.
        /// </summary>
        private byte _CicloID;
        private String _Titulo;
        private String _DescripcionCiclo;
        /// <summary>
        /// NroResolucion is a string, so its format is neither checked nor parsed here.
        /// </summary>
        private String _NroResolucion;

        #endregion

        public short PensunDetalleCicloID
        {
            get { return _PensunDetalleCicloID; }
            set { _PensunDetalleCicloID = value; }
        }

        public short PensunID
        {
            get { return _PensunID; }
            set { _PensunID = value; }
        }

        public short EspecialidadID
        {
            get { return _EspecialidadID; }
            set { _EspecialidadID = value; }
        }

        public byte CicloID
        {
            get { return _CicloID; }
            set { _CicloID = value; }
        }

        public String Titulo
        {
            get { return _Titulo; }
            set { _Titulo = value; }
        }

        public String DescripcionCiclo
        {
            get { return _DescripcionCiclo; }
            set { _DescripcionCiclo = value; }
        }

        public String NroResolucion
        {
            get { return _NroResolucion; }
            set { _NroResolucion = value; }
        }
    }
}
