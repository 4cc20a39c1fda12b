/*
 * Carries one message record as ten settable properties, with a parameterless constructor and no
 * behaviour beyond storing and returning values. An instance starts with every field at its type
 * default and is filled by assigning properties one at a time. Fecha and FechaCaducidad differ in
 * one way: Fecha is a plain DateTime and can never be null, while FechaCaducidad is nullable, so
 * only FechaCaducidad can record the absence of a date.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace PeldeZa
{
    public class uspGetMensajes
    {
        int mensajeID;
        int personaIDOrigen;
        string tipoMensajeID;
        string asunto;
        string cuerpoMensaje;
        /// <summary>
        /// Non-nullable, so if it is never assigned it reads as DateTime.MinValue rather than null.
        /// Callers cannot use null to detect a missing value here.
        /// </summary>
        DateTime fecha;
        /// <summary>
        /// Null until assigned. Reading .Value while it is null throws InvalidOperationException,
        /// so check HasValue first or use GetValueOrDefault.
        /// </summary>
        DateTime? fechaCaducidad;
        string documento;
        string estadoID;
        /// <summary>
        /// A string flag, not a bool, and nothing restricts its content. It is null if never set.
        /// </summary>
        string revisadoSN;
        /// <summary>
        /// Leaves the ints at 0, Fecha at DateTime.MinValue, FechaCaducidad and all the strings at
        /// null.
        /// </summary>
        public uspGetMensajes()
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
        /// <summary>
        /// The fully qualified System.DateTime is the same type as the DateTime used by the other
        /// members.
        /// </summary>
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
