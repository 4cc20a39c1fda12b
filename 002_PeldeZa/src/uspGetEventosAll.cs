/*
 * Holds one entry's values in private fields behind plain get/set properties, with no constructor,
 * validation or computation, so each property returns exactly what was last assigned. The members
 * sit side by side in one flat object: the EventoDetalleID/EventoID fields, person fields, a
 * DeclaracionPagoID block, contact strings and a RecursoID file block. There is no collection, so
 * an instance carries one value of each. Unset members keep their type defaults: null strings and
 * nullable dates, 0 numbers and false flags.
 */
using System;

namespace PeldeZa
{
    public class uspGetEventosAll
    {
        private int eventoDetalleID;

        public int EventoDetalleID
        {
            get { return eventoDetalleID; }
            set { eventoDetalleID = value; }
        }

        private int eventoID;

        public int EventoID
        {
            get { return eventoID; }
            set { eventoID = value; }
        }

        private string tipoEventoID;

        public string TipoEventoID
        {
            get { return tipoEventoID; }
            set { tipoEventoID = value; }
        }

        private string titulo;

        public string Titulo
        {
            get { return titulo; }
            set { titulo = value; }
        }

        private string descripcion;

        public string Descripcion
        {
            get { return descripcion; }
            set { descripcion = value; }
        }

        /// <summary>
        /// UrlArchivoMini and UrlArchivoFull are free strings, and their format is not checked.
        /// </summary>
        private string urlArchivoMini;

        public string UrlArchivoMini
        {
            get { return urlArchivoMini; }
            set { urlArchivoMini = value; }
        }

        private string urlArchivoFull;

        public string UrlArchivoFull
        {
            get { return urlArchivoFull; }
            set { urlArchivoFull = value; }
        }

        /// <summary>
        /// FechaInicio and FechaFin are nullable, so a missing bound stays null. Nothing checks
        /// that FechaFin comes after FechaInicio.
        /// </summary>
        private DateTime? fechaInicio;

        public DateTime? FechaInicio
        {
            get { return fechaInicio; }
            set { fechaInicio = value; }
        }

        private DateTime? fechaFin;

        public DateTime? FechaFin
        {
            get { return fechaFin; }
            set { fechaFin = value; }
        }

        private int proveedorClienteID;

        public int ProveedorClienteID
        {
            get { return proveedorClienteID; }
            set { proveedorClienteID = value; }
        }

        private string cargo;

        public string Cargo
        {
            get { return cargo; }
            set { cargo = value; }
        }

        private string horario;

        public string Horario
        {
            get { return horario; }
            set { horario = value; }
        }

        /// <summary>
        /// Decimal keeps base-10 fractions exact. There is no sign or range check, so a negative
        /// amount is stored as given.
        /// </summary>
        private decimal sueldo;

        public decimal Sueldo
        {
            get { return sueldo; }
            set { sueldo = value; }
        }

        /// <summary>
        /// The five bool flags here and below (BotonInteres, SubirVoucherPago, Visualizado,
        /// NoVolverAMostrar, Postular) default to false, so an unset flag cannot be told apart from
        /// an explicit false.
        /// </summary>
        private bool botonInteres;

        public bool BotonInteres
        {
            get { return botonInteres; }
            set { botonInteres = value; }
        }

        private bool subirVoucherPago;

        public bool SubirVoucherPago
        {
            get { return subirVoucherPago; }
            set { subirVoucherPago = value; }
        }

        private decimal precioEvento;

        public decimal PrecioEvento
        {
            get { return precioEvento; }
            set { precioEvento = value; }
        }

        private string nombresCompletosPersona;

        public string NombresCompletosPersona
        {
            get { return nombresCompletosPersona; }
            set { nombresCompletosPersona = value; }
        }

        private string tipoPersonaID;

        public string TipoPersonaID
        {
            get { return tipoPersonaID; }
            set { tipoPersonaID = value; }
        }

        /// <summary>
        /// PersonaID and ProveedorClienteID are both int and independent, and nothing here requires
        /// either to be set.
        /// </summary>
        private int personaID;

