/*
 * Holds one certificate record for a student as plain get/set properties, each backed by a private
 * field with no logic in between. Data annotations on six properties supply the Spanish messages
 * that a DataAnnotations validator reports when those values are missing. The record also links to
 * an Alumno object and to a list of ENTAlumnoCertificadoDetalle rows. Neither is created here, so
 * both start as null.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace PeldeZa
{
    public class ENTAlumnoCertificado
    {
        private int _AlumnoCertificadoID;
        private int _TipoCertificadoID;
        private int _AlumnoID;
        private short _CarreraID;
        private short _PlanCurricularID;
        private short _PeriodoID;
        private string _NombreModulo;
        private decimal _TotalCreditos;
        private short _TotalHoras;
        private DateTime? _FechaEntrega;
        private string _CodRegInstitucional;
        private string _NombresCompletosAlumno;
        private DateTime _FechaAlta;
        private DateTime _FechaUltMod;
        private int _UsuarioAltaID;
        private int _UsuarioModID;
        private short _SucursalID;
        private int _EmpresaID;
        private Alumno _Alumno;
        private List<ENTAlumnoCertificadoDetalle> _ENTAlumnoCertificadoDetalle;


        public int AlumnoCertificadoID
        {
            get { return _AlumnoCertificadoID; }
            set { _AlumnoCertificadoID = value; }
        }

        /// <summary>
        /// Required only rejects a null value, and an int is never null. A TipoCertificadoID of 0
        /// therefore passes this attribute, so the attribute alone does not catch an unselected
        /// type.
        /// </summary>
        [Required(ErrorMessage = "Debe seleccione un tipo de certificado")]
        public int TipoCertificadoID
        {
            get { return _TipoCertificadoID; }
            set { _TipoCertificadoID = value; }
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

        public short PeriodoID
        {
            get { return _PeriodoID; }
            set { _PeriodoID = value; }
        }

        /// <summary>
        /// With default settings, Required rejects null, an empty string and a string of only
        /// whitespace, so "   " fails here with this message.
        /// </summary>
        [Required(ErrorMessage = "Debe digitar el nombre del módulo")]
        public string NombreModulo
        {
            get { return _NombreModulo; }
            set { _NombreModulo = value; }
        }

        /// <summary>
        /// The same holds for decimal and short as for TipoCertificadoID: they cannot be null, so
        /// Required lets 0 through here and on TotalHoras.
        /// </summary>
        [Required(ErrorMessage = "Debe digitar un total de créditos")]
        public decimal TotalCreditos
        {
            get { return _TotalCreditos; }
            set { _TotalCreditos = value; }
        }

        /// <summary>
        /// TotalHoras is a short, so it holds at most 32767.
        /// </summary>
        [Required(ErrorMessage = "Debe digitar un total de horas")]
        public short TotalHoras
        {
            get { return _TotalHoras; }
            set { _TotalHoras = value; }
        }

        /// <summary>
        /// Nullable so that an unset date stays null and Required can report it; a plain DateTime
        /// would hold default(DateTime) and always pass.
        /// </summary>
        [Required(ErrorMessage = "Debe seleccionar la fecha de entrega")]
        public DateTime? FechaEntrega
        {
            get { return _FechaEntrega; }
            set { _FechaEntrega = value; }
        }

        /// <summary>
        /// Like NombreModulo, a code made only of spaces fails this check.
        /// </summary>
        [Required(ErrorMessage = "Debe digitar el código de registro institucional")]
        public string CodRegInstitucional
        {
            get { return _CodRegInstitucional; }
            set { _CodRegInstitucional = value; }
        }

        /// <summary>
        /// Has no attribute, so null or empty passes validation.
        /// </summary>
        public string NombresCompletosAlumno
        {
            get { return _NombresCompletosAlumno; }
            set { _NombresCompletosAlumno = value; }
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

        /// <summary>
        /// Starts as null until assigned, so code reading Alumno or the detail list has to handle
        /// null.
        /// </summary>
        public Alumno Alumno
        {
            get { return _Alumno; }
            set { _Alumno = value; }
        }

        /// <summary>
        /// Each detail row has its own AlumnoCertificadoID. Nothing here keeps those values equal
        /// to this record's AlumnoCertificadoID, so whoever fills the list must set them.
        /// </summary>
        public List<ENTAlumnoCertificadoDetalle> ENTAlumnoCertificadoDetalle
        {
            get { return _ENTAlumnoCertificadoDetalle; }
            set { _ENTAlumnoCertificadoDetalle = value; }
        }
    }
}
