/*
 * Holds eight values in private fields. Each field is read and written through a matching public
 * property that does no checks, so callers fill an instance by setting properties one at a time
 * after the parameterless constructor runs.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace PeldeZa
{
    public class uspGetPensunDetalleCicloAll
    {
        private Int16 _PensunDetalleCicloID;
        /// <summary>
        /// Byte limits CicloID to 0 through 255, narrower than the Int16 identifiers beside it.
        /// </summary>
        private Byte _CicloID;
        private String _Titulo;
        private Int16 _PlanCurricularID;
        private Int16 _CarreraID;
        private Int16 _PensunID;
        private String _TipoPlanID;
        private String _TipoCarreraID;

        /// <summary>
        /// Leaves every field at its default: zero for the numbers and null for the three strings.
        /// </summary>
        public uspGetPensunDetalleCicloAll() { }

        public Int16 PensunDetalleCicloID { get { return _PensunDetalleCicloID; } set { _PensunDetalleCicloID = value; } }
        public Byte CicloID { get { return _CicloID; } set { _CicloID = value; } }
        public String Titulo { get { return _Titulo; } set { _Titulo = value; } }
        public Int16 PlanCurricularID { get { return _PlanCurricularID; } set { _PlanCurricularID = value; } }
        public Int16 CarreraID { get { return _CarreraID; } set { _CarreraID = value; } }
        public Int16 PensunID { get { return _PensunID; } set { _PensunID = value; } }
        public String TipoPlanID { get { return _TipoPlanID; } set { _TipoPlanID = value; } }
        public String TipoCarreraID { get { return _TipoCarreraID; } set { _TipoCarreraID = value; } }
    }
}
