/*
 * A mutable record where each property reads or writes its own private field with no checks. Each
 * ID sits next to a descriptive string that is not derived from it.
 */
using System;

namespace PeldeZa
{
    public class ENTGetMateriaTema_Result
    {
        /// <summary>
        /// TemaID is an int, while MateriaID and PlanCurricularID are Int16, which holds -32768 to
        /// 32767. All three start at 0.
        /// </summary>
        int _TemaID;
        Int16 _MateriaID;
        string _TipoTemaID;
        string _DescriTipoTema;
        string _NombreTema;
        Int16 _PlanCurricularID;
        string _NombrePlanCurricular;

        public int TemaID
        {
            get
            {
                return _TemaID;
            }
            set
            {
                _TemaID = value;
            }
        }

        public Int16 MateriaID
        {
            get
            {
                return _MateriaID;
            }
            set
            {
                _MateriaID = value;
            }
        }

        /// <summary>
        /// TipoTemaID and DescriTipoTema are both free strings. Nothing ties one to the other, so a
        /// caller can set either alone.
        /// </summary>
        public string TipoTemaID
        {
            get
            {
                return _TipoTemaID;
            }
            set
            {
                _TipoTemaID = value;
            }
        }

        public string DescriTipoTema
        {
            get
            {
                return _DescriTipoTema;
            }
            set
            {
                _DescriTipoTema = value;
            }
        }

        public string NombreTema
        {
            get
            {
                return _NombreTema;
            }
            set
            {
                _NombreTema = value;
            }
        }

        public Int16 PlanCurricularID
        {
            get
            {
                return _PlanCurricularID;
            }
            set
            {
                _PlanCurricularID = value;
            }
        }

        public string NombrePlanCurricular
        {
            get
            {
                return _NombrePlanCurricular;
            }
            set
            {
                _NombrePlanCurricular = value;
            }
        }
    }
}
