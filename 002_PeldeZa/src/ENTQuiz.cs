/*
 * Holds one ENTQuiz row as plain properties and marks several of them with DataAnnotations
 * attributes. The setters themselves never check anything, so these rules apply only when a caller
 * runs validation, such as Validator.TryValidateObject or framework model binding. With
 * validateAllProperties false, TryValidateObject runs only the Required attributes, so the Range
 * on Duracion is skipped. Everything else, including the course and period ids, is stored without
 * checks.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace PeldeZa
{
    public class ENTQuiz
    {
        private int _QuizID;
        private int _LeccionID;
        private int _LeccionDesarrolloID;
        private string _TituloQuiz;
        private string _Instrucciones;
        private string _TipoQuizID;
        private int _Duracion;
        private DateTime? _FechaHoraInicio;
        private DateTime? _FechaHoraFin;
        private bool _Calificable;
        private byte _IntentosDisponibles;
        private int _RegistroNotasID;
        private int _CriterioID;
        private bool _BancoQuiz;
        private DateTime _FechaAlta;
        private DateTime _FechaUltMod;
        private int _UsuarioAltaID;
        private int _UsuarioModID;
        private string _EmpresaID;
        private short _PeriodoID;
        private short _CarreraID;
        private byte _SemestreID;
        private short _MateriaID;
        private byte _TurnoID;
        private string _SeccionID;
        private int _PlanEstudiosID;
        private int _PlanEstudiosDetalleID;
        private byte? _UnidadID;
        private string _TipoCriterioID;
        private string _DescripcionCriterio;

        public ENTQuiz()
        { }

        public int QuizID
        {
            get { return _QuizID; }
            set { _QuizID = value; }
        }
        public int LeccionID
        {
            get { return _LeccionID; }
            set { _LeccionID = value; }
        }
        /// <summary>
        /// RequiredAttribute fails only on null, or on empty or whitespace strings by default. On a
        /// non-nullable int it can never fail, so LeccionDesarrolloID 0 passes.
        /// </summary>
        [Required(ErrorMessage = "Seleccione el desarrollo")]
        public int LeccionDesarrolloID
        {
            get { return _LeccionDesarrolloID; }
            set { _LeccionDesarrolloID = value; }
        }
        /// <summary>
        /// With the default AllowEmptyStrings false, null, "" and "   " all fail and produce this
        /// message.
        /// </summary>
        [Required(ErrorMessage = "Debe digitar un titulo")]
        public string TituloQuiz
        {
            get { return _TituloQuiz; }
            set { _TituloQuiz = value; }
        }
        public string Instrucciones
        {
            get { return _Instrucciones; }
            set { _Instrucciones = value; }
        }
        /// <summary>
        /// The same string rule as TituloQuiz applies here. Any non-blank value passes, because no
        /// list of allowed TipoQuizID values is checked.
        /// </summary>
        [Required(ErrorMessage = "Seleccione tipo de exámen")]
        public string TipoQuizID
        {
            get { return _TipoQuizID; }
            set { _TipoQuizID = value; }
        }
        /// <summary>
        /// Duracion starts at 0, so a new instance fails this check until it is set. For example, 1
        /// passes, while 0 and -5 fail.
        /// </summary>
        [Range(1, int.MaxValue, ErrorMessage = "El valor debe ser mayor a cero.")]
        public int Duracion
        {
            get { return _Duracion; }
            set { _Duracion = value; }
        }
        /// <summary>
        /// Required has an effect here because the property is DateTime?. Null fails, while any
        /// date passes, even DateTime.MinValue.
        /// </summary>
        [Required(ErrorMessage = "Debe seleccionar la fecha de inicio")]
        public DateTime? FechaHoraInicio
        {
            get { return _FechaHoraInicio; }
            set { _FechaHoraInicio = value; }
        }
        /// <summary>
        /// Nothing compares the two dates, so a FechaHoraFin earlier than FechaHoraInicio passes
        /// validation.
        /// </summary>
        [Required(ErrorMessage = "Debe seleccionar la fecha de fin")]
        public DateTime? FechaHoraFin
        {
            get { return _FechaHoraFin; }
            set { _FechaHoraFin = value; }
        }
        public bool Calificable
        {
            get { return _Calificable; }
            set { _Calificable = value; }
        }
        /// <summary>
        /// IntentosDisponibles is a byte with no attribute, so 0 is accepted and the largest
        /// possible value is 255.
        /// </summary>
        public byte IntentosDisponibles
        {
            get { return _IntentosDisponibles; }
            set { _IntentosDisponibles = value; }
        }
        public int RegistroNotasID
        {
            get { return _RegistroNotasID; }
            set { _RegistroNotasID = value; }
        }
        public int CriterioID
        {
            get { return _CriterioID; }
            set { _CriterioID = value; }
        }
        public bool BancoQuiz
        {
            get { return _BancoQuiz; }
            set { _BancoQuiz = value; }
        }
        /// <summary>
        /// FechaAlta, FechaUltMod, UsuarioAltaID and UsuarioModID carry no attributes and are never
        /// filled in by the class. They stay DateTime.MinValue and 0 until a caller sets them.
        /// </summary>
        public DateTime FechaAlta
        {
            get { return _FechaAlta; }
            set { _FechaAlta = value; }
        }
        public DateTime FechaUltMod
        {
            get { return _FechaUltMod; }
            set { _FechaUltMod = value; }
        }
        public int UsuarioAltaID
        {
            get { return _UsuarioAltaID; }
            set { _UsuarioAltaID = value; }
        }
        public int UsuarioModID
        {
            get { return _UsuarioModID; }
            set { _UsuarioModID = value; }
        }
        public string EmpresaID
        {
            get { return _EmpresaID; }
            set { _EmpresaID = value; }
        }
        /// <summary>
        /// PeriodoID through PlanEstudiosDetalleID carry no attributes, so zero or unset values
        /// pass validation.
        /// </summary>
        public short PeriodoID
        {
            get { return _PeriodoID; }
            set { _PeriodoID = value; }
        }
        public short CarreraID
        {
            get { return _CarreraID; }
            set { _CarreraID = value; }
        }
        public byte SemestreID
        {
            get { return _SemestreID; }
            set { _SemestreID = value; }
        }
        public short MateriaID
        {
            get { return _MateriaID; }
            set { _MateriaID = value; }
        }
        public byte TurnoID
        {
            get { return _TurnoID; }
            set { _TurnoID = value; }
        }
        public string SeccionID
        {
            get { return _SeccionID; }
            set { _SeccionID = value; }
        }
        public int PlanEstudiosID
        {
            get { return _PlanEstudiosID; }
            set { _PlanEstudiosID = value; }
        }
        public int PlanEstudiosDetalleID
        {
            get { return _PlanEstudiosDetalleID; }
            set { _PlanEstudiosDetalleID = value; }
        }
        /// <summary>
        /// UnidadID is the only nullable byte here, so besides 0 to 255 it can also hold null.
        /// </summary>
        public byte? UnidadID
        {
            get { return _UnidadID; }
            set { _UnidadID = value; }
        }
        public string TipoCriterioID
        {
            get { return _TipoCriterioID; }
            set { _TipoCriterioID = value; }
        }
        public string DescripcionCriterio
        {
            get { return _DescripcionCriterio; }
            set { _DescripcionCriterio = value; }
        }
    }
}
