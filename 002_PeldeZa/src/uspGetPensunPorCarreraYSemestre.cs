/*
 * Gathers twenty-six values in one flat object. Each private field has a public property that
 * reads and writes it directly, and there are no computed members, validation or conversion.
 * Numbers use four widths (Byte, Int16, Int32 and Decimal), so a caller assigning from a wider
 * type must cast explicitly, and a value outside the range then wraps or throws depending on
 * checked context. The class holds no references to other objects, so any grouping of these values
 * is left to the code that uses it.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace PeldeZa
{
    public class uspGetPensunPorCarreraYSemestre
    {
        private Int16 _PensunID;
        private Int16 _PlanCurricularID;
        private Int16 _CarreraID;
        /// <summary>
        /// Byte allows 0 to 255 semesters.
        /// </summary>
        private Byte _CantidadSemestres;
        /// <summary>
        /// Decimal keeps credit values such as 4.5 exact in base ten, where a binary float could
        /// round them.
        /// </summary>
        private Decimal _TotalCreditos;
        /// <summary>
        /// This field is not nullable, so a start date that was never set reads as
        /// DateTime.MinValue rather than null.
        /// </summary>
        private DateTime _FechaInicio;
        /// <summary>
        /// Int32, unlike the Int16 identifiers around it, so values above 32767 fit only here and
        /// in PensunSubCicloID.
        /// </summary>
        private Int32 _PensunDetalleID;
        private Int16 _SemestreID;
        private Int16 _MateriaID;
        /// <summary>
        /// This field is not nullable, so with no value assigned it stays 0, and a reader cannot
        /// tell that apart from an assigned 0.
        /// </summary>
        private Int16 _MateriaPreRequisitoID;
        /// <summary>
        /// Byte holds positions 0 through 255.
        /// </summary>
        private Byte _Orden;
        private String _Mencion;
        private String _NombreCarrera;
        private String _NombreMateria;
        private Decimal _CreditosMateria;
        private String _NombreCapacidadTerminal;
        /// <summary>
        /// Each Int16 hours value caps at 32767; the two are separate fields, and the class never
        /// adds them together.
        /// </summary>
        private Int16 _HorasTeoricas;
        private Int16 _HorasPracticas;
        private String _NombreMateriaPreRequisito;
        /// <summary>
        /// Same Decimal type as CreditosMateria, so the two credit values compare and add without
        /// conversion.
        /// </summary>
        private Decimal _CreditosMateriaPreRequisito;
        private String _NombrePlanCurricular;
        private String _Abreviatura;
        private String _EstadoIDPlanCurricular;
        private String _NombreCiclo;
        /// <summary>
        /// Int32 like PensunDetalleID, wider than the other identifiers in this class.
        /// </summary>
        private Int32 _PensunSubCicloID;
        private String _NombrePensumSubCiclo;

        /// <summary>
        /// Strings start null, numbers start at 0, and FechaInicio starts at DateTime.MinValue.
        /// </summary>
        public uspGetPensunPorCarreraYSemestre() { }

        public Int16 PensunID { get { return _PensunID; } set { _PensunID = value; } }
        public Int16 PlanCurricularID { get { return _PlanCurricularID; } set { _PlanCurricularID = value; } }
        public Int16 CarreraID { get { return _CarreraID; } set { _CarreraID = value; } }
        public Byte CantidadSemestres { get { return _CantidadSemestres; } set { _CantidadSemestres = value; } }
        public Decimal TotalCreditos { get { return _TotalCreditos; } set { _TotalCreditos = value; } }
        public DateTime FechaInicio { get { return _FechaInicio; } set { _FechaInicio = value; } }
        public Int32 PensunDetalleID { get { return _PensunDetalleID; } set { _PensunDetalleID = value; } }
        public Int16 SemestreID { get { return _SemestreID; } set { _SemestreID = value; } }
        public Int16 MateriaID { get { return _MateriaID; } set { _MateriaID = value; } }
        public Int16 MateriaPreRequisitoID { get { return _MateriaPreRequisitoID; } set { _MateriaPreRequisitoID = value; } }
        public Byte Orden { get { return _Orden; } set { _Orden = value; } }
        public String Mencion { get { return _Mencion; } set { _Mencion = value; } }
        public String NombreCarrera { get { return _NombreCarrera; } set { _NombreCarrera = value; } }
        public String NombreMateria { get { return _NombreMateria; } set { _NombreMateria = value; } }
        public Decimal CreditosMateria { get { return _CreditosMateria; } set { _CreditosMateria = value; } }
        public String NombreCapacidadTerminal { get { return _NombreCapacidadTerminal; } set { _NombreCapacidadTerminal = value; } }
        public Int16 HorasTeoricas { get { return _HorasTeoricas; } set { _HorasTeoricas = value; } }
        public Int16 HorasPracticas { get { return _HorasPracticas; } set { _HorasPracticas = value; } }
        public String NombreMateriaPreRequisito { get { return _NombreMateriaPreRequisito; } set { _NombreMateriaPreRequisito = value; } }
        public Decimal CreditosMateriaPreRequisito { get { return _CreditosMateriaPreRequisito; } set { _CreditosMateriaPreRequisito = value; } }
        public String NombrePlanCurricular { get { return _NombrePlanCurricular; } set { _NombrePlanCurricular = value; } }
        public String Abreviatura { get { return _Abreviatura; } set { _Abreviatura = value; } }
        public String EstadoIDPlanCurricular { get { return _EstadoIDPlanCurricular; } set { _EstadoIDPlanCurricular = value; } }
        public String NombreCiclo { get { return _NombreCiclo; } set { _NombreCiclo = value; } }
        public Int32 PensunSubCicloID { get { return _PensunSubCicloID; } set { _PensunSubCicloID = value; } }
        public String NombrePensumSubCiclo { get { return _NombrePensumSubCiclo; } set { _NombrePensumSubCiclo = value; } }
    }
}
