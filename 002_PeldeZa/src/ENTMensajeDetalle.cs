/*
 * Records one recipient of a message: the MensajeID of the header, the destination person ID and
 * its type, the recipient kind, read and visibility marks, the time it was viewed, and scope. Each
 * property passes straight through to a private field with no validation.
 */
using System;

namespace PeldeZa
{
    public class ENTMensajeDetalle
    {
        private Int32 intCuerpoMensajeID;
        private Int32 intMensajeID;
        private String strTipoPersonaIDDestino;
        private Int32 intPersonaIDDestino;
        /// <summary>
        /// Revisado and Visible are strings rather than Boolean, so callers must agree on the text
        /// codes they store and test.
        /// </summary>
        private String strRevisado;
        private String strVisible;
        /// <summary>
        /// This date is not nullable, so a recipient who has not viewed the message reads
        /// DateTime.MinValue until a time is set. Test for that value, not for null.
        /// </summary>
        private DateTime datFechaVisualizado;
        private String strTipoDestinatario;
        private Int16 intSucursalID;
        private String strEmpresaID;

        public ENTMensajeDetalle()
        {
        }

        public Int32 CuerpoMensajeID
        {
            get { return intCuerpoMensajeID; }
            set { intCuerpoMensajeID = value; }
        }

        public Int32 MensajeID
        {
            get { return intMensajeID; }
            set { intMensajeID = value; }
        }

        public String TipoPersonaIDDestino
        {
            get { return strTipoPersonaIDDestino; }
            set { strTipoPersonaIDDestino = value; }
        }

        public Int32 PersonaIDDestino
        {
            get { return intPersonaIDDestino; }
            set { intPersonaIDDestino = value; }
        }

        public String Revisado
        {
            get { return strRevisado; }
            set { strRevisado = value; }
        }

        public String Visible
        {
            get { return strVisible; }
            set { strVisible = value; }
        }

        public DateTime FechaVisualizado
        {
            get { return datFechaVisualizado; }
            set { datFechaVisualizado = value; }
        }

        public String TipoDestinatario
        {
            get { return strTipoDestinatario; }
            set { strTipoDestinatario = value; }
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
