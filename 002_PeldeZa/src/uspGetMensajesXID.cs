/*
 * Holds one message row together with its recipient and the related names, in twenty settable
 * fields with no logic. The first nine properties match those of uspGetMensajes by name and type.
 * The tenth there, RevisadoSN, is not present; this class has Revisado instead, along with ten
 * more members. Of the four dates, only FechaCaducidad is nullable. Fecha, FechaAlta and
 * FechaVisualizado fall back to DateTime.MinValue when unset, so a consumer cannot use null to
 * tell that one of those three was never filled.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace PeldeZa
{
    public class uspGetMensajesXID
    {
        int mensajeID;
        int personaIDOrigen;
        string tipoMensajeID;
        string asunto;
        string cuerpoMensaje;
        DateTime fecha;
        DateTime? fechaCaducidad;
        string documento;
        string estadoID;
        /// <summary>
        /// Non-nullable. If no value is assigned it reads as DateTime.MinValue.
        /// </summary>
        DateTime fechaAlta;
        /// <summary>
        /// An int id stored beside the cuerpoMensaje text. Nothing here links the two, so changing
        /// one leaves the other as it was.
        /// </summary>
        int cuerpoMensajeID;
        /// <summary>
        /// Pairs with personaIDOrigen. Both are ints that default to 0 and are never compared or
        /// checked against each other.
        /// </summary>
        int personaIDDestino;
        /// <summary>
        /// Named Revisado, not RevisadoSN as in the other message classes. Any code that maps by
        /// property name has to use the exact name for each class.
        /// </summary>
        string revisado;
        /// <summary>
        /// Non-nullable like Fecha, so "not yet set" shows as DateTime.MinValue instead of null.
        /// </summary>
        DateTime fechaVisualizado;
        string tipoDestinatario;
        /// <summary>
        /// Held as a string, unlike the int person ids above.
        /// </summary>
        string usuarioID;
        string nombresPersonal;
        /// <summary>
        /// These name and code strings are stored as given. None of them is derived from the id
        /// fields, so they can disagree with the ids if they are set separately.
        /// </summary>
        string codigoAlumno;
        string nombresAlumno;
        string nombrePersonalOrigen;
        /// <summary>
        /// Every field starts at its default: ints 0, the three DateTimes DateTime.MinValue,
        /// FechaCaducidad and all strings null.
        /// </summary>
        public uspGetMensajesXID()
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
        /// <summary>
        /// The only member here that can be null. Read it through HasValue or GetValueOrDefault to
        /// avoid the InvalidOperationException that Value throws on null.
        /// </summary>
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
        public DateTime FechaAlta
        {
            get
            {
                return this.fechaAlta;
            }
            set
            {
                this.fechaAlta = value;
            }
        }
        public int CuerpoMensajeID
        {
            get
            {
                return this.cuerpoMensajeID;
            }
            set
            {
                this.cuerpoMensajeID = value;
            }
        }
        public int PersonaIDDestino
        {
            get
            {
                return this.personaIDDestino;
            }
            set
            {
                this.personaIDDestino = value;
            }
        }
        public string Revisado
        {
            get
            {
                return this.revisado;
            }
            set
            {
                this.revisado = value;
            }
        }
        /// <summary>
        /// Comparing this to another date without first checking for DateTime.MinValue will treat
        /// an unset value as the earliest possible date.
        /// </summary>
        public DateTime FechaVisualizado
        {
            get
            {
                return this.fechaVisualizado;
            }
            set
            {
                this.fechaVisualizado = value;
            }
        }
        public string TipoDestinatario
        {
            get
            {
                return this.tipoDestinatario;
            }
            set
            {
                this.tipoDestinatario = value;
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
        public string NombresPersonal
        {
            get
            {
                return this.nombresPersonal;
            }
            set
            {
                this.nombresPersonal = value;
            }
        }
        public string CodigoAlumno
        {
            get
            {
                return this.codigoAlumno;
            }
            set
            {
                this.codigoAlumno = value;
            }
        }
        public string NombresAlumno
        {
            get
            {
                return this.nombresAlumno;
            }
            set
            {
                this.nombresAlumno = value;
            }
        }
        public string NombrePersonalOrigen
        {
            get
            {
                return this.nombrePersonalOrigen;
            }
            set
            {
                this.nombrePersonalOrigen = value;
            }
        }
    }
}
