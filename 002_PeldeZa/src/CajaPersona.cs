/*
 * Holds one record that links a PersonaID and a CajaID, together with state, audit stamps, a start
 * and end time, branch and company keys, and an optional Personal reference. Every property is a
 * plain get/set over its backing field, with no validation, conversion or change tracking, so
 * callers can fill the object field by field in any order.
 */
namespace PeldeZa
{
    using System;

    /// <summary>
    /// Until assigned, the numeric fields are zero and the DateTime fields are DateTime.MinValue.
    /// The string fields and the Personal reference start null, so readers must handle unset
    /// values.
    /// </summary>
    public class CajaPersona
    {
        private int intPersonaCajaID  ;
        private int intPersonaID  ;
        private short shtCajaID  ;
        private string chrEstadoID  ;
        private System.DateTime dtmFechaAlta  ;
        private System.DateTime dtmFechaUltMod  ;
        private string chrUsuarioAltaID  ;
        private string chrUsuarioModID  ;
        /// <summary>
        /// HoraInicio and HoraFin are independent. No setter checks that the end comes after the
        /// start, so an inverted range is stored as given.
        /// </summary>
        private System.DateTime dtmHoraInicio  ;
        private System.DateTime dtmHoraFin  ;
        private short shtSucursalID  ;
        private string chrEmpresaID  ;
        /// <summary>
        /// Setting Personal does not update PersonaID, and setting PersonaID neither loads nor
        /// clears Personal. A caller that changes one must keep the other consistent.
        /// </summary>
        private Personal objPersonal  ;
        public CajaPersona()
        {
        }
        public int PersonaCajaID
        {
            get { return this.intPersonaCajaID ; }
            set { this.intPersonaCajaID  = value; }
        }
        public int PersonaID
        {
            get { return this.intPersonaID ; }
            set { this.intPersonaID  = value; }
        }
        public short CajaID
        {
            get { return this.shtCajaID ; }
            set { this.shtCajaID  = value; }
        }
        public string EstadoID
        {
            get { return this.chrEstadoID ; }
            set { this.chrEstadoID  = value; }
        }
        public System.DateTime FechaAlta
        {
            get { return this.dtmFechaAlta ; }
            set { this.dtmFechaAlta  = value; }
        }
        public System.DateTime FechaUltMod
        {
            get { return this.dtmFechaUltMod ; }
            set { this.dtmFechaUltMod  = value; }
        }
        public string UsuarioAltaID
        {
            get { return this.chrUsuarioAltaID ; }
            set { this.chrUsuarioAltaID  = value; }
        }
        public string UsuarioModID
        {
            get { return this.chrUsuarioModID ; }
            set { this.chrUsuarioModID  = value; }
        }
        public System.DateTime HoraInicio
        {
            get { return this.dtmHoraInicio ; }
            set { this.dtmHoraInicio  = value; }
        }
        public System.DateTime HoraFin
        {
            get { return this.dtmHoraFin ; }
            set { this.dtmHoraFin  = value; }
        }
        public short SucursalID
        {
            get { return this.shtSucursalID ; }
            set { this.shtSucursalID  = value; }
        }
        public string EmpresaID
        {
            get { return this.chrEmpresaID ; }
            set { this.chrEmpresaID  = value; }
        }
        public Personal Personal
        {
            get { return this.objPersonal ; }
            set { this.objPersonal  = value; }
        }
    }
}
