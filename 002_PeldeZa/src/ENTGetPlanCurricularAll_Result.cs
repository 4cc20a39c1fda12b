using System;

namespace PeldeZa
{
    /// <summary>
    /// Adds nothing; every column comes from uspGetPlanCurricularAll.
    /// </summary>
    public class ENTGetPlanCurricularAll_Result : uspGetPlanCurricularAll
    {
    }
}
