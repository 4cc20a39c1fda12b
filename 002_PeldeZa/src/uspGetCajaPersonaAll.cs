/*
 * Holds one pairing of a person with a cash register: the register's identity, branch, status,
 * type and printer values, its Acumulativa and Principal flags and RutaArchivosSunat, plus the
 * person's surnames and given names and the branch name. Each property only reads or writes its
 * private backing field. No field is validated or derived from another, so all agreement between
 * them depends on whoever sets the values.
 */
namespace PeldeZa
{
    public class uspGetCajaPersonaAll
    {

        #region Propiedades

        private int _personaID;
        public int PersonaID
        {
            get { return _personaID; }
            set { _personaID = value; }
        }

        private short _cajaID;
        public short CajaID
        {
            get { return _cajaID; }
            set { _cajaID = value; }
        }

        private short _sucursalID;
        public short SucursalID
        {
            get { return _sucursalID; }
            set { _sucursalID = value; }
        }

        /// <summary>
        /// This status is separate from EstadoCaja. The two strings are set independently and can
        /// differ.
        /// </summary>
        private string _estadoIDCajaPersona;
        public string EstadoIDCajaPersona
        {
            get { return _estadoIDCajaPersona; }
            set { _estadoIDCajaPersona = value; }
        }

        private string _nombreCaja;
        public string NombreCaja
        {
            get { return _nombreCaja; }
            set { _nombreCaja = value; }
        }

        private string _tipoCajaID;
        public string TipoCajaID
        {
            get { return _tipoCajaID; }
            set { _tipoCajaID = value; }
        }

        private string _estadoCaja;
        public string EstadoCaja
        {
            get { return _estadoCaja; }
            set { _estadoCaja = value; }
        }

        /// <summary>
        /// The three printer values are free strings with no format check, and they default to null
        /// when not assigned.
        /// </summary>
        private string _nroAutImpresora;
        public string NroAutImpresora
        {
            get { return _nroAutImpresora; }
            set { _nroAutImpresora = value; }
        }

        private string _modeloImpresora;
        public string ModeloImpresora
        {
            get { return _modeloImpresora; }
            set { _modeloImpresora = value; }
        }

        private string _mensajeImpresora;
        public string MensajeImpresora
        {
            get { return _mensajeImpresora; }
            set { _mensajeImpresora = value; }
        }

        /// <summary>
        /// Both flags default to false. Nothing here stops several instances for the same person
        /// from having Principal set to true.
        /// </summary>
        private bool _acumulativa;
        public bool Acumulativa
        {
            get { return _acumulativa; }
            set { _acumulativa = value; }
        }

        private bool _principal;
        public bool Principal
        {
            get { return _principal; }
            set { _principal = value; }
        }

        private string _rutaArchivosSunat;
        public string RutaArchivosSunat
        {
            get { return _rutaArchivosSunat; }
            set { _rutaArchivosSunat = value; }
        }

        /// <summary>
        /// The name parts are kept separate and no combined full name is built. Any one of them may
        /// be null when it is not set.
        /// </summary>
        private string _apellidoPaterno;
        public string ApellidoPaterno
        {
            get { return _apellidoPaterno; }
            set { _apellidoPaterno = value; }
        }

        private string _apellidoMaterno;
        public string ApellidoMaterno
        {
            get { return _apellidoMaterno; }
            set { _apellidoMaterno = value; }
        }

        private string _nombresPersonal;
        public string NombresPersonal
        {
            get { return _nombresPersonal; }
            set { _nombresPersonal = value; }
        }

        private string _nombreSucursal;
        public string NombreSucursal
        {
            get { return _nombreSucursal; }
            set { _nombreSucursal = value; }
        }

        #endregion

    }
}
