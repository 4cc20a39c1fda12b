/*
 * Describes one Evento together with its list of EventoDetalle entries. The constructor creates an
 * empty list, so EventoDetalle is not null on a new object. Apart from that, every property just
 * stores and returns a field. EventoDetalle in turn holds an Evento reference, so a graph built
 * from the two types can contain cycles when both directions are filled.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace PeldeZa
{
    public class Evento
    {
        private int eventoID;
        private string tipoEventoID;
        private string titulo;
        private string descripcion;
        private string urlArchivoMini;
        private string urlArchivoFull;
        /// <summary>
        /// FechaInicio and FechaFin are nullable, so an Evento can exist without dates. Nothing
        /// checks that FechaFin falls after FechaInicio.
        /// </summary>
        private DateTime? fechaInicio;
        private DateTime? fechaFin;
        private int proveedorClienteID;
        private string cargo;
        private string horario;
        /// <summary>
        /// Sueldo and PrecioEvento are decimal and start at 0, so an unset amount reads the same as
        /// an explicit zero.
        /// </summary>
        private decimal sueldo;
        private bool botonInteres;
        private bool subirVoucherPago;
        private decimal precioEvento;
        private int usuarioAltaID;
        private int usuarioModID;
        private string empresaID;
        private List<EventoDetalle> eventoDetalle;

        public Evento()
        {
            // Creating the list here lets callers Add to it at once. Without it, new
            // Evento().EventoDetalle.Add(...) would throw NullReferenceException.
            this.EventoDetalle = new List<EventoDetalle>();
        }

        public int EventoID
        {
            get { return eventoID; }
            set { eventoID = value; }
        }

        public string TipoEventoID
        {
            get { return tipoEventoID; }
            set { tipoEventoID = value; }
        }

        public string Titulo
        {
            get { return titulo; }
            set { titulo = value; }
        }
       
        public string Descripcion
        {
            get { return descripcion; }
            set { descripcion = value; }
        }

        public string UrlArchivoMini
        {
            get { return urlArchivoMini; }
            set { urlArchivoMini = value; }
        }

        public string UrlArchivoFull
        {
            get { return urlArchivoFull; }
            set { urlArchivoFull = value; }
        }

        public DateTime? FechaInicio
        {
            get { return fechaInicio; }
            set { fechaInicio = value; }
        }
        
        public DateTime? FechaFin
        {
            get { return fechaFin; }
            set { fechaFin = value; }
        }
      
        public int ProveedorClienteID
        {
            get { return proveedorClienteID; }
            set { proveedorClienteID = value; }
        }
       
        public string Cargo
        {
            get { return cargo; }
            set { cargo = value; }
        }

        public string Horario
        {
            get { return horario; }
            set { horario = value; }
        }
      
        public decimal Sueldo
        {
            get { return sueldo; }
            set { sueldo = value; }
        }
       
        public bool BotonInteres
        {
            get { return botonInteres; }
            set { botonInteres = value; }
        }
       
        public bool SubirVoucherPago
        {
            get { return subirVoucherPago; }
            set { subirVoucherPago = value; }
        }
       
        public decimal PrecioEvento
        {
            get { return precioEvento; }
            set { precioEvento = value; }
        }
      
        public int UsuarioAltaID
        {
            get { return usuarioAltaID; }
            set { usuarioAltaID = value; }
        }

        public int UsuarioModID
        {
            get { return usuarioModID; }
            set { usuarioModID = value; }
        }

        public string EmpresaID
        {
            get { return empresaID; }
            set { empresaID = value; }
        }
      
        /// <summary>
        /// The setter accepts any list, including null, and replaces the one made in the
        /// constructor. After an assignment, readers cannot assume a non-null value. The stored
        /// list is the caller's own instance, so changes made through either reference show in
        /// both.
        /// </summary>
        public List<EventoDetalle> EventoDetalle
        {
            get { return eventoDetalle; }
            set { eventoDetalle = value; }
        }
    }
}
