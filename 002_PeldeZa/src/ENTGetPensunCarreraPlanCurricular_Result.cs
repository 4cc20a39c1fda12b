/*
 * Holds one result row that pairs a career and curricular plan with a semester and subject,
 * through six plain get/set properties that return what was last assigned.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace PeldeZa
{
    public class ENTGetPensunCarreraPlanCurricular_Result
    {
        #region Atributos
        /// <summary>
        /// All four identifiers are shorts, so an unset one reads 0, just as a real 0 would.
        /// </summary>
        private short _CarreraID;
        private short _PlanCurricularID;
        private String _TituloPensum;
        private String _NombrePlanCurricular;
        /// <summary>
        /// SemestreID is a short here but a byte in ENTGetPedido_Result, so values copied between
        /// them need a cast.
        /// </summary>
        private short _SemestreID;
        private short _MateriaID;
        #endregion

        public short CarreraID
        {
            get { return _CarreraID; }
            set { _CarreraID = value; }
        }

        public short PlanCurricularID
        {
            get { return _PlanCurricularID; }
            set { _PlanCurricularID = value; }
        }

        public String TituloPensum
        {
            get { return _TituloPensum; }
            set { _TituloPensum = value; }
        }

        public String NombrePlanCurricular
        {
            get { return _NombrePlanCurricular; }
            set { _NombrePlanCurricular = value; }
        }

        public short SemestreID
        {
            get { return _SemestreID; }
            set { _SemestreID = value; }
        }

        public short MateriaID
        {
            get { return _MateriaID; }
            set { _MateriaID = value; }
        }
    }
}