        public int PersonaID
        {
            get { return personaID; }
            set { personaID = value; }
        }

        private bool visualizado;

        public bool Visualizado
        {
            get { return visualizado; }
            set { visualizado = value; }
        }

        private bool noVolverAMostrar;

        public bool NoVolverAMostrar
        {
            get { return noVolverAMostrar; }
            set { noVolverAMostrar = value; }
        }

        private bool postular;

        public bool Postular
        {
            get { return postular; }
            set { postular = value; }
        }

        /// <summary>
        /// Unlike FechaInicio and FechaFin, this is non-nullable, so it reads DateTime.MinValue
        /// unless assigned whatever Postular holds. The class does not couple the two.
        /// </summary>
        private DateTime fechaPostulacion;

        public DateTime FechaPostulacion
        {
            get { return fechaPostulacion; }
            set { fechaPostulacion = value; }
        }

        private string comentarioPersona;

        public string ComentarioPersona
        {
            get { return comentarioPersona; }
            set { comentarioPersona = value; }
        }

        private int declaracionPagoID;

        public int DeclaracionPagoID
        {
            get { return declaracionPagoID; }
            set { declaracionPagoID = value; }
        }

        /// <summary>
        /// This is a string, while the same property name in uspGetEgresosFechaDoc is Int16, so
        /// values from the two classes need conversion before comparing.
        /// </summary>
        private string tipoDocumentoID;

        public string TipoDocumentoID
        {
            get { return tipoDocumentoID; }
            set { tipoDocumentoID = value; }
        }

        private string razonSocial;

        public string RazonSocial
        {
            get { return razonSocial; }
            set { razonSocial = value; }
        }

        private string direccion;

        public string Direccion
        {
            get { return direccion; }
            set { direccion = value; }
        }

        private string nroDocumento;

        public string NroDocumento
        {
            get { return nroDocumento; }
            set { nroDocumento = value; }
        }

        /// <summary>
        /// Three separate phone strings with no ordering or format rule; any of them may be null or
        /// empty.
        /// </summary>
        private string telefono1;

        public string Telefono1
        {
            get { return telefono1; }
            set { telefono1 = value; }
        }

        private string telefono2;

        public string Telefono2
        {
            get { return telefono2; }
            set { telefono2 = value; }
        }

        private string telefono3;

        public string Telefono3
        {
            get { return telefono3; }
            set { telefono3 = value; }
        }

        private string email;

        public string Email
        {
            get { return email; }
            set { email = value; }
        }

        private int recursoID;

        public int RecursoID
        {
            get { return recursoID; }
            set { recursoID = value; }
        }

        /// <summary>
        /// NombreArchivo, NombreArchivoOriginal and ExtensionArchivo are stored independently, so
        /// the extension is not parsed from either name.
        /// </summary>
        private string nombreArchivo;

        public string NombreArchivo
        {
            get { return nombreArchivo; }
            set { nombreArchivo = value; }
        }

        private string nombreArchivoOriginal;

        public string NombreArchivoOriginal
        {
            get { return nombreArchivoOriginal; }
            set { nombreArchivoOriginal = value; }
        }

        private string extensionArchivo;

        public string ExtensionArchivo
        {
            get { return extensionArchivo; }
            set { extensionArchivo = value; }
        }

        /// <summary>
        /// An int, so a size above 2,147,483,647 cannot be stored; this class does not fix the
        /// unit.
        /// </summary>
        private int pesoArchivo;

        public int PesoArchivo
        {
            get { return pesoArchivo; }
            set { pesoArchivo = value; }
        }

        /// <summary>
        /// A plain string with no enforced link to DeclaracionPagoID, so it can be set while
        /// DeclaracionPagoID is still 0.
        /// </summary>
        private string estadoIDDeclaracionPago;

        public string EstadoIDDeclaracionPago
        {
            get { return estadoIDDeclaracionPago; }
            set { estadoIDDeclaracionPago = value; }
        }
    }
}
