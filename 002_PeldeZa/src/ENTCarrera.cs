using System;
using System.ComponentModel.DataAnnotations;

namespace PeldeZa
{
    /// <summary>
    /// Study programme with its plan and grading configuration; the Required attributes only take
    /// effect when DataAnnotations validation is run.
    /// </summary>
    public class ENTCarrera
    {
        #region Constructor
        public ENTCarrera()
        {

        }
        #endregion

        #region Propiedades

        private short _CarreraID;
        private string _CodigoCarrera;
        private string _NombreCarrera;
        private string _NombreAbreviado;
        private string _TipoCarreraID;
        private string _TipoPlanID;
        private string _NroAutCarrera;
        private DateTime _FechaAutCarrera;
        private DateTime _FechaInicio;
        private string _TipoGestionID;
        /// <summary>
        /// The byte counters cap at 255; assigning a larger value needs an explicit cast, which
        /// would wrap around.
        /// </summary>
        private byte _CantUnidadesXDefecto;
        private byte _CantPerXGrupoPedido;
        /// <summary>
        /// CNFNotaMinimaAprobatoria is a byte, so the passing grade must be a whole number from 0
        /// to 255.
        /// </summary>
        private byte _CNFNotaMinimaAprobatoria;
        private bool _CNFControlaConsistenciaEnHorario;
        private byte _CantidadSemestres;
        /// <summary>
        /// TotalCreditos is decimal so fractional credits are kept exactly.
        /// </summary>
        private decimal _TotalCreditos;
        private DateTime _FechaAlta;
        private DateTime _FechaUltMod;
        private string _UsuarioAltaID;
        private string _UsuarioModID;
        private short _SucursalID;
        private string _EmpresaID;
        private short _PlanCurricularID;
        private int _PlanEstudiosSesionID;
        /// <summary>
        /// Seleccionada and DescriTipoCarrera are filled for screens and lists, not by the
        /// programme data itself.
        /// </summary>
        private bool _Seleccionada;
        private string _DescriTipoCarrera;
        private short _EspecialidadID;

        public short CarreraID { get { return _CarreraID; } set { _CarreraID = value; } }
        public string CodigoCarrera { get { return _CodigoCarrera; } set { _CodigoCarrera = value; } }

        /// <summary>
        /// Required rejects null, empty and whitespace-only strings by default, showing this
        /// message.
        /// </summary>
        [Required(ErrorMessage = "El nombre del programa no puede quedar vacío")]
        public string NombreCarrera { get { return _NombreCarrera; } set { _NombreCarrera = value; } }
        public string NombreAbreviado { get { return _NombreAbreviado; } set { _NombreAbreviado = value; } }

        [Required(ErrorMessage = "Debe seleccionar el tipo de programa")]
        public string TipoCarreraID { get { return _TipoCarreraID; } set { _TipoCarreraID = value; } }

        [Required(ErrorMessage = "Debe seleccionar el tipo de duración")]
        public string TipoPlanID { get { return _TipoPlanID; } set { _TipoPlanID = value; } }
        public string NroAutCarrera { get { return _NroAutCarrera; } set { _NroAutCarrera = value; } }
        /// <summary>
        /// Unset dates read as DateTime.MinValue, since DateTime is not nullable here.
        /// </summary>
        public DateTime FechaAutCarrera { get { return _FechaAutCarrera; } set { _FechaAutCarrera = value; } }
        public DateTime FechaInicio { get { return _FechaInicio; } set { _FechaInicio = value; } }

        [Required(ErrorMessage = "Debe seleccionar el tipo de gestión")]
        public string TipoGestionID { get { return _TipoGestionID; } set { _TipoGestionID = value; } }
        public byte CantUnidadesXDefecto { get { return _CantUnidadesXDefecto; } set { _CantUnidadesXDefecto = value; } }
        public byte CantPerXGrupoPedido { get { return _CantPerXGrupoPedido; } set { _CantPerXGrupoPedido = value; } }
        public byte CNFNotaMinimaAprobatoria { get { return _CNFNotaMinimaAprobatoria; } set { _CNFNotaMinimaAprobatoria = value; } }
        public bool CNFControlaConsistenciaEnHorario { get { return _CNFControlaConsistenciaEnHorario; } set { _CNFControlaConsistenciaEnHorario = value; } }
        public byte CantidadSemestres { get { return _CantidadSemestres; } set { _CantidadSemestres = value; } }
        public decimal TotalCreditos { get { return _TotalCreditos; } set { _TotalCreditos = value; } }
        public DateTime FechaAlta { get { return _FechaAlta; } set { _FechaAlta = value; } }
        public DateTime FechaUltMod { get { return _FechaUltMod; } set { _FechaUltMod = value; } }
        public string UsuarioAltaID { get { return _UsuarioAltaID; } set { _UsuarioAltaID = value; } }
        public string UsuarioModID { get { return _UsuarioModID; } set { _UsuarioModID = value; } }
        public short SucursalID { get { return _SucursalID; } set { _SucursalID = value; } }
        public string EmpresaID { get { return _EmpresaID; } set { _EmpresaID = value; } }
        public short PlanCurricularID { get { return _PlanCurricularID; } set { _PlanCurricularID = value; } }
        public int PlanEstudiosSesionID { get { return _PlanEstudiosSesionID; } set { _PlanEstudiosSesionID = value; } }
        public bool Seleccionada { get { return _Seleccionada; } set { _Seleccionada = value; } }
        public string DescriTipoCarrera { get { return _DescriTipoCarrera; } set { _DescriTipoCarrera = value; } }
        public short EspecialidadID { get { return _EspecialidadID; } set { _EspecialidadID = value; } }
        #endregion
    }
}
