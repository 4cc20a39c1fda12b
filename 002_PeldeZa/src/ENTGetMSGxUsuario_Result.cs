/*
 * A mutable record of values for one message, where each property only reads or writes its own
 * private field. Two dates are kept: Fecha cannot be null, and FechaCaducidad can be null. Flags
 * such as RevisadoSN are kept as strings, so the class accepts any text and gives no meaning to
 * it.
 */
using System;

namespace PeldeZa
{
    public class ENTGetMSGxUsuario_Result
    {
      
        int _MensajeID;
        int _PersonaIDOrigen;
        string _CodigoPersonaOrigen;
        string _NombrePersonaOrigen;
        string _TipoMensajeID;
        string _Asunto;
        string _CuerpoMensaje;
        /// <summary>
        /// When never set, this field reads as DateTime.MinValue, unlike _FechaCaducidad below,
        /// which reads as null.
        /// </summary>
        DateTime _Fecha;
        Nullable<DateTime> _FechaCaducidad;
        string _Documento;
        string _EstadoID;
        /// <summary>
        /// A string rather than a bool, so null, empty and any other text are all stored as given
        /// and nothing limits it to two values.
        /// </summary>
        string _RevisadoSN;
        string _TipoDestinatario;

        public int MensajeID
        {
            get
            {
                return _MensajeID;
            }
            set
            {
                _MensajeID = value;
            }

        }

        public int PersonaIDOrigen
        {
            get
            {
                return _PersonaIDOrigen;
            }
            set
            {
                _PersonaIDOrigen = value;
            }

        }

        public string CodigoPersonaOrigen
        {
            get
            {
                return _CodigoPersonaOrigen;
            }
            set
            {
                _CodigoPersonaOrigen = value;
            }

        }

        public string NombrePersonaOrigen
        {
            get
            {
                return _NombrePersonaOrigen;
            }
            set
            {
                _NombrePersonaOrigen = value;
            }

        }

        public string TipoMensajeID
        {
            get
            {
                return _TipoMensajeID;
            }
            set
            {
                _TipoMensajeID = value;
            }

        }

        public string Asunto
        {
            get
            {
                return _Asunto;
            }
            set
            {
                _Asunto = value;
            }

        }

        public string CuerpoMensaje
        {
            get
            {
                return _CuerpoMensaje;
            }
            set
            {
                _CuerpoMensaje = value;
            }

        }

        /// <summary>
        /// The accessors below do no checks, so callers can store a FechaCaducidad earlier than
        /// Fecha.
        /// </summary>
        public DateTime Fecha
        {
            get
            {
                return _Fecha;
            }
            set
            {
                _Fecha = value;
            }

        }

        /// <summary>
        /// Test HasValue first, because reading .Value on a null date throws
        /// InvalidOperationException.
        /// </summary>
        public Nullable<DateTime> FechaCaducidad
        {
            get
            {
                return _FechaCaducidad;
            }
            set
            {
                _FechaCaducidad = value;
            }

        }

        public string Documento
        {
            get
            {
                return _Documento;
            }
            set
            {
                _Documento = value;
            }

        }

        public string EstadoID
        {
            get
            {
                return _EstadoID;
            }
            set
            {
                _EstadoID = value;
            }

        }

        public string RevisadoSN
        {
            get
            {
                return _RevisadoSN;
            }
            set
            {
                _RevisadoSN = value;
            }

        }

        public string TipoDestinatario
        {
            get
            {
                return _TipoDestinatario;
            }
            set
            {
                _TipoDestinatario = value;
            }

        }

    }
}
