/*
 * Carries one record as twelve private fields, each behind a public property that returns or
 * replaces the field with no checks or side effects. The empty constructor leaves numbers at 0,
 * strings at null and dates at DateTime.MinValue, so any property the caller does not set reads
 * back as that default.
 */
using System;

namespace PeldeZa
{
    public class uspGetVerificarEntradaOSalida
    {
        private int registroEntradaSalidaID;
        private string usuarioID;
        private string tipoUsuario;
        /// <summary>
        /// Fecha, HoraEntrada and HoraSalida are separate DateTime values; nothing here combines a
        /// day with a time or checks that HoraSalida comes after HoraEntrada.
        /// </summary>
        private System.DateTime fecha;
        /// <summary>
        /// A decimal, so a value such as 36.6 is held exactly in base ten, unlike a double, and
        /// compares equal to 36.6m without rounding error.
        /// </summary>
        private decimal temperatura;
        private System.DateTime horaEntrada;
        /// <summary>
        /// Not nullable, so a record without this time must hold some DateTime, by default
        /// DateTime.MinValue, which readers have to recognise themselves.
        /// </summary>
        private System.DateTime horaSalida;
        private string comentario;
        private string estadoID;
        private int tramiteID;
        /// <summary>
        /// An Int16 like SucursalID in uspGetVerificarDatosPersona, so the two can be assigned to
        /// each other without conversion.
        /// </summary>
        private System.Int16 sucursalID;
        private string empresaID;
        
        public uspGetVerificarEntradaOSalida()
        {
        }
        
        /// <summary>
        /// Each accessor below reads or writes exactly one field, so the order in which a caller
        /// sets them does not matter.
        /// </summary>
        public int RegistroEntradaSalidaID
        {
            get
            {
                return this.registroEntradaSalidaID;
            }
            set
            {
                this.registroEntradaSalidaID = value;
            }
        }
        
        public string UsuarioID
        {
            get
            {
                return this.usuarioID;
            }
            set
            {
                this.usuarioID = value;
            }
        }
        
        public string TipoUsuario
        {
            get
            {
                return this.tipoUsuario;
            }
            set
            {
                this.tipoUsuario = value;
            }
        }
        
        public System.DateTime Fecha
        {
            get
            {
                return this.fecha;
            }
            set
            {
                this.fecha = value;
            }
        }
        
        public decimal Temperatura
        {
            get
            {
                return this.temperatura;
            }
            set
            {
                this.temperatura = value;
            }
        }
        
        public System.DateTime HoraEntrada
        {
            get
            {
                return this.horaEntrada;
            }
            set
            {
                this.horaEntrada = value;
            }
        }
        
        public System.DateTime HoraSalida
        {
            get
            {
                return this.horaSalida;
            }
            set
            {
                this.horaSalida = value;
            }
        }
        
        public string Comentario
        {
            get
            {
                return this.comentario;
            }
            set
            {
                this.comentario = value;
            }
        }
        
        public string EstadoID
        {
            get
            {
                return this.estadoID;
            }
            set
            {
                this.estadoID = value;
            }
        }
        
        public int TramiteID
        {
            get
            {
                return this.tramiteID;
            }
            set
            {
                this.tramiteID = value;
            }
        }
        
        public System.Int16 SucursalID
        {
            get
            {
                return this.sucursalID;
            }
            set
            {
                this.sucursalID = value;
            }
        }
        
        public string EmpresaID
        {
            get
            {
                return this.empresaID;
            }
            set
            {
                this.empresaID = value;
            }
        }
    }
}
