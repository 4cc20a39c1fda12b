/*
 * Holds one cycle row of a study plan as eight plain get/set properties with no logic. Numeric
 * fields read 0 and strings read null until they are assigned.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace PeldeZa
{
    public class ENTGetPensunDetalleCicloAll_Result
    {
        #region Atributos
        /// <summary>
        /// PensunDetalleCicloID is a short like the field of the same name in
        /// ENTGetPensunAll_Result, so values pass between the two classes without a cast.
        /// </summary>
        private short _PensunDetalleCicloID;
        /// <summary>
        /// CicloID is a byte (0 to 255), while the other identifiers here are shorts.
        /// </summary>
        private byte _CicloID;
        private String _Titulo;
        private short _PlanCurricularID;
        private short _CarreraID;
        private short _PensunID;
        /// <summary>
        /// TipoPlanID and TipoCarreraID are strings, and their values are not checked here.
        /// </summary>
        private String _TipoPlanID;
        private String _TipoCarreraID;
        #endregion

        public short PensunDetalleCicloID
        {
            get { return _PensunDetalleCicloID; }
            set { _PensunDetalleCicloID = value; }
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

        public short PlanCurricularID
        {
            get { return _PlanCurricularID; }
            set { _PlanCurricularID = value; }
        }

        public short CarreraID
        {
            get { return _CarreraID; }
            set { _CarreraID = value; }
        }

        public short PensunID
        {
            get { return _PensunID; }
            set { _PensunID = value; }
        }

        public String TipoPlanID
        {
            get { return _TipoPlanID; }
            set { _TipoPlanID = value; }
        }

        public String TipoCarreraID
        {
            get { return _TipoCarreraID; }
            set { _TipoCarreraID = value; }
        }
    }
}
