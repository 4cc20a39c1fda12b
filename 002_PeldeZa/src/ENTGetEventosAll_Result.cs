/*
 * Flat data holder with many settable properties and one computed one.
 * NombreArchivoAzureConExtension is rebuilt from NombreArchivo and ExtensionArchivo on every read,
 * so those two must be set before it is read. No other property holds logic or depends on another.
 */
using System;
using System.Data.SqlClient;
using System.ComponentModel.DataAnnotations;

namespace PeldeZa
{
    public class ENTGetEventosAll_Result
    {
        public int EventoDetalleID { get; set; }
        public int EventoID { get; set; }
        public string DirigidoA { get; set; }
        public string TipoEventoID { get; set; }
        public string Titulo { get; set; }
        public string Descripcion { get; set; }
        public string UrlArchivoMini { get; set; }
        public string UrlArchivoFull { get; set; }
        /// <summary>
        /// Nullable, so a missing start or end date stays null. FechaPostulacion, by contrast, is
        /// never null and reads as DateTime.MinValue until assigned.
        /// </summary>
        public DateTime? FechaInicio { get; set; }
        public DateTime? FechaFin { get; set; }
        public int ProveedorClienteID { get; set; }
        public string Ruc { get; set; }
        public string DireccionEmpresa { get; set; }
        public string UbigeoIDDestinoEmpleo { get; set; }
        public string DescriUbigeoEmpleo { get; set; }
        public string Cargo { get; set; }
        public string Horario { get; set; }
        public decimal Sueldo { get; set; }
        public bool BotonInteres { get; set; }
        public bool SubirVoucherPago { get; set; }
        public decimal PrecioEvento { get; set; }
        public string NombresCompletosPersona { get; set; }
        public string NombreEmpresa { get; set; }
        public string TipoPersonaID { get; set; }
        public int PersonaID { get; set; }
        public bool Visualizado { get; set; }
        public bool NoVolverAMostrar { get; set; }
        public bool Postular { get; set; }
        public bool Contratado { get; set; }
        public DateTime FechaPostulacion { get; set; }
        public string ComentarioPersona { get; set; }
        public int DeclaracionPagoID { get; set; }
        public string TipoDocumentoID { get; set; }
        public string RazonSocial { get; set; }
        public string Direccion{ get; set; }
        public string NroDocumento { get; set; }
        public string Telefono1 { get; set; }
        public string Telefono2 { get; set; }
        public string Telefono3 { get; set; }
        public string Email { get; set; }
        public int RecursoID { get; set; }
        public string NombreArchivo { get; set; }
        public string NombreArchivoOriginal { get; set; }
        public string ExtensionArchivo { get; set; }
        public int PesoArchivo { get; set; }
        public string EstadoIDDeclaracionPago { get; set; }
        public bool PresentoVoucher { get; set; }
        public string UrlArchivoAdjunto { get; set; }
        /// <summary>
        /// Backing field that starts empty, but every get overwrites it, so its initial value is
        /// never returned.
        /// </summary>
        private string _NombreArchivoAzureConExtension = string.Empty;
        public string NombreArchivoAzureConExtension
        {
            get
            {
                // The getter ignores anything the setter stored and joins NombreArchivo, a dot and
                // ExtensionArchivo on each read. For example, "foto" and "png" give "foto.png".
                // With both null the result is just ".", since concatenation treats null as empty.
                _NombreArchivoAzureConExtension = NombreArchivo + "." + ExtensionArchivo;
                return _NombreArchivoAzureConExtension;
            }
            // A value set here lasts only until the next read replaces it.
            set { _NombreArchivoAzureConExtension = value; }
        }
        public string Telefono{ get; set; }
        public string NroDocumentoPersona { get; set; }
        public string EmailPersona { get; set; }
        public string TelefonoMovilPersona{ get; set; }
        public int PlanEstudiosID { get; set; }
        public string EstadoID { get; set; }


    }
}
