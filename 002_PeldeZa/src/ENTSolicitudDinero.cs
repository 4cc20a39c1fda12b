/*
 * Carries one money request as a plain data object, with each property reading and writing its
 * private field unchanged. The requested and spent amounts are decimal, so base-10 amounts such as
 * 0.10 stay exact, and nothing ties one amount to the other or to the currency string. The request
 * and settlement dates are nullable, so a missing date can be null, while the audit dates cannot.
 * The class does no validation or computation, so any rule about status, amounts or dates lives in
 * whatever code fills and reads it.
 */
using System;

namespace PeldeZa
{
    public class ENTSolicitudDinero
    {
        #region Variables de instancia

        private int _SolicitudID;
        private string _IDAux;
        private int _IDAuto;
        private int _PersonaID;
        /// <summary>
        /// Nullable, so HasValue tells whether a date was given, and an unset one is null rather
        /// than DateTime.MinValue.
        /// </summary>
        private DateTime? _FechaSolicitud;
        private DateTime? _FechaRendicion;
        /// <summary>
        /// Defaults to 0, and no sign or upper bound is enforced, so a negative amount is stored as
        /// given.
        /// </summary>
        private decimal _MontoSolicitado;
        private decimal _MontoGastado;
        private string _Concepto;
        private string _Moneda;
        /// <summary>
        /// Held as Int16, with a range of -32768 to 32767.
        /// </summary>
        private Int16 _MedioPagoID;
        private string _EstadoID;
        private DateTime _FechaAlta;
        private DateTime _FechaUltMod;
        /// <summary>
        /// Int32 user IDs default to 0 when left unset.
        /// </summary>
        private Int32 _UsuarioAltaID;
        private Int32 _UsuarioModID;
        private Int16 _SucursalID;
        private string _EmpresaID;
        /// <summary>
        /// A text field kept alongside PersonaID; the class does not derive it from that ID or keep
        /// the two in step.
        /// </summary>
        private string _NombresCompletosPersona;
        #endregion

        #region Get y Set

        public int SolicitudID
        {
            get { return _SolicitudID; }
            set { _SolicitudID = value; }
        }

        public string IDAux
        {
            get { return _IDAux; }
            set { _IDAux = value; }
        }

        public int IDAuto
        {
            get { return _IDAuto; }
            set { _IDAuto = value; }
        }

        public int PersonaID
        {
            get { return _PersonaID; }
            set { _PersonaID = value; }
        }

        public DateTime? FechaSolicitud
        {
            get { return _FechaSolicitud; }
            set { _FechaSolicitud = value; }
        }

        public DateTime? FechaRendicion
        {
            get { return _FechaRendicion; }
            set { _FechaRendicion = value; }
        }

        public decimal MontoSolicitado
        {
            get { return _MontoSolicitado; }
            set { _MontoSolicitado = value; }
        }

        public decimal MontoGastado
        {
            get { return _MontoGastado; }
            set { _MontoGastado = value; }
        }

        public string Concepto
        {
            get { return _Concepto; }
            set { _Concepto = value; }
        }

        public string Moneda
        {
            get { return _Moneda; }
            set { _Moneda = value; }
        }

        public Int16 MedioPagoID
        {
            get { return _MedioPagoID; }
            set { _MedioPagoID = value; }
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

        public string NombresCompletosPersona
        {
            get { return _NombresCompletosPersona; }
            set { _NombresCompletosPersona = value; }
        }

        #endregion
    }
}
