using System;

namespace PeldeZa
{
    /// <summary>
    /// Coverage of one student under an insurance policy. PolizaID is Int16 to match
    /// ENTPolizaSeguro.PolizaID, so the types must change together.
    /// </summary>
    public class ENTPolizaAlumno
    {
        private Int32 polizaalumnoid;
        private Int16 polizaid;
        private Int32 alumnoid;
        private string nrocertificado;
        /// <summary>
        /// Nullable, unlike the audit dates, so an unknown period stays null instead of becoming
        /// DateTime.MinValue.
        /// </summary>
        private DateTime? fechainicio;
        /// <summary>
        /// Nothing here checks that FechaFin falls on or after FechaInicio, or inside the policy's
        /// own dates.
        /// </summary>
        private DateTime? fechafin;
        private string observaciones;
        private string estadoid;
        private DateTime fechaalta;
        private DateTime fechaultmod;
        private string usuarioaltaid;
        private string usuariomodid;
        private Int16 sucursalid;
        private string empresaid;

        public ENTPolizaAlumno()
        {

        }

        /// <summary>
        /// Codigo de PolizaAlumno
        /// </summary>
        public Int32 PolizaAlumnoID
        {
            get { return polizaalumnoid; }
            set { polizaalumnoid = value; }
        }
        /// <summary>
        /// Codigo de PolizaSeguro
        /// </summary>
        public Int16 PolizaID
        {
            get { return polizaid; }
            set { polizaid = value; }
        }

        /// <summary>
        /// Codigo de Alumno
        /// </summary>
        public Int32 AlumnoID
        {
            get { return alumnoid; }
            set { alumnoid = value; }
        }

        /// <summary>
        /// Numero de certificado
        /// </summary>
        public string NroCertificado
        {
            get { return nrocertificado; }
            set { nrocertificado = value; }
        }

        /// <summary>
        /// Fecha de inicio de poliza o certificado
        /// </summary>
        public DateTime? FechaInicio
        {
            get { return fechainicio; }
            set { fechainicio = value; }
        }
        /// <summary>
        /// Fecha final de poliza o certificado
        /// </summary>
        public DateTime? FechaFin
        {
            get { return fechafin; }
            set { fechafin = value; }
        }
        /// <summary>
        /// Observaciones para el alumno asegurado
        /// </summary>
        public string Observaciones
        {
            get { return observaciones; }
            set { observaciones = value; }
        }

        /// <summary>
        /// Codigo de estado de poliza
        /// </summary>
        public string EstadoID
        {
            get { return estadoid; }
            set { estadoid = value; }
        }

        /// <summary>
        /// Fecha registro del registro
        /// </summary>
        public DateTime FechaAlta
        {
            get { return fechaalta; }
            set { fechaalta = value; }
        }
        /// <summary>
        /// Fecha ultima modifcacion del registro
        /// </summary>
        public DateTime FechaUltMod
        {
            get { return fechaultmod; }
            set { fechaultmod = value; }
        }
        ///<summary>
        ///Usuario que creo el registro
        /// </summary>
        public string UsuarioAltaID
        {
            get { return usuarioaltaid; }
            set { usuarioaltaid = value; }
        }
        ///<summary>
        ///Usuario que modifico el registro
        /// </summary>
        public string UsuarioModID
        {
            get { return usuariomodid; }
            set { usuariomodid = value; }
        }
        /// <summary>
        /// Codigo de sucursal
        /// </summary>
        public Int16 SucursalID
        {
            get { return sucursalid; }
            set { sucursalid = value; }
        }
        /// <summary>
        /// Dice la empresa donde se encuentra la sucursal
        /// </summary>
        public string EmpresaID
        {
            get { return empresaid; }
            set { empresaid = value; }
        }
    }
}
