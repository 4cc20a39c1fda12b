using System;
using System.ComponentModel.DataAnnotations;
namespace PeldeZa
{
    /// <summary>
    /// Solicitud de Dinero
    /// </summary>
    public class SolicitudDinero
    {
        /// <summary>
        /// Constructor clase SolicitudDinero
        /// </summary>		
        public SolicitudDinero() { }
        /// <summary>
        /// ID interno de la solicitud
        /// </summary>
        public int SolicitudID { get; set; }
        /// <summary>
        /// ID de la solicitud de dinero MDD
        /// </summary>
        public string IDAux { get; set; }
        /// <summary>
        /// ID Autoriza
        /// </summary>
        public int IDAuto { get; set; }
        /// <summary>
        /// ID de la persona que solicita
        /// </summary>
        public int PersonaID { get; set; }
        /// <summary>
        /// Fecha de solicitud de dinero
        /// </summary>
        public Nullable<DateTime> FechaSolicitud { get; set; }
        /// <summary>
        /// Fecha de la rendición del dinero
        /// </summary>
        public Nullable<DateTime> FechaRendicion { get; set; }
        /// <summary>
        /// Monto de dinero solicitado
        /// </summary>
        public decimal MontoSolicitado { get; set; }
        /// <summary>
        /// Monto de dinero gastado
        /// </summary>
        public decimal MontoGastado { get; set; }
        /// <summary>
        /// Concepto de la solicitud de dinero
        /// </summary>
        public String Concepto { get; set; }
        /// <summary>
        /// Moneda que es procesada la solicitud de dinero
        /// </summary>
        public String Moneda { get; set; }
        /// <summary>
        /// Forma de pago a usar
        /// </summary>
        public short MedioPagoID { get; set; }
        /// <summary>
        /// Estado de la solicitud de dinero
        /// </summary>
        public String EstadoID { get; set; }
        /// <summary>
        /// Fecha de alta de la solicitud de dinero
        /// </summary>
        public DateTime FechaAlta { get; set; }
        /// <summary>
        /// Fecha de ultima modificacion
        /// </summary>
        public DateTime FechaUltMod { get; set; }
        /// <summary>
        /// Usuario de Alta
        /// </summary>
        public int UsuarioAltaID { get; set; }
        /// <summary>
        /// Usuario de Ultima modificacion
        /// </summary>
        public int UsuarioModID { get; set; }
        /// <summary>
        /// Sucursal de la solicitud de dinero
        /// </summary>
        public short SucursalID { get; set; }
        /// <summary>
        /// Auditoria
        /// </summary>
        public String EmpresaID { get; set; }
    }
}
