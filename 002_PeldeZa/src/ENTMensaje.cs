/*
 * Holds the header of one message: type, originating person, subject, body, a photo name, a
 * document, the message date, an optional expiry, state, audit stamps and branch/company scope.
 * Recipients are separate ENTMensajeDetalle rows that point back through MensajeID, and this class
 * keeps no list of them. Every member is a plain get/set over a private field with no checks.
 */
using System;

namespace PeldeZa
{
    public class ENTMensaje
    {
        private Int32 intMensajeID;
        private String strTipoMensajeID;
        /// <summary>
        /// The origin is a bare Int32 person ID with no type beside it. The destination side in
        /// ENTMensajeDetalle pairs its person ID with TipoPersonaIDDestino.
        /// </summary>
        private Int32 intPersonaIDOrigen;
        private String strAsunto;
        private String strFotoNombre;
        private String strCuerpoMensaje;
        /// <summary>
        /// Fecha and the audit dates are plain DateTime and read DateTime.MinValue until assigned.
        /// FechaCaducidad is nullable, so a message can have no expiry.
        /// </summary>
        private DateTime datFecha;
        /// <summary>
        /// FotoNombre and Documento are strings only; no file bytes are held here.
        /// </summary>
        private String strDocumento;
        private String strEstadoID;
        private DateTime datFechaAlta;
        private DateTime datFechaUltMod;
        /// <summary>
        /// These audit user IDs are strings, unlike the Int32 ones on the enrollment and
        /// reservation records, so copying between them needs a conversion.
        /// </summary>
        private String strUsuarioAltaID;
        private String strUsuarioModID;
        private DateTime? datFechaCaducidad;
        private Int16 intSucursalID;
        private String strEmpresaID;

        public ENTMensaje()
        {
        }

        public Int32 MensajeID
        {
            get { return intMensajeID; }
            set { intMensajeID = value; }
        }

        public String TipoMensajeID
        {
            get { return strTipoMensajeID; }
            set { strTipoMensajeID = value; }
        }

        public Int32 PersonaIDOrigen
        {
            get { return intPersonaIDOrigen; }
            set { intPersonaIDOrigen = value; }
        }

        public String Asunto
        {
            get { return strAsunto; }
            set { strAsunto = value; }
        }

        public String FotoNombre
        {
            get { return strFotoNombre; }
            set { strFotoNombre = value; }
        }

        public String CuerpoMensaje
        {
            get { return strCuerpoMensaje; }
            set { strCuerpoMensaje = value; }
        }

        public DateTime Fecha
        {
            get { return datFecha; }
            set { datFecha = value; }
        }

        public String Documento
        {
            get { return strDocumento; }
            set { strDocumento = value; }
        }

        public String EstadoID
        {
            get { return strEstadoID; }
            set { strEstadoID = value; }
        }

        public DateTime FechaAlta
        {
            get { return datFechaAlta; }
            set { datFechaAlta = value; }
        }

        public DateTime FechaUltMod
        {
            get { return datFechaUltMod; }
            set { datFechaUltMod = value; }
        }

        public String UsuarioAltaID
        {
            get { return strUsuarioAltaID; }
            set { strUsuarioAltaID = value; }
        }

        public String UsuarioModID
        {
            get { return strUsuarioModID; }
            set { strUsuarioModID = value; }
        }

        public DateTime? FechaCaducidad
        {
            get { return datFechaCaducidad; }
            set { datFechaCaducidad = value; }
        }

        public Int16 SucursalID
        {
            get { return intSucursalID; }
            set { intSucursalID = value; }
        }

        public String EmpresaID
        {
            get { return strEmpresaID; }
            set { strEmpresaID = value; }
        }
    }
}
