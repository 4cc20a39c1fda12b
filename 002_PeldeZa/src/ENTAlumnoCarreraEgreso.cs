/*
 * Carries AlumnoCarrera fields together with input rules declared as DataAnnotations attributes,
 * which take effect only when a validator inspects the object, since the setters store anything.
 * Required can never fail on a value-type property, so the paired Range(1, int.MaxValue) is what
 * turns an untouched default of 0 into an error. For strings and nullables, Required rejects null.
 * Properties without attributes, such as PlanCurricularID, Comentario, EstadoID, FechaAlta and the
 * Usuario fields, pass whatever they hold.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace PeldeZa
{
    public class ENTAlumnoCarreraEgreso
    {
        #region Atributos

        private int _AlumnoCarreraID;
        private int _AlumnoID;
        private Int16 _CarreraID;
        /// <summary>
        /// PlanCurricularID has no attribute, so validation accepts 0.
        /// </summary>
        private Int16 _PlanCurricularID;
        private Int16 _PeriodoIDIngreso;
        private Int16 _PeriodoIDEgreso;
        private Nullable<DateTime> _FechaInicio;
        private Nullable<DateTime> _FechaEgreso;
        private string _NroConstanciaEgreso;
        private decimal _NroTotalCreditos;
        private byte _NroTotalModulos;
        private string _ModalidadServicioID;
        private Nullable<byte> _NivelFormativoID;
        private string _CodigoGrupo;
        private string _Comentario;
        private string _Concluido;
        private string _EstadoID;
        private DateTime _FechaAlta;
        private DateTime _FechaUltMod;
        private string _UsuarioAltaID;
        private string _UsuarioModID;
        private Int16 _SucursalID;
        /// <summary>
        /// EmpresaID is a string here, unlike the int used in ENTAlumnoCarrera.
        /// </summary>
        private string _EmpresaID;
        private bool _AntiguoSN;

        #endregion

        #region Propiedades

        public int AlumnoCarreraID
        {
            get { return _AlumnoCarreraID; }
            set { _AlumnoCarreraID = value; }
        }

        public int AlumnoID
        {
            get { return _AlumnoID; }
            set { _AlumnoID = value; }
        }

        public Int16 CarreraID
        {
            get { return _CarreraID; }
            set { _CarreraID = value; }
        }

        public Int16 PlanCurricularID
        {
            get { return _PlanCurricularID; }
            set { _PlanCurricularID = value; }
        }

        /// <summary>
        /// Int16 can never be null, so Required always passes here. An unselected period of 0 is
        /// rejected by the Range check.
        /// </summary>
        [Required(ErrorMessage="Debe seleccionar un periodo de ingreso")]
        [Range(1, int.MaxValue, ErrorMessage = "Debe seleccionar un periodo de ingreso")]
        public Int16 PeriodoIDIngreso
        {
            get { return _PeriodoIDIngreso; }
            set { _PeriodoIDIngreso = value; }
        }

        /// <summary>
        /// As with PeriodoIDIngreso, only Range can reject a value here, and since Int16 stops at
        /// 32767 the int.MaxValue bound never applies, so 1 through 32767 pass.
        /// </summary>
        [Required(ErrorMessage = "Debe seleccionar un periodo de egreso")]
        [Range(1, int.MaxValue, ErrorMessage = "Debe seleccionar un periodo de egreso")]
        public Int16 PeriodoIDEgreso
        {
            get { return _PeriodoIDEgreso; }
            set { _PeriodoIDEgreso = value; }
        }

        /// <summary>
        /// Nullable dates let Required work: an empty FechaInicio or FechaEgreso fails and any
        /// supplied date passes, and nothing checks that FechaEgreso comes after FechaInicio.
        /// </summary>
        [Required(ErrorMessage="Debe seleccionar una fecha de inicio")]
        public Nullable<DateTime> FechaInicio
        {
            get { return _FechaInicio; }
            set { _FechaInicio = value; }
        }

        [Required(ErrorMessage = "Debe seleccionar una fecha de egreso")]
        public Nullable<DateTime> FechaEgreso
        {
            get { return _FechaEgreso; }
            set { _FechaEgreso = value; }
        }

        /// <summary>
        /// Required rejects null, empty and whitespace-only strings, so " " fails just as null
        /// does.
        /// </summary>
        [Required(ErrorMessage="Digite el Nro. de Constancia de Egreso")]
        public string NroConstanciaEgreso
        {
            get { return _NroConstanciaEgreso; }
            set { _NroConstanciaEgreso = value; }
        }

        /// <summary>
        /// Required never fails on a decimal, so the Range check against int bounds does the work:
        /// 0 and negative totals fail, and a value such as 40 passes.
        /// </summary>
        [Required(ErrorMessage="Digite el total de créditos")]
        [Range(1, int.MaxValue,ErrorMessage="Digite el total de créditos")]
        public decimal NroTotalCreditos
        {
            get { return _NroTotalCreditos; }
            set { _NroTotalCreditos = value; }
        }

        /// <summary>
        /// The byte type already limits this to 0 through 255, and Range removes 0, so 1 through
        /// 255 are valid.
        /// </summary>
        [Required(ErrorMessage="Digite el Nro. total de módulos")]
        [Range(1, int.MaxValue,ErrorMessage="Digite el Nro. total de módulos")]
        public byte NroTotalModulos
        {
            get { return _NroTotalModulos; }
            set { _NroTotalModulos = value; }
        }

        [Required(ErrorMessage="Seleccione una modalidad de Servicio")]
        public string ModalidadServicioID
        {
            get { return _ModalidadServicioID; }
            set { _ModalidadServicioID = value; }
        }

        /// <summary>
        /// As a Nullable&lt;byte&gt;, this fails Required when null and fails Range when 0, with
        /// the same message either way. RangeAttribute treats null as valid, so Required is what
        /// catches an unselected value.
        /// </summary>
        [Required(ErrorMessage="Seleccione un nivel formativo")]
        [Range(1,int.MaxValue,ErrorMessage="Seleccione un nivel formativo")]
        public Nullable<byte> NivelFormativoID
        {
            get { return _NivelFormativoID; }
            set { _NivelFormativoID = value; }
        }

        /// <summary>
        /// CodigoGrupo fails validation on null, empty or whitespace-only text.
        /// </summary>
        [Required(ErrorMessage="Seleccione un grupo de Promoción")]
        public string CodigoGrupo
        {
            get { return _CodigoGrupo; }
            set { _CodigoGrupo = value; }
        }

        public string Comentario
        {
            get { return _Comentario; }
            set { _Comentario = value; }
        }

        public string Concluido
        {
            get { return _Concluido; }
            set { _Concluido = value; }
        }

        public string EstadoID
        {
            get { return _EstadoID; }
            set { _EstadoID = value; }
        }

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

        public string UsuarioAltaID
        {
            get { return _UsuarioAltaID; }
            set { _UsuarioAltaID = value; }
        }

        public string UsuarioModID
        {
            get { return _UsuarioModID; }
            set { _UsuarioModID = value; }
        }

        public Int16 SucursalID
        {
            get { return _SucursalID; }
            set { _SucursalID = value; }
        }

        public string EmpresaID
        {
            get { return _EmpresaID; }
            set { _EmpresaID = value; }
        }

        /// <summary>
        /// AntiguoSN is a plain bool that stays false until set and carries no validation.
        /// </summary>
        public bool AntiguoSN
        {
            get { return _AntiguoSN; }
            set { _AntiguoSN = value; }
        }

        #endregion



       
    }
}
