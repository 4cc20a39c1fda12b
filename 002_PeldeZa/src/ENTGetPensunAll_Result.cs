/*
 * Holds one study-plan result row as plain get/set properties with no logic, each returning
 * exactly what was last assigned to its field. Until set, numeric fields read 0, FechaAutCarrera
 * reads DateTime.MinValue, PlanCurricularXDefecto reads false and every string reads null.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace PeldeZa
{
    public class ENTGetPensunAll_Result
    {
        #region Atributos
        /// <summary>
        /// PensunID, CarreraID, PlanCurricularID, MateriaID, SemestreID, PensunDetalleCicloID and
        /// PeriodoID are shorts (-32768 to 32767). PensunDetalleID, NotaFinal and HistoricoAlumnoID
        /// are ints. A value from a wider source must fit these ranges before it is assigned.
        /// </summary>
        private short _PensunID;
        private int _PensunDetalleID;
        private short _CarreraID;
        private String _NombreCarrera;
        private String _TipoPlanID;
        private String _TipoCarreraID;
        private String _TipoGestionID;
        /// <summary>
        /// FechaAutCarrera reads DateTime.MinValue when the row never set it, and that value is the
        /// only sign that it was unset.
        /// </summary>
        private DateTime _FechaAutCarrera;
        private String _NroAutCarrera;
        /// <summary>
        /// CantidadSemestres and Orden are bytes, limited to 0 through 255.
        /// </summary>
        private byte _CantidadSemestres;
        /// <summary>
        /// TotalCreditos and Creditos are decimals, so fractional credits keep their exact digits.
        /// Nothing here checks that the Creditos of the detail rows add up to TotalCreditos.
        /// </summary>
        private Decimal _TotalCreditos;
        private short _PlanCurricularID;
        private short _MateriaID;
        private byte _Orden;
        private String _NombreMateria;
        private String _NombreCapacidadTerminal;
        private Decimal _Creditos;
        /// <summary>
        /// HorasTeoricas and HorasPracticas are stored separately, and no total of the two is
        /// computed in this class.
        /// </summary>
        private short _HorasTeoricas;
        private short _HorasPracticas;
        private String _TipoMateriaID;
        private String _Mencion;
        private String _NombrePlanCurricular;
        private String _Abreviatura;
        private String _EstadoIDPlanCurricular;
        /// <summary>
        /// PlanCurricularXDefecto reads false unless the row sets it.
        /// </summary>
        private Boolean _PlanCurricularXDefecto;
        /// <summary>
        /// SemestreID is a short here but a byte in ENTGetPedido_Result, so copying from this class
        /// to that one needs a cast. Values above 255 wrap under an unchecked cast.
        /// </summary>
        private short _SemestreID;
        private short _PensunDetalleCicloID;
        private String _DescriCiclo;
        private String _DescriTipoMateria;
        /// <summary>
        /// NotaFinal is an int, so a fractional grade has to be converted before assignment and
        /// loses its fraction. A row without a grade reads 0.
        /// </summary>
        private int _NotaFinal;
        private short _PeriodoID;
        private string _NombrePeriodo;
        private int _HistoricoAlumnoID;
        #endregion

        public short PensunID
        {
            get { return _PensunID; }
            set { _PensunID = value; }
        }

        public int PensunDetalleID
        {
            get { return _PensunDetalleID; }
            set { _PensunDetalleID = value; }
        }

        public short CarreraID
        {
            get { return _CarreraID; }
            set { _CarreraID = value; }
        }

        public String NombreCarrera
        {
            get { return _NombreCarrera; }
            set { _NombreCarrera = value; }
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

        public String TipoGestionID
        {
            get { return _TipoGestionID; }
            set { _TipoGestionID = value; }
        }

        public DateTime FechaAutCarrera
        {
            get { return _FechaAutCarrera; }
            set { _FechaAutCarrera = value; }
        }

        public String NroAutCarrera
        {
            get { return _NroAutCarrera; }
            set { _NroAutCarrera = value; }
        }

        public byte CantidadSemestres
        {
            get { return _CantidadSemestres; }
            set { _CantidadSemestres = value; }
        }

        public Decimal TotalCreditos
        {
            get { return _TotalCreditos; }
            set { _TotalCreditos = value; }
        }

        public short PlanCurricularID
        {
            get { return _PlanCurricularID; }
            set { _PlanCurricularID = value; }
        }

        public short MateriaID
        {
            get { return _MateriaID; }
            set { _MateriaID = value; }
        }

        public byte Orden
        {
            get { return _Orden; }
            set { _Orden = value; }
        }

        public String NombreMateria
        {
            get { return _NombreMateria; }
            set { _NombreMateria = value; }
        }

        public String NombreCapacidadTerminal
        {
            get { return _NombreCapacidadTerminal; }
            set { _NombreCapacidadTerminal = value; }
        }

        public Decimal Creditos
        {
            get { return _Creditos; }
            set { _Creditos = value; }
        }

        public short HorasTeoricas
        {
            get { return _HorasTeoricas; }
            set { _HorasTeoricas = value; }
        }

        public short HorasPracticas
        {
            get { return _HorasPracticas; }
            set { _HorasPracticas = value; }
        }

        public String TipoMateriaID
        {
            get { return _TipoMateriaID; }
            set { _TipoMateriaID = value; }
        }

        public String Mencion
        {
            get { return _Mencion; }
            set { _Mencion = value; }
        }

        public String NombrePlanCurricular
        {
            get { return _NombrePlanCurricular; }
            set { _NombrePlanCurricular = value; }
        }

        public String Abreviatura
        {
            get { return _Abreviatura; }
            set { _Abreviatura = value; }
        }

        public String EstadoIDPlanCurricular
        {
            get { return _EstadoIDPlanCurricular; }
            set { _EstadoIDPlanCurricular = value; }
        }

        public Boolean PlanCurricularXDefecto
        {
            get { return _PlanCurricularXDefecto; }
            set { _PlanCurricularXDefecto = value; }
        }

        public short SemestreID
        {
            get { return _SemestreID; }
            set { _SemestreID = value; }
        }

        public short PensunDetalleCicloID
        {
            get { return _PensunDetalleCicloID; }
            set { _PensunDetalleCicloID = value; }
        }

        public String DescriCiclo
        {
            get { return _DescriCiclo; }
            set { _DescriCiclo = value; }
        }

        public String DescriTipoMateria
        {
            get { return _DescriTipoMateria; }
            set { _DescriTipoMateria = value; }
        }

        public int NotaFinal
        {
            get { return _NotaFinal; }
            set { _NotaFinal = value; }
        }

        public short PeriodoID
        {
            get { return _PeriodoID; }
            set { _PeriodoID = value; }
        }

        public String NombrePeriodo
        {
            get { return _NombrePeriodo; }
            set { _NombrePeriodo = value; }
        }

        public int HistoricoAlumnoID
        {
            get { return _HistoricoAlumnoID; }
            set { _HistoricoAlumnoID = value; }
        }

        /// <summary>
        /// TipoDuracionID is an auto-property, so it has no named field in the Atributos region. It
        /// starts as null like the other strings.
        /// </summary>
        public String TipoDuracionID { get; set; }
    }
}
