using System;

namespace PeldeZa
{
    /// <summary>
    /// Insurance policy held with an insurer; ENTPolizaAlumno rows refer to it by PolizaID.
    /// </summary>
    public class ENTPolizaSeguro
    {
        private Int16 polizaid;
        private string aseguradoraid;
        private string nropoliza;
        /// <summary>
        /// Both validity dates are nullable so open or unknown periods stay null. Their order is
        /// not checked here.
        /// </summary>
        private DateTime? fechainicio;
        private DateTime? fechafin;
        private string estadoid;
        private DateTime fechaalta;
        private DateTime fechaultmod;
        private string usuarioaltaid;
        private string usuariomodid;
        private Int16 sucursalid;
        private string empresaid;
        
        public ENTPolizaSeguro()
        {

        }

        /// <summary>
        /// Codigo unico para una poliza
        /// </summary>
        public Int16 PolizaID
        {
            get { return polizaid; }
            set { polizaid = value; }
        }

        /// <summary>
        /// Codigo de la Aseguradora
        /// </summary>
        public string AseguradoraID
        {
            get { return aseguradoraid; }
            set { aseguradoraid = value; }
        }

        /// <summary>
        /// Nro Poliza de aseguradora
        /// </summary>
        public string NroPoliza
        {
            get { return nropoliza; }
            set { nropoliza = value; }
        }
        /// <summary>
        /// Fecha de inicio de poliza
        /// </summary>
        public DateTime? FechaInicio
        {
            get { return fechainicio; }
            set { fechainicio = value; }
        }
        /// <summary>
        /// Fecha final de poliza
        /// </summary>
        public DateTime? FechaFin
        {
            get { return fechafin; }
            set { fechafin = value; }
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
