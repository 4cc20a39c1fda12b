/*
 * Declares exactly the same ten properties, with the same names and types, as uspGetMensajes.
 * However, it is a separate class with no shared base type or interface. An instance of one
 * therefore cannot be assigned to a variable of the other. Moving data between them means copying
 * each property, and any change to one shape has to be repeated in the other by hand.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace PeldeZa
{
    public class uspGetMensajesAyuda
    {
        int mensajeID;
        int personaIDOrigen;
        string tipoMensajeID;
        string asunto;
        string cuerpoMensaje;
        /// <summary>
        /// Plain DateTime: it reads DateTime.MinValue when never set, never null.
        /// </summary>
        DateTime fecha;
        /// <summary>
        /// The only nullable date in this class. Test HasValue before reading Value, which throws
        /// on null.
        /// </summary>
        DateTime? fechaCaducidad;
        string documento;
        string estadoID;
        /// <summary>
        /// This is a string. RevisadoSN below is also a string, so neither is limited to two states
        /// by its type.
        /// </summary>
        string revisadoSN;
        /// <summary>
        /// Creates an instance with the ints at 0, the dates at their defaults and the strings at
        /// null.
        /// </summary>
        public uspGetMensajesAyuda()
        {
        }
        public int MensajeID
        {
            get
            {
                return this.mensajeID;
            }
            set
            {
                this.mensajeID = value;
            }
        }
        public int PersonaIDOrigen
        {
            get
            {
                return this.personaIDOrigen;
            }
            set
            {
                this.personaIDOrigen = value;
            }
        }
        public string TipoMensajeID
        {
            get
            {
                return this.tipoMensajeID;
            }
            set
            {
                this.tipoMensajeID = value;
            }
        }
        public string Asunto
        {
            get
            {
                return this.asunto;
            }
            set
            {
                this.asunto = value;
            }
        }
        public string CuerpoMensaje
        {
            get
            {
                return this.cuerpoMensaje;
            }
            set
            {
                this.cuerpoMensaje = value;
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
        public DateTime? FechaCaducidad
        {
            get
            {
                return this.fechaCaducidad;
            }
            set
            {
                this.fechaCaducidad = value;
            }
        }
        public string Documento
        {
            get
            {
                return this.documento;
            }
            set
            {
                this.documento = value;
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
        public string RevisadoSN
        {
            get
            {
                return this.revisadoSN;
            }
            set
            {
                this.revisadoSN = value;
            }
        }
    }
}
