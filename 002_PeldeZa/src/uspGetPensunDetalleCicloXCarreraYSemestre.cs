/*
 * Carries seven values in private fields, exposed through get/set properties that store exactly
 * what they are given, with no validation or conversion.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace PeldeZa
{
    public class uspGetPensunDetalleCicloXCarreraYSemestre
    {
        private Int16 _PensunDetalleCicloID;
        private Int16 _PensunID;
        private Int16 _EspecialidadID;
        /// <summary>
        /// Byte caps CicloID at 255, the same type used for this name in
        /// uspGetPensunDetalleCicloAll.
        /// </summary>
        private Byte _CicloID;
        private String _Titulo;
        private String _DescripcionCiclo;
        private String _NroResolucion;

        /// <summary>
        /// Numeric fields start at zero and the three strings at null until set.
        /// </summary>
        public uspGetPensunDetalleCicloXCarreraYSemestre() { }

        public Int16 PensunDetalleCicloID { get { return _PensunDetalleCicloID; } set { _PensunDetalleCicloID = value; } }
        public Int16 PensunID { get { return _PensunID; } set { _PensunID = value; } }
        public Int16 EspecialidadID { get { return _EspecialidadID; } set { _EspecialidadID = value; } }
        public Byte CicloID { get { return _CicloID; } set { _CicloID = value; } }
        public String Titulo { get { return _Titulo; } set { _Titulo = value; } }
        public String DescripcionCiclo { get { return _DescripcionCiclo; } set { _DescripcionCiclo = value; } }
        public String NroResolucion { get { return _NroResolucion; } set { _NroResolucion = value; } }
    }
}
