/*
 * Holds one record's values as mutable properties, together with an Alumno reference and a list of
 * AlumnoCertificadoDetalle items. The constructor creates the list empty, so a freshly built
 * instance can be added to without a null check. The list setter may later replace it with any
 * list, including null. Items added to the list do not get their AlumnoCertificadoID or
 * AlumnoCertificado reference set by this class, and AlumnoID is not tied to the Alumno reference.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;

namespace PeldeZa
{
    public class AlumnoCertificado
    {
        #region Campos
        private int _AlumnoCertificadoID;
        private int _AlumnoID;
        private short _CarreraID;
        private short _PlanCurricularID;
        private string _NombreModulo;
        /// <summary>
        /// Decimal here, while AlumnoCertificadoListadoDTO keeps TotalCreditos as int. Copying into
        /// the DTO therefore needs an explicit conversion that drops the fraction, e.g. 12.5m
        /// becomes 12.
        /// </summary>
        private decimal _TotalCreditos;
        private short _TotalHoras;
        /// <summary>
        /// Nullable here but non-nullable in AlumnoCertificadoListadoDTO, so a null must be
        /// replaced with a date before copying it there.
        /// </summary>
        private DateTime? _FechaEntrega;
        private string _CodRegInstitucional;
        private DateTime _FechaAlta;
        private DateTime _FechaUltMod;
        /// <summary>
        /// The user fields are int here, while AlumnoCarreraDocumento and AlumnoHistorico use
        /// string for them. EmpresaID below is also int here but string in those classes.
        /// </summary>
        private int _UsuarioAltaID;
        private int _UsuarioModID;
        private short _SucursalID;
        private int _EmpresaID;
        #endregion
        #region Constructor
        public AlumnoCertificado()
        {
            // Runs before any property can be set, so the getter returns an empty list rather than
            // null until the setter replaces it.
            this._AlumnoCertificadoDetalle = new List<AlumnoCertificadoDetalle>();
        }
        #endregion
        #region Propiedades
        public int AlumnoCertificadoID
        {
            get { return _AlumnoCertificadoID; }
            set { _AlumnoCertificadoID = value; }
        }
        public int AlumnoID
        {
            get { return _AlumnoID; }
            set { _AlumnoID = value; }
        }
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
        public string NombreModulo
        {
            get { return _NombreModulo; }
            set { _NombreModulo = value; }
        }
        public decimal TotalCreditos
        {
            get { return _TotalCreditos; }
            set { _TotalCreditos = value; }
        }
        public short TotalHoras
        {
            get { return _TotalHoras; }
            set { _TotalHoras = value; }
        }
        public DateTime? FechaEntrega
        {
            get { return _FechaEntrega; }
            set { _FechaEntrega = value; }
        }
        public string CodRegInstitucional
        {
            get { return _CodRegInstitucional; }
            set { _CodRegInstitucional = value; }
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
        public short SucursalID
        {
            get { return _SucursalID; }
            set { _SucursalID = value; }
        }
        public int EmpresaID
        {
            get { return _EmpresaID; }
            set { _EmpresaID = value; }
        }
        #endregion

        #region Relaciones
        private Alumno _Alumno;
        public Alumno Alumno
        {
            get
            {
                return _Alumno;
            }
            set
            {
                _Alumno = value;
            }
        }

        private List<AlumnoCertificadoDetalle> _AlumnoCertificadoDetalle;
        public List<AlumnoCertificadoDetalle> AlumnoCertificadoDetalle
        {
            get
            {
                return this._AlumnoCertificadoDetalle;
            }
            // Replaces the whole list reference, so the old list is no longer held, and a null
            // value is kept as given.
            set
            {
                this._AlumnoCertificadoDetalle = value;
            }
        }
        #endregion
    }
}
