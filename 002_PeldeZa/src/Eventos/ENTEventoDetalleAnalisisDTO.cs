/*
 * Carries one row of Evento-related values: two IDs, an UbigeoIDDestinoEmpleo code, an optional
 * date range, a RazonSocial, two bool flags, and Departamento, Provincia and Distrito strings. It
 * has no logic. The empty constructor leaves strings null, flags false, IDs at 0 and both dates
 * null.
 */
using System;

namespace PeldeZa.Eventos
{
    public class ENTEventoDetalleAnalisisDTO
    {
        private int eventoID;
        private int proveedorClienteID;
        private string ubigeoIDDestinoEmpleo;
        /// <summary>
        /// DateTime ?fechaInicio is the same nullable DateTime? type used for FechaInicio below;
        /// the space before ? has no effect.
        /// </summary>
        private DateTime ?fechaInicio;
        private DateTime ?fechaFin;
        private string razonSocial;
        /// <summary>
        /// Contratado and Postulo are stored separately, so nothing prevents Contratado being true
        /// while Postulo is false.
        /// </summary>
        private bool contratado;
        private bool postulo;
        private string departamento;
        private string provincia;
        private string distrito;
    
        public ENTEventoDetalleAnalisisDTO()
        {

        }

        public int EventoID
        {
            get { return eventoID; }
            set { eventoID = value;}
        }

        public int ProveedorClienteID
        {
            get { return proveedorClienteID; }
            set { proveedorClienteID = value; }
        }

        /// <summary>
        /// Stored as a string, so a code such as 010101 keeps the leading zero that an int would
        /// drop.
        /// </summary>
        public string UbigeoIDDestinoEmpleo
        {
            get { return ubigeoIDDestinoEmpleo; }
            set { ubigeoIDDestinoEmpleo = value; }
        }

        public DateTime? FechaInicio
        {
            get { return fechaInicio; }
            set { fechaInicio = value; }
        }

        public DateTime ?FechaFin
        {
            get { return fechaFin; }
            set { fechaFin = value; }
        }

        public string RazonSocial
        {
            get { return razonSocial; }
            set { razonSocial = value; }
        }

        public bool Contratado
        {
            get { return contratado; }
            set { contratado = value; }
        }

        public bool Postulo
        {
            get { return postulo; }
            set { postulo = value; }
        }

        public string Departamento
        {
            get { return departamento; }
            set { departamento = value; }
        }

        public string Provincia
        {
            get { return provincia; }
            set { provincia = value; }
        }

        public string Distrito
        {
            get { return distrito; }
            set { distrito = value; }
        }
    }
}
