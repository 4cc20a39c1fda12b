/*
 * Holds one flat row of get/set properties with no behavior. It combines event content, a person's
 * response flags, payment declaration and contact data, and an attached file's metadata.
 */
using System;

namespace TalreNia
{
    public class uspGetEventosAll_Result
    {
        /// <summary>
        /// EventoDetalleID may be null, while EventoID always holds a value and reads as 0 when
        /// unset.
        /// </summary>
        public Nullable<int> EventoDetalleID { get; set; }
        public int EventoID { get; set; }
        public string TipoEventoID { get; set; }
        public string Titulo { get; set; }
        public string Descripcion { get; set; }
        public string UrlArchivoMini { get; set; }
        public string UrlArchivoFull { get; set; }
        /// <summary>
        /// These non-nullable dates read as DateTime.MinValue when never assigned, unlike the
        /// nullable FechaPostulacion below.
        /// </summary>
        public System.DateTime FechaInicio { get; set; }
        public System.DateTime FechaFin { get; set; }
        public Nullable<int> ProveedorClienteID { get; set; }
        public string Cargo { get; set; }
        public string Horario { get; set; }
        public Nullable<decimal> Sueldo { get; set; }
        /// <summary>
        /// Nullable booleans have three states, so null must be handled apart from false. The same
        /// applies to SubirVoucherPago, Visualizado, NoVolverAMostrar and Postular.
        /// </summary>
        public Nullable<bool> BotonInteres { get; set; }
        public Nullable<bool> SubirVoucherPago { get; set; }
        public Nullable<decimal> PrecioEvento { get; set; }
        public string NombresCompletosPersona { get; set; }
        public string TipoPersonaID { get; set; }
        public Nullable<int> PersonaID { get; set; }
        public Nullable<bool> Visualizado { get; set; }
        public Nullable<bool> NoVolverAMostrar { get; set; }
        public Nullable<bool> Postular { get; set; }
        public Nullable<System.DateTime> FechaPostulacion { get; set; }
        public string ComentarioPersona { get; set; }
        /// <summary>
        /// DeclaracionPagoID is a plain int and reads as 0 when unset. The nearby declaration and
        /// file properties are nullable or strings.
        /// </summary>
        public int DeclaracionPagoID { get; set; }
        public string TipoDocumentoID { get; set; }
        public string RazonSocial { get; set; }
        public string Direccion { get; set; }
        public string NroDocumento { get; set; }
        public string Telefono1 { get; set; }
        public string Telefono2 { get; set; }
        public string Telefono3 { get; set; }
        public string Email { get; set; }
        public Nullable<int> RecursoID { get; set; }
        public string NombreArchivo { get; set; }
        public string NombreArchivoOriginal { get; set; }
        public string ExtensionArchivo { get; set; }
        public Nullable<int> PesoArchivo { get; set; }
        public string EstadoIDDeclaracionPago { get; set; }
    }
}
