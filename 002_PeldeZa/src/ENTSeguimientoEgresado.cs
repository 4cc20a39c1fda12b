/*
 * Holds one follow-up record for a student as a plain data object. Every property reads and writes
 * its own private backing field with no checks, conversion or side effects, so whatever the caller
 * assigns is stored as is. Two dates and the description carry DataAnnotations Required
 * attributes. Those act only when a validator such as Validator.TryValidateObject or model binding
 * inspects the object; the setters themselves accept anything. Audit fields for creation and last
 * change sit beside the business fields, and this class does not fill them in.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace PeldeZa
{
    public class ENTSeguimientoEgresado
    {
        #region Variables de instancia

        private int _AlumnoIncidenciaID;
        private int _AlumnoID;
        private string _TipoIngresoID;
        /// <summary>
        /// Being a value type, an unassigned DateTime holds DateTime.MinValue, never null.
        /// </summary>
        private DateTime _FechaIncidencia;
        private string _TipoIncidencia;
        private string _TipoAtencionID;
        private string _DescripcionIncidencia;
        private int _PersonaEncargadaID;
        /// <summary>
        /// Int16 limits the value to -32768 through 32767, and assigning a wider integer needs an
        /// explicit cast.
        /// </summary>
        private Int16 _CarreraID;
        private DateTime _FechaProxMonitoreo;
        /// <summary>
        /// Creation and last-change stamps and the user IDs are plain fields, and nothing here sets
        /// them when the object is created or edited.
        /// </summary>
        private DateTime _FechaAlta;
        private DateTime _FechaUltMod;
        private Int32 _UsuarioAltaID;
        private Int32 _UsuarioModID;
        private Int16 _SucursalID;
        private string _EmpresaID;

        #endregion

        #region Get y Set

        public int AlumnoIncidenciaID
        {
            get { return _AlumnoIncidenciaID; }
            set { _AlumnoIncidenciaID = value; }
        }

        public int AlumnoID
        {
            get { return _AlumnoID; }
            set { _AlumnoID = value; }
        }

        public string TipoIngresoID
        {
            get { return _TipoIngresoID; }
            set { _TipoIngresoID = value; }
        }

        [Required(ErrorMessage = "Debe seleccionar una fecha")]
        public DateTime FechaIncidencia
        {
            get { return _FechaIncidencia; }
            set { _FechaIncidencia = value; }
        }

        public string TipoIncidencia
        {
            get { return _TipoIncidencia; }
            set { _TipoIncidencia = value; }
        }

        public string TipoAtencionID
        {
            get { return _TipoAtencionID; }
            set { _TipoAtencionID = value; }
        }

        /// <summary>
        /// With the attribute's default AllowEmptyStrings of false, a validator rejects null, empty
        /// and whitespace-only text here.
        /// </summary>
        [Required(ErrorMessage = "Debe digitar una descripción")]
        public string DescripcionIncidencia
        {
            get { return _DescripcionIncidencia; }
            set { _DescripcionIncidencia = value; }
        }

        public int PersonaEncargadaID
        {
            get { return _PersonaEncargadaID; }
            set { _PersonaEncargadaID = value; }
        }

        public Int16 CarreraID
        {
            get { return _CarreraID; }
            set { _CarreraID = value; }
        }

        [Required(ErrorMessage = "Debe seleccionar una fecha")]
        public DateTime FechaProxMonitoreo
        {
            get { return _FechaProxMonitoreo; }
            set { _FechaProxMonitoreo = value; }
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

        public Int32 UsuarioAltaID
        {
            get { return _UsuarioAltaID; }
            set { _UsuarioAltaID = value; }
        }

        public Int32 UsuarioModID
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

        #endregion
    }
}
