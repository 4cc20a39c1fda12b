/*
 * Carries one record's identifiers, text and audit dates in get/set properties backed by private
 * fields. Only Titulo has a validation attribute, and that attribute is checked only by code that
 * runs DataAnnotations validation, never by the setter itself.
 */
using System;
using System.ComponentModel.DataAnnotations;
namespace PeldeZa
{
    public class ENTPensunDetalleCiclo
    {
        /// <summary>
        /// PensunDetalleCicloID, PlanCurricularID, PensunID and EspecialidadID are short, so values
        /// above 32767 do not fit; CicloID is a byte and holds 0 through 255.
        /// </summary>
        private short _PensunDetalleCicloID;
        private short _PlanCurricularID;
        private short _PensunID;
        private short _EspecialidadID;
        private byte _CicloID;
        private string _Titulo;
        private string _DescripcionCiclo;
        /// <summary>
        /// Unset dates hold DateTime.MinValue rather than null, so a missing date cannot be told
        /// apart from that value.
        /// </summary>
        private DateTime _FechaAlta;
        private DateTime _FechaUltMod;
        private string _UsuarioAltaID;
        private string _UsuarioModID;
        private string _NroResolucion;
        private short _SucursalID;
        private string _EmpresaID;

        public ENTPensunDetalleCiclo()
        {

        }


        public short PensunDetalleCicloID
        {
            get { return _PensunDetalleCicloID; }
            set { _PensunDetalleCicloID = value; }
        }
        
        public short PlanCurricularID
        {
            get { return _PlanCurricularID; }
            set { _PlanCurricularID = value; }
        }
        
        public short PensunID
        {
            get { return _PensunID; }
            set { _PensunID = value; }
        }
        
        public short EspecialidadID
        {
            get { return _EspecialidadID; }
            set { _EspecialidadID = value; }
        }
        
        public byte CicloID
        {
            get { return _CicloID; }
            set { _CicloID = value; }
        }

        /// <summary>
        /// With default settings RequiredAttribute fails for null, empty or whitespace-only strings
        /// and reports the given message; assigning such a value still succeeds, and the object
        /// only fails once it is validated.
        /// </summary>
        [Required(ErrorMessage ="Debe digitar el nuevo nombre del ciclo")]
        public string Titulo
        {
            get { return _Titulo; }
            set { _Titulo = value; }
        }
        
        public string DescripcionCiclo
        {
            get { return _DescripcionCiclo; }
            set { _DescripcionCiclo = value; }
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
        
        public string NroResolucion
        {
            get { return _NroResolucion; }
            set { _NroResolucion = value; }
        }
        
        public short SucursalID
        {
            get { return _SucursalID; }
            set { _SucursalID = value; }
        }
        
        public string EmpresaID
        {
            get { return _EmpresaID; }
            set { _EmpresaID = value; }
        }

    }
}
